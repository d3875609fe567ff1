/*
 * Shows the state of three upgrade tracks for one airplane (engine, economical consumption,
 * conservation), each with a fill bar, a price label and a price icon, plus a localized header.
 * Each Set...Level call goes through SetUpgradeLevelBar to turn a current/max pair into a bar
 * fill. Each Set...Price call re-enables that track's label and icon and writes a price string
 * from ShoppingManager. Each Hide... call disables both the label and the icon. The class keeps no
 * state beyond its serialized references.
 */
using UnityEngine;
using UnityEngine.UI;

public class InternationalAirplaneUpgradeWindowView : View
{
    #region Fields

    [Header("References")]
    [SerializeField] private Image engineUpgradeLevelBar;
    [SerializeField] private Text engineUpgradePriceLabel;
    [SerializeField] private GameObject engineUpgradePriceIcon;
    [Space(10)]
    [SerializeField] private Image economicalConsumptionLevelBar;
    [SerializeField] private Text economicalConsumptionPriceLabel;
    [SerializeField] private GameObject economicalConsumptionPriceIcon;
    [Space(10)]
    [SerializeField] private Image conservationLevelBar;
    [SerializeField] private Text conservationPriceLabel;
    [SerializeField] private GameObject conservationPriceIcon;
    [Space(10)]
    [SerializeField] private Text headerLabel;

    [Header("Settings")]
    [SerializeField] private string upgradeLevelFormat = "WORLDMAP_UPGRADE_LEVEL_FORMAT";
    /// <summary>
    /// Localization key that SetHeaderLabel passes to LanguageManager together with the caller's
    /// text.
    /// </summary>
    [SerializeField] private string windowHeaderFormat = "WORLDMAP_UPGRADE_WINDOW_HEADER_FORMAT";

    #endregion
    
    #region Properties

    private Image EngineUpgradeLevelBar { get { return engineUpgradeLevelBar; } }
    private Text EngineUpgradePriceLabel { get { return engineUpgradePriceLabel; } }
    private GameObject EngineUpgradePriceIcon { get { return engineUpgradePriceIcon; } }

    private Image EconomicalConsumptionLevelBar { get { return economicalConsumptionLevelBar; } }
    private Text EconomicalConsumptionPriceLabel { get { return economicalConsumptionPriceLabel; } }
    private GameObject EconomicalConsumptionPriceIcon { get { return economicalConsumptionPriceIcon; } }

    private Image ConservationLevelBar { get { return conservationLevelBar; } }
    private Text ConservationPriceLabel { get { return conservationPriceLabel; } }
    private GameObject ConservationPriceIcon { get { return conservationPriceIcon; } }

    private Text HeaderLabel { get { return headerLabel; } }

    private string UpgradeLevelFormat { get { return upgradeLevelFormat; } }
    private string WindowHeaderFormat { get { return windowHeaderFormat; } }

    #endregion

    #region Methods

    public void SetHeaderLabel(string text)
    {
        // The header is built by LanguageManager from the WindowHeaderFormat key and the given
        // text, so changing the key changes the layout of every header.
        this.HeaderLabel.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(this.WindowHeaderFormat, text);
    }

    public void SetEngineUpgradeLevel(int current, int max)
    {
        this.SetUpgradeLevelBar(this.EngineUpgradeLevelBar, current, max);
    }

    public void SetEngineUpgradePrice(int price)
    {
        // The label and icon are switched back on every time because the matching Hide method
        // turns both off, and a price set after a hide must become visible again.
        this.EngineUpgradePriceLabel.gameObject.SetActive(true);
        this.EngineUpgradePriceIcon.SetActive(true);
        // The second argument to GetFormattedPriceString is false for all three tracks, so prices
        // are formatted the same way everywhere in this window.
        this.EngineUpgradePriceLabel.text = ShoppingManager.Instance.GetFormattedPriceString(price, false);
    }

    public void HideEngineUpgradePrice()
    {
        this.EngineUpgradePriceLabel.gameObject.SetActive(false);
        this.EngineUpgradePriceIcon.SetActive(false);
    }

    public void SetEconomicalConsumptionLevel(int current, int max)
    {
        this.SetUpgradeLevelBar(this.EconomicalConsumptionLevelBar, current, max);
    }

    public void SetEconomicalConsumptionPrice(int price)
    {
        this.EconomicalConsumptionPriceLabel.gameObject.SetActive(true);
        this.EconomicalConsumptionPriceIcon.SetActive(true);
        this.EconomicalConsumptionPriceLabel.text = ShoppingManager.Instance.GetFormattedPriceString(price, false);
    }

    /// <summary>
    /// Hides the label and the icon together so the icon never appears without a price.
    /// </summary>
    public void HideEconomicalConsumptionPriceLabel()
    {
        this.EconomicalConsumptionPriceLabel.gameObject.SetActive(false);
        this.EconomicalConsumptionPriceIcon.SetActive(false);
    }

    public void SetConservationLevel(int current, int max)
    {
        this.SetUpgradeLevelBar(this.ConservationLevelBar, current, max);
    }

    public void SetConservationPrice(int price)
    {
        this.ConservationPriceLabel.gameObject.SetActive(true);
        this.ConservationPriceIcon.SetActive(true);
        this.ConservationPriceLabel.text = ShoppingManager.Instance.GetFormattedPriceString(price, false);
    }

    public void HideConservationPriceLabel()
    {
        this.ConservationPriceLabel.gameObject.SetActive(false);
        this.ConservationPriceIcon.SetActive(false);
    }

    /// <summary>
    /// Shared by all three tracks, and max must be above zero. The fill is current times 1/max as a
    /// float, so current 2 and max 5 give 2 * 0.2 = 0.4, and current equal to max gives a full bar.
    /// </summary>
    public void SetUpgradeLevelBar(Image bar, int current, int max)
    {
        bar.fillAmount = current * (1f / max);
    }

    #region Unity API (Custom implementation in inherited classes)

    /// <summary>
    /// These lifecycle overrides only forward to View and add no behaviour.
    /// </summary>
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

    #endregion

    #endregion
}
