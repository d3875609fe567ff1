/*
 * Formats prices for display and runs the buy, sell and rent flows for airplanes, upgrades and
 * skins. Most public methods check funds, store the chosen item or indexes in private Cached
 * properties, show a confirmation pop-up and attach a private Confirm method to its success event.
 * That Confirm method later reads the cached values, moves money through Player.AddMoney and
 * raises GameplayActions notifications. The cache is shared, so starting a second flow before the
 * first is confirmed replaces what the first confirmation acts on. Number separators are read from
 * localization once, in Awake.
 */
using UnityEngine;
using System.Collections.Generic;

using System.Globalization;

public class ShoppingManager : PropertiesCache
{
    #region Editor fields
    [Header("Price formatting")]
    [SerializeField]
    string moneyDisplayKey = "MAINMENU_CURRENT_MONEY";

    [SerializeField]
    string currencyDecimalSeparatorKey = "MAINMENU_CURRENCY_DECIMAL_SEPARATOR";
    [SerializeField]
    string currencyGroupSeparatorKey = "MAINMENU_CURRENCY_GROUP_SEPARATOR";

    [SerializeField]
    int currencyGroupSizes = 3;

    /// <summary>
    /// Prices at or above this value get the million symbol; the characters removed for it are
    /// fixed by MilionDigitsToRemove, so this threshold and that count must agree.
    /// </summary>
    [SerializeField]
    [Space(10)]
    int valueToAddMilionSymbol = 100000000;

    [SerializeField]
    string milionSymbolLocalizationKey;

    /// <summary>
    /// Checked only when the million threshold is not reached.
    /// </summary>
    [SerializeField]
    int valueToAddThousandSymbol = 100000;

    [SerializeField]
    string thousandSymbolLocalizationKey;
    #endregion
    #region Singleton property
    public static ShoppingManager Instance
    {
        get;
        private set;
    }
    #endregion
    #region Private properties
    string MoneyDisplayKey
    {
        get
        {
            return moneyDisplayKey;
        }
    }

    string CurrencyDecimalSeparatorKey
    {
        get
        {
            return currencyDecimalSeparatorKey;
        }
    }

    string CurrencyGroupSeparatorKey
    {
        get
        {
            return currencyGroupSeparatorKey;
        }
    }

    int CurrencyGroupSizes
    {
        get
        {
            return currencyGroupSizes;
        }
    }

    int ValueToAddMilionSymbol
    {
        get
        {
            return valueToAddMilionSymbol;
        }
    }

    string MilionSymbolLocalizationKey
    {
        get
        {
            return milionSymbolLocalizationKey;
        }
    }

    int ValueToAddThousandSymbol
    {
        get
        {
            return valueToAddThousandSymbol;
        }
    }

    string ThousandSymbolLocalizationKey
    {
        get
        {
            return thousandSymbolLocalizationKey;
        }
    }
        
    /// <summary>
    /// Set by the public flow methods and read later by the matching Confirm method; nothing clears
    /// them after use.
    /// </summary>
    OwnedAirplaneProperties CachedPlayerAirplane
    {
        get;
        set;
    }

    AirplaneSkin CachedAirplaneSkin
    {
        get;
        set;
    }


    InternationalAirplanesCollection CachedAirplaneCollection
    {
        get;
        set;
    }

    InternationalAirplaneProperties CachedInternationalAirplane
    {
        get;
        set;
    }

    InternationalAirplaneUpgrade CachedInternationalUpgrade
    {
        get;
        set;
    }

    AirplaneUpgrade CachedUpgrade
    {
        get;
        set;
    }

    /// <summary>
    /// Airport index read by the international flows to say where an airplane is added or removed.
    /// </summary>
    int CachedAirportIndex
    {
        get;
        set;
    }

    int CachedAirplaneIndex
    {
        get;
        set;
    }

    NumberFormatInfo NumberFormat
    {
        get;
        set;
    }

    /// <summary>
    /// Counts of trailing characters removed for the short symbols in the formatted branch; the
    /// Arabic branch subtracts two and one from them.
    /// </summary>
    int MilionDigitsToRemove
    {
        get
        {
            return 8;
        }
    }

    int ThousandDigitsToRemove
    {
        get
        {
            return 4;
        }
    }
    #endregion
    #region Public methods
    /// <summary>
    /// Arabic prices use plain digits with no separators; other languages use the format string
    /// from localization with NumberFormat. With addShortSymbols, trailing characters are cut and
    /// the localized million or thousand symbol appended; below the thousand threshold the string
    /// is unchanged.
    /// </summary>
    public string GetFormattedPriceString(int priceToConvert, bool addShortSymbols = false)
    {
        string result = string.Empty;

        if (LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            result = priceToConvert.ToString();

            if (addShortSymbols)
            {
                if (priceToConvert >= ValueToAddMilionSymbol)
                {
                    // Cuts six digits: 250000000 becomes 250 before the million symbol is added.
                    result = result.Remove(result.Length - (MilionDigitsToRemove - 2), MilionDigitsToRemove - 2);
                    result += LanguageManager.Instance.GetFinalTextForCurrentLanguage(MilionSymbolLocalizationKey);
                }
                else if (priceToConvert >= ValueToAddThousandSymbol)
                {
                    // Cuts three digits: 150000 becomes 150.
                    result = result.Remove(result.Length - (ThousandDigitsToRemove - 1), ThousandDigitsToRemove - 1);
                    result += LanguageManager.Instance.GetFinalTextForCurrentLanguage(ThousandSymbolLocalizationKey);
                }
            }
        }
        else
        {
            result = priceToConvert.ToString(LanguageManager.Instance.GetFinalTextForCurrentLanguage(MoneyDisplayKey), NumberFormat);

            if (addShortSymbols)
            {
                // Both thresholds compare the raw price, so a price meeting both takes the million
                // branch.
                if (priceToConvert >= ValueToAddMilionSymbol)
                {
                    // Cuts eight characters: where the format renders 250000000 as 250,000,000,
                    // this leaves 250.
                    result = result.Remove(result.Length - (MilionDigitsToRemove), MilionDigitsToRemove);
                    result += LanguageManager.Instance.GetFinalTextForCurrentLanguage(MilionSymbolLocalizationKey);
                }
                else if (priceToConvert >= ValueToAddThousandSymbol)
                {
                    // Cuts four characters: 150,000 becomes 150 under the same kind of format.
                    result = result.Remove(result.Length - (ThousandDigitsToRemove), ThousandDigitsToRemove);
                    result += LanguageManager.Instance.GetFinalTextForCurrentLanguage(ThousandSymbolLocalizationKey);
                }
            }
        }   

        return result;
    }

    public void BuyAirplane(int airplaneIndex)
    {
        AirplaneProperties targetProperties = AirplaneManager.Instance.GetAirplaneByIndex(airplaneIndex);

        // Stops here, after the not-enough-funds pop-up, when the price exceeds the player's
        // money.
        if (!CanBePurchased(targetProperties))
        {
            return;
        }

        CachedAirplaneIndex = airplaneIndex;

        string popUpKey = PopUpManager.Instance.BuyAirplaneKey;
        // Shows the airplane's full name and its formatted price without short symbols.
        PopUpManager.Instance.ShowConfirmation(popUpKey, targetProperties.AirplaneFullName, GetFormattedPriceString(targetProperties.GetPrice()));
        // The handler is attached to whichever pop-up was added last, so this must run right after
        // ShowConfirmation.
        PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(ConfirmBuyAirplane);
    }

    public void BuyInternationalAirplane(int airplaneIndex, int airportIndex)
    {
        AirplaneProperties targetProperties = InternationalAirplaneManager.Instance.GetAirplaneByIndex(airplaneIndex);

        if (!CanBePurchased(targetProperties))
        {
            return;
        }

        CachedAirplaneIndex = airplaneIndex;
        // Both indexes are cached because the confirmation adds the airplane to a specific
        // airport.
        CachedAirportIndex = airportIndex;

        string popUpKey = PopUpManager.Instance.BuyAirplaneKey;
        PopUpManager.Instance.ShowConfirmation(popUpKey, targetProperties.AirplaneFullName, GetFormattedPriceString(targetProperties.GetPrice()));
        PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(ConfirmBuyInternationalAirplane);
    }

    /// <summary>
    /// No funds check or pop-up: the rental is applied at once, no money is taken, and the shop
    /// window closes.
    /// </summary>
    public void RentInternationalAirplane(int airplaneIndex, int airportIndex)
    {
        CachedAirplaneIndex = airplaneIndex;
        CachedAirportIndex = airportIndex;
        ConfirmRentInternationalAirplane();

        WorldMapController.Instance.HideShopWindow();
    }

    public void BuyInternationalUpgrade(InternationalAirplaneUpgrade upgrade, InternationalAirplanesCollection airplaneCollection)
    {
        if (!CanBePurchased(upgrade))
        {
            return;
        }

        CachedInternationalUpgrade = upgrade;
        CachedAirplaneCollection = airplaneCollection;

        string popUpKey = PopUpManager.Instance.BuyUpgradeKey;
        PopUpManager.Instance.ShowConfirmation(popUpKey, upgrade.FullName, GetFormattedPriceString(upgrade.GetPrice()));        
        PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(ConfirmBuyInternationalUpgrade);
    }

    public void SellInternationalAirplane(int airplaneIndex, int airportIndex)
    {
        CachedAirplaneIndex = airplaneIndex;
        CachedAirportIndex = airportIndex;
        // Selling needs no funds check; the pop-up shows the sell price rather than the buy price.
        AirplaneProperties properties = InternationalAirplaneManager.Instance.GetAirplaneByIndex(airplaneIndex);

        string popUpKey = PopUpManager.Instance.SellAirplaneKey;
        PopUpManager.Instance.ShowConfirmation(popUpKey, properties.AirplaneFullName, GetFormattedPriceString(properties.GetSellPrice()));
        PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(ConfirmSellInternationalAirplane);
    }

    public void BuyUpgrade(OwnedAirplaneProperties targetAirplane, AirplaneUpgrade upgrade)
    {
        if (!CanBePurchased(upgrade))
        {
            return;
        }

        // Both the airplane and the upgrade are cached because ConfirmBuyUpgrade needs the target
        // airplane to record the purchase.
        CachedPlayerAirplane = targetAirplane;
        CachedUpgrade = upgrade;

        string popUpKey = PopUpManager.Instance.BuyUpgradeKey;
        PopUpManager.Instance.ShowConfirmation(popUpKey, upgrade.Description, GetFormattedPriceString(upgrade.Price));
        PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(ConfirmBuyUpgrade);
    }

    public void SellUpgrade(OwnedAirplaneProperties targetAirplane, AirplaneUpgrade upgrade)
    {
        CachedPlayerAirplane = targetAirplane;
        CachedUpgrade = upgrade;

        string popUpKey = PopUpManager.Instance.SellUpgradeKey;
        PopUpManager.Instance.ShowConfirmation(popUpKey, upgrade.Identifier, GetFormattedPriceString(upgrade.GetSellPrice()));
        PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(ConfirmSellUpgrade);
    }

    public void BuyAirplaneSkin(AirplaneSkin skinToBuy)
    {
        if (!CanBePurchased(skinToBuy))
        {
            return;
        }

        CachedAirplaneSkin = skinToBuy;

        string popUpKey = PopUpManager.Instance.BuyAirplaneSkinKey;
        // This pop-up overload takes only the price, without an item name.
        PopUpManager.Instance.ShowConfirmation(popUpKey, skinToBuy.Price);
        PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(ConfirmBuyAirplaneSkin);
    }
    #endregion

    // Use this for initialization
    protected override void Start() 
    {
        base.Start();
    }
    
    // Update is called once per frame
    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        // Separators are built once here, so a later language change does not update them.
        SetNumberFormat();
    }

    #region Private methods
    void SetNumberFormat()
    {
        NumberFormat = new NumberFormatInfo();
        
        NumberFormat.CurrencySymbol = string.Empty;

        // Hack
        if (LanguageManager.Instance != null)
        {
            // Runs only when LanguageManager already exists at this point; otherwise the
            // separators keep NumberFormatInfo's defaults, a period for decimals and a comma for
            // groups.
            NumberFormat.CurrencyDecimalSeparator = LanguageManager.Instance.GetFinalTextForCurrentLanguage(CurrencyDecimalSeparatorKey);
            NumberFormat.CurrencyGroupSeparator = LanguageManager.Instance.GetFinalTextForCurrentLanguage(CurrencyGroupSeparatorKey);
        }

        // A single-element array repeats that size for every group, so 3 groups 1234567 as
        // 1,234,567.
        NumberFormat.CurrencyGroupSizes = new int[]{ CurrencyGroupSizes };
    }

    void ConfirmBuyAirplane()
    {
        AirplaneProperties targetProperties = AirplaneManager.Instance.GetAirplaneByIndex(CachedAirplaneIndex);

        // Adds the airplane first, then charges the price as a negative AddMoney; the price is
        // read again for the cash notification.
        AirplaneManager.Instance.AddAirplaneToPurchased(CachedAirplaneIndex);
        Player.Instance.AddMoney(-targetProperties.GetPrice());
        GameplayActions.Instance.NotifyOnPurchaseUsingCashSuccessful(targetProperties.GetPrice());
        GameplayActions.Instance.NotifyOnPurchaseSuccessful();
        GameplayActions.Instance.NotifyOnAirplanePurchaseSuccessful(targetProperties);
    }

    void ConfirmBuyInternationalAirplane()
    {
        AirplaneProperties targetProperties = InternationalAirplaneManager.Instance.GetAirplaneByIndex(CachedAirplaneIndex);
 
        // Here money is taken before the airplane is added to the chosen airport.
        Player.Instance.AddMoney(-targetProperties.GetPrice());
        GameplayActions.Instance.NotifyOnPurchaseUsingCashSuccessful(targetProperties.GetPrice()); 

        InternationalAirplaneManager.Instance.AddAirplaneToPurchased(targetProperties, CachedAirportIndex);
        GameplayActions.Instance.NotifyOnPurchaseSuccessful();
        GameplayActions.Instance.NotifyOnInternationalAirplanePurchaseSuccessful(targetProperties);
    }

    void ConfirmRentInternationalAirplane()
    {
        AirplaneProperties targetProperties = InternationalAirplaneManager.Instance.GetAirplaneByIndex(CachedAirplaneIndex);

        // Same as the buy confirmation minus the charge and the cash notification.
        InternationalAirplaneManager.Instance.AddAirplaneToPurchased(targetProperties, CachedAirportIndex);
        GameplayActions.Instance.NotifyOnPurchaseSuccessful();
        GameplayActions.Instance.NotifyOnInternationalAirplanePurchaseSuccessful(targetProperties);
    }

    void ConfirmBuyInternationalUpgrade()
    {
        Player.Instance.AddMoney(-CachedInternationalUpgrade.GetPrice());
        GameplayActions.Instance.NotifyOnPurchaseUsingCashSuccessful(CachedInternationalUpgrade.GetPrice());
        // The upgrade goes to the cached collection, not to a single airplane.
        CachedAirplaneCollection.AddUpgrade(CachedInternationalUpgrade);
 
        GameplayActions.Instance.NotifyOnUpgradePurchaseSuccessful();
        GameplayActions.Instance.NotifyOnPurchaseSuccessful();
    }

    void ConfirmSellInternationalAirplane()
    {
        AirplaneProperties targetProperties = InternationalAirplaneManager.Instance.GetAirplaneByIndex(CachedAirplaneIndex);

        // Credits the sell price, then removes the airplane from the cached airport.
        Player.Instance.AddMoney(targetProperties.GetSellPrice());
        InternationalAirplaneManager.Instance.RemoveAirplaneFromPurchased(targetProperties, CachedAirportIndex);

        GameplayActions.Instance.NotifyOnSellSuccessful();
    }

    void ConfirmBuyUpgrade()
    {
        CachedPlayerAirplane.AddUpgradeToPurchased(CachedUpgrade.Identifier);
        Player.Instance.AddMoney(-CachedUpgrade.Price);
        GameplayActions.Instance.NotifyOnPurchaseUsingCashSuccessful(CachedUpgrade.Price);
        GameplayActions.Instance.NotifyOnPurchaseSuccessful();
        GameplayActions.Instance.NotifyOnUpgradePurchaseSuccessful();
    }

    void ConfirmSellUpgrade()
    {
        // Selling refunds GetSellPrice, not the Price charged when buying.
        CachedPlayerAirplane.RemoveUpgradeFromPurchased(CachedUpgrade.Identifier);
        Player.Instance.AddMoney(CachedUpgrade.GetSellPrice());
        GameplayActions.Instance.NotifyOnSellSuccessful();
    }

    void ConfirmBuyAirplaneSkin()
    {
        // The analytics calls receive the airplane in use when the confirmation runs, not when the
        // pop-up opened.
        OwnedAirplaneProperties currentAirplane = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();

        AirplaneCustomizationManager.Instance.AddAirplaneSkinToPurchased(CachedAirplaneSkin);
        Player.Instance.AddMoney(-CachedAirplaneSkin.Price);
        GameplayActions.Instance.NotifyOnPurchaseUsingCashSuccessful(CachedAirplaneSkin.Price);

        // Which analytics event fires depends on the current airplane's CurrentSkinID being 3 or
        // more.
        if (AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane().CurrentSkinID >= 3)
        {
            GoogleAnalyticsManager.Instance.NotifyDlcSkinForPlanePlaneBought(CachedAirplaneSkin, currentAirplane);
        }
        else
        {
            GoogleAnalyticsManager.Instance.NotifySkinForPlaneBought(CachedAirplaneSkin, currentAirplane);
        }
        GameplayActions.Instance.NotifyOnPurchaseSuccessful();
        GameplayActions.Instance.NotifyOnUpgradePurchaseSuccessful();
    }  

    /// <summary>
    /// On a false result the pop-up has already been shown, so callers just return.
    /// </summary>
    bool CanBePurchased(IPurchasable itemToBuy)
    {
        int price = itemToBuy.GetPrice();
        // An equal price and balance pass: with 500 money an item costing 500 can be bought.
        if (price > Player.Instance.TotalMoney)
        {
            DisplayNotEnoughFundsPopUp();

            return false;
        }

        return true;
    }

    bool CanBePurchasedWithFuel(IPurchasable itemToBuy)
    {
        int price = itemToBuy.GetPrice();
        if (price > Player.Instance.TotalFuel)
        {
            DisplayNotEnoughFundsPopUp();

            return false;
        }
        
        return true;
    }

    void DisplayNotEnoughFundsPopUp()
    {
        // Without a PurchaseManager only an information pop-up with a different key appears; with
        // one, confirming the pop-up opens the add-money pop-up.
        if (PurchaseManager.Instance == null)
        {
            PopUpManager.Instance.ShowInformation(PopUpManager.Instance.NotEnoughFundsChinaKey);
        }
        else
        {
            PopUpManager.Instance.ShowConfirmation(PopUpManager.Instance.NotEnoughFundsKey);
            PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(PopUpManager.Instance.ShowAddMoneyPopUp);
        }
    }
    #endregion
}
