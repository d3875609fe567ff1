/*
 * Shows an upgrade's name or numbered header, its description and its localized cost. It switches
 * from the purchase panel to the installed or owned panel. The two format keys are fixed strings
 * in code, not Inspector fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class UpgradeMenuTileView : TileView
{
    public Text Description                 { get { return description; } }
    private Text NameGraphics               { get { return nameGraphics; } }
    private GameObject PurchasePanel        { get { return purchasePanel; } }
    private GameObject InstalledPanel       { get { return installedPanel; } }
    private GameObject OwnedPanel           { get { return ownedPanel; } }

    private Text CostGraphics               { get { return costGraphics; } }

    private string HeaderFormatKey          { get { return "UPGRADE_HEADER_FORMAT"; } }
    private string UpgradeCostFormat        { get { return "HANGAR_ITEM_COST_FORMAT"; } }

    [Space( 10.0f )]
    [SerializeField]
    private Text description;
    [SerializeField]
    private Text nameGraphics;

    [Space( 10.0f )]
    [SerializeField]
    private GameObject purchasePanel;
    [SerializeField]
    private GameObject installedPanel;
    [SerializeField]
    private GameObject ownedPanel;
    [SerializeField]
    private Text costGraphics;

    /// <summary>
    /// Hides the purchase panel and shows the installed one; OwnedPanel is left as it is.
    /// </summary>
    public void SetAsInstalled()
    {
        PurchasePanel.SetActive( false );
        InstalledPanel.SetActive( true );
    }

    /// <summary>
    /// Hides the purchase panel and shows the owned one; InstalledPanel is left as it is.
    /// </summary>
    public void SetAsPurchased()
    {
        PurchasePanel.SetActive( false );
        OwnedPanel.SetActive( true );
    }

    public void SetUpgradeHeaderWithIndex( string text, int index )
    {
        // Fills the header format with the given text and index. This writes the same label as
        // SetTileName, so whichever runs last is shown.
        NameGraphics.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage( HeaderFormatKey, text, index );
    }

    public void SetUpgradeDescription( string description )
    {
        Description.text = description;
    }

    public void SetUpgradeCost( string cost )
    {
        CostGraphics.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage( UpgradeCostFormat, cost );
    }

    public void SetTileName( string upgradeName )
    {
        // Only this setter returns quietly when its label is unassigned; the other setters throw
        // if their reference is missing.
        if ( NameGraphics == null ) { return; }

        NameGraphics.text = upgradeName;
    }

    public void HidePurchasePanel()
    {
        PurchasePanel.SetActive( false );
    }

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();
    }
}
