/*
 * Drives one upgrade tile in the airplane customization panel. Setters forward text and state to
 * UpgradeMenuTileView, and the tile index lives in the model. The four button handlers pass that
 * index to the Inspector-assigned AirplaneCustomizationPanelController to purchase, sell, install
 * or uninstall. Unlike the other tile controllers, it goes through this panel field rather than
 * RootController.
 */
using UnityEngine;
using UnityEngine.UI;

public class UpgradeMenuTileController : TileController
{
    private AirplaneCustomizationPanelController CustomizationPanel { get { return customizationPanel; } }

    [SerializeField]
    private AirplaneCustomizationPanelController customizationPanel;

    public void SetAsInstalled()
    {
        ( CurrentView as UpgradeMenuTileView ).SetAsInstalled();
    }

    public void SetAsPurchased()
    {
        ( CurrentView as UpgradeMenuTileView ).SetAsPurchased();
    }

    public void SetUpgradeHeaderWithIndex( string text, int index )
    {
        ( CurrentView as UpgradeMenuTileView ).SetUpgradeHeaderWithIndex( text, index );
    }

    public void SetDescription( string description )
    {
        ( CurrentView as UpgradeMenuTileView ).SetUpgradeDescription( description );
    }

    public void SetCost( string cost )
    {
        ( CurrentView as UpgradeMenuTileView ).SetUpgradeCost( cost );
    }

    public void SetTileName( string name )
    {
        ( CurrentView as UpgradeMenuTileView ).SetTileName( name );
    }

    public void SetTileIndex( int index )
    {
        ( CurrentModel as UpgradeMenuTileModel ).SetTileIndex( index );
    }

    public void HandlePurchaseButton()
    {
        // The handlers cast to TileModel only to read TileIndex, which SetTileIndex must have set;
        // an unset tile sends 0.
        int tileIndex = ( CurrentModel as TileModel ).TileIndex;
        CustomizationPanel.PurchaseUpgrade( tileIndex );
    }

    public void HandleSellButton()
    {
        int tileIndex = ( CurrentModel as TileModel ).TileIndex;
        CustomizationPanel.SellUpgrade( tileIndex );
    }

    public void HandleInstallButton()
    {
        int tileIndex = ( CurrentModel as TileModel ).TileIndex;
        CustomizationPanel.InstallUpgrade( tileIndex );
    }

    public void HandleUninstallButton()
    {
        int tileIndex = ( CurrentModel as TileModel ).TileIndex;
        CustomizationPanel.UninstallUpgrade( tileIndex );
    }

    protected override void HandleButtonSelect()
    {
        base.HandleButtonSelect();
    }

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();

        // Polled every frame. CheckIfSelected is true only on the frame the tile becomes selected,
        // so HandleButtonSelect runs once per selection, not every frame it stays selected.
        // CurrentModel must be an UpgradeMenuTileModel or this line throws on every frame.
        if ( ( CurrentModel as UpgradeMenuTileModel ).CheckIfSelected() )
        {
            HandleButtonSelect();
        }
    }

    protected override void Awake()
    {
        base.Awake();
    }
}
