using System;

/// <summary>
/// Data controller for stats displayed in menu after clicking on a airplane.
/// </summary>
public class AirplaneStatsGUIModel : Model 
{
    #region Private properties

    /// <summary>
    /// Caches type of last upgrade sent for purchase.
    /// </summary>
    private Type CachedUpgradeType { get; set; }

    /// <summary>
    /// Caches custom airplane with current upgrade selected for purchase.
    /// </summary>
    private OwnedAirplaneProperties CachedCustomAirplane { get; set; }

    #endregion

    #region Public methods

    /// <summary>
    /// Try to purchase engine upgrade for current airplane on the scene.
    /// </summary>
    /// <param name="airplaneIndex">Index of airplane this command will be applied to in AirplaneManager.cs.</param>
    public void TryToPurchaseEngineUpgrade(int airplaneIndex)
    {
        OwnedAirplaneProperties currentAirplane = GetCustomAirplaneByIndex(airplaneIndex);
        CachedCustomAirplane = currentAirplane;

        AirplaneUpgradesCollection upgradesCollection =
            AirplaneCustomizationManager.Instance.GetUpgradesCollectionForCurrentAirplane();
        int availableEngineUpgradesNumber = currentAirplane != null ?
                                                        currentAirplane.GetInstalledEngineUpgrades().Count :
                                                        (upgradesCollection != null ? upgradesCollection.EngineUpgrades.Count : 0);

        // Collection not found or no more upgrades needed.
        if (upgradesCollection == null ||
            availableEngineUpgradesNumber >= upgradesCollection.EngineUpgrades.Count)
        {
            return;
        }

        ShoppingManager.Instance.BuyUpgrade(currentAirplane, upgradesCollection.EngineUpgrades[availableEngineUpgradesNumber]);
        CachedUpgradeType = typeof(EngineUpgrade);
    }

    /// <summary>
    /// Try to purchase durability upgrade for current airplane on the scene.
    /// </summary>
    /// <param name="airplaneIndex">Index of airplane this command will be applied to in AirplaneManager.cs.</param>
    public void TryToPurchaseDurabilityUpgrade(int airplaneIndex)
    {
        OwnedAirplaneProperties currentAirplane = GetCustomAirplaneByIndex(airplaneIndex);
        CachedCustomAirplane = currentAirplane;

        AirplaneUpgradesCollection upgradesCollection =
            AirplaneCustomizationManager.Instance.GetUpgradesCollectionForCurrentAirplane();
        int availableDurabilityUpgradesNumber = currentAirplane != null ?
                                                        currentAirplane.GetInstalledDurabilityUpgrades().Count :
                                                        (upgradesCollection != null ? upgradesCollection.DurabilityUpgrades.Count : 0);

        // Collection not found or no more upgrades needed.
        if (upgradesCollection == null ||
            availableDurabilityUpgradesNumber >= upgradesCollection.DurabilityUpgrades.Count)
        {
            return;
        }

        ShoppingManager.Instance.BuyUpgrade(currentAirplane, upgradesCollection.DurabilityUpgrades[availableDurabilityUpgradesNumber]);
        CachedUpgradeType = typeof(DurabilityUpgrade);
    }

    /// <summary>
    /// Try to purchase landing upgrade for current airplane on the scene.
    /// </summary>
    /// <param name="airplaneIndex">Index of airplane this command will be applied to in AirplaneManager.cs.</param>
    public void TryToPurchaseLandingUpgrade(int airplaneIndex)
    {
        OwnedAirplaneProperties currentAirplane = GetCustomAirplaneByIndex(airplaneIndex);
        CachedCustomAirplane = currentAirplane;

        AirplaneUpgradesCollection upgradesCollection =
            AirplaneCustomizationManager.Instance.GetUpgradesCollectionForCurrentAirplane();
        int availableLandingUpgradesNumber = currentAirplane != null ?
                                                        currentAirplane.GetInstalledLandingUpgrades().Count :
                                                        (upgradesCollection != null ? upgradesCollection.LandingUpgrades.Count : 0);

        // Collection not found or no more upgrades needed.
        if (upgradesCollection == null ||
            availableLandingUpgradesNumber >= upgradesCollection.LandingUpgrades.Count)
        {
            return;
        }

        ShoppingManager.Instance.BuyUpgrade(currentAirplane, upgradesCollection.LandingUpgrades[availableLandingUpgradesNumber]);
        CachedUpgradeType = typeof(LandingUpgrade);
    }

    /// <summary>
    /// Try to purchase acceleration upgrade for current airplane on the scene.
    /// </summary>
    /// <param name="airplaneIndex">Index of airplane this command will be applied to in AirplaneManager.cs.</param>
    public void TryToPurchaseAccelerationUpgrade(int airplaneIndex)
    {
        OwnedAirplaneProperties currentAirplane = GetCustomAirplaneByIndex(airplaneIndex);
        CachedCustomAirplane = currentAirplane;

        AirplaneUpgradesCollection upgradesCollection =
            AirplaneCustomizationManager.Instance.GetUpgradesCollectionForCurrentAirplane();
        int availableAccelerationUpgradesNumber = currentAirplane != null ?
                                                        currentAirplane.GetInstalledAccelerationUpgrades().Count :
                                                        (upgradesCollection != null ? upgradesCollection.AccelerationUpgrades.Count : 0);

        // Collection not found or no more upgrades needed.
        if (upgradesCollection == null ||
            availableAccelerationUpgradesNumber >= upgradesCollection.AccelerationUpgrades.Count)
        {
            return;
        }

        ShoppingManager.Instance.BuyUpgrade(currentAirplane, upgradesCollection.AccelerationUpgrades[availableAccelerationUpgradesNumber]);
        CachedUpgradeType = typeof(AccelerationUpgrade);
    }

    #endregion

    #region Unity events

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

        GameplayActions.Instance.OnUpgradePurchaseSuccessful += TryToAddUpgradeToInternationalAirplane;
        GameplayActions.Instance.OnUpgradePurchaseSuccessful += PlayUpgradeAnimation;
    }

    protected override void OnDestroy()
    {
        GameplayActions.Instance.OnUpgradePurchaseSuccessful -= TryToAddUpgradeToInternationalAirplane;
        GameplayActions.Instance.OnUpgradePurchaseSuccessful -= PlayUpgradeAnimation;
    }

    #endregion

    #region Private methods

    /// <summary>
    /// Plays upgrade animation.
    /// </summary>
    private void PlayUpgradeAnimation()
    {
        ((AirplaneStatsGUIView)CurrentView).PlayUpgradeAnimation();
    }

    /// <summary>
    /// Tries to add international upgrade to current airplane.
    /// </summary>
    private void TryToAddUpgradeToInternationalAirplane()
    {
        // Case of invalid type or upgrade that shouldn't be handled with international upgrades.
        if (CachedUpgradeType == null || 
            CachedUpgradeType == typeof(AccelerationUpgrade) || 
            CachedUpgradeType == typeof(LandingUpgrade))
        {
            return;
        }

        // Get international airplane corresponding to owned airplane.
        InternationalAirplanesCollection internationalAirplane = 
            InternationalAirplaneManager.Instance.GetAirplaneCollectionByIdentifier(CachedCustomAirplane.Identifier);
        InternationalAirplaneUpgrade internationalUpgrade = null;

        // No international airplane corresponds to owned airplane.
        if (internationalAirplane == null)
        {
            return;
        }

        // Proper international upgrade was found in available upgrades -> add it.
        if (CachedUpgradeType == typeof(EngineUpgrade))
        {
            internationalUpgrade = AirplaneCustomizationManager.Instance.
                GetInternationalUpgradeByIdentifier(InternationalAirplaneUpgrade.UpgradeIdentifier.ENGINE);
            internationalAirplane.AddUpgrade(internationalUpgrade);
        }
        if (CachedUpgradeType == typeof(DurabilityUpgrade))
        {
            internationalUpgrade = AirplaneCustomizationManager.Instance.
                GetInternationalUpgradeByIdentifier(InternationalAirplaneUpgrade.UpgradeIdentifier.CONSERVATION);
            internationalAirplane.AddUpgrade(internationalUpgrade);
        }
    }

    /// <summary>
    /// Gets the proper custom airplane for index provided, also checks if given airplane was purchased.
    /// Provides custom instance of AirplaneProperties.
    /// </summary>
    /// <returns>The custom airplane by index.</returns>
    /// <param name="airplaneIndex">Index of airplane in AirplaneManager available airplanes.</param>
    private OwnedAirplaneProperties GetCustomAirplaneByIndex(int airplaneIndex)
    {
        AirplaneProperties currentAirplane = AirplaneManager.Instance.GetAirplaneByIndex(airplaneIndex);

        // Player doesn't own such airplane.
        if (!AirplaneManager.Instance.IsAirplaneWithIndexPurchased(airplaneIndex))
        {
            return null;
        }
        else
        {
            return AirplaneManager.Instance.GetOwnedAirplaneProperties(currentAirplane);
        }
    }

    #endregion
}
