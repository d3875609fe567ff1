using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Data manager for airplane tuning panel.
/// </summary>
public class AirplaneCustomizationPanelModel : Model 
{
    public enum CustomizationTabs
    {
        OWNED,
        ENGINES,
        WINGS,
        WHEELS
    }

    #region Properties

    /// <summary>
    /// Tab that's currently set.
    /// </summary>
    public CustomizationTabs CurrentTab { get; private set; }

    #endregion

    #region Public methods

    /// <summary>
    /// Changes current tab.
    /// </summary>
    public void SwitchToOwnedPartsTab()
    {
        SwitchTab(CustomizationTabs.OWNED);
        CheckIfCurrentAirplaneHasUpgrades();
    }

    /// <summary>
    /// Changes current tab.
    /// </summary>
    public void SwitchToEnginesTab()
    {
        SwitchTab(CustomizationTabs.ENGINES);
        ((AirplaneCustomizationPanelView)CurrentView).ShowNoUpgradesText(false);
    }

    /// <summary>
    /// Changes current tab.
    /// </summary>
    public void SwitchToWingsTab()
    {
        SwitchTab(CustomizationTabs.WINGS);
        ((AirplaneCustomizationPanelView)CurrentView).ShowNoUpgradesText(false);
    }

    /// <summary>
    /// Changes current tab.
    /// </summary>
    public void SwitchToWheelsTab()
    {
        SwitchTab(CustomizationTabs.WHEELS);
        ((AirplaneCustomizationPanelView)CurrentView).ShowNoUpgradesText(false);
    }

    /// <summary>
    /// Changes current tab.
    /// </summary>
    /// <param name="tab">Target tab.</param>
    public void SwitchTab(CustomizationTabs tab)
    {
        CurrentTab = tab;
        ((AirplaneCustomizationPanelView)CurrentView).UpdateTabsColors(tab);
    }

    /// <summary>
    /// Purchases upgrade at given index for owned airpllane at given index.
    /// </summary>
    /// <param name="index">Index of an upgrade.</param>
    public void PurchaseUpgrade(int index)
    {
        AirplaneUpgrade upgrade = GetUpgradeByIndexFromCurrentTab(index);
        OwnedAirplaneProperties airplane = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();

        ShoppingManager.Instance.BuyUpgrade(airplane, upgrade);
    }

    /// <summary>
    /// Sells upgrade of given index for owned airpllane at given index.
    /// </summary>
    /// <param name="index">Index of an upgrade.</param>
    public void SellUpgrade(int index)
    {
        AirplaneUpgrade upgrade = GetUpgradeByIndexFromCurrentTab(index);
        OwnedAirplaneProperties airplane = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();

        ShoppingManager.Instance.SellUpgrade(airplane, upgrade);
    }

    /// <summary>
    /// Installs upgrades of given index for owned airpllane at given index.
    /// </summary>
    /// <param name="index">Index of an upgrade.</param>
    public void InstallUpgrade(int index)
    {
        OwnedAirplaneProperties airplane = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();
        AirplaneUpgrade targetUpgrade = GetUpgradeByIndexFromCurrentTab(index);
        
        airplane.InstallUpgrade(targetUpgrade.Identifier);
    }

    /// <summary>
    /// Uninstall upgrade at given index for owned airpllane at given index.
    /// </summary>
    /// <param name="index">Index of an upgrade.</param>
    public void UninstallUpgrade(int index)
    {
        OwnedAirplaneProperties airplane = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();
        AirplaneUpgrade targetUpgrade = GetUpgradeByIndexFromCurrentTab(index);

        airplane.UninstallUpgrade(targetUpgrade.Identifier);
    }

    /// <summary>
    /// Checks if current airplane has any upgrades. If not, notifies view about it.
    /// </summary>
    public void CheckIfCurrentAirplaneHasUpgrades()
    {
        OwnedAirplaneProperties airplane = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();
        bool hasAnyPurchasedUpgrades = airplane != null && airplane.PurchasedUpgrades.Count > 0;
        ((AirplaneCustomizationPanelView)CurrentView).ShowNoUpgradesText(!hasAnyPurchasedUpgrades);
    }

    /// <summary>
    /// Gets the upgrades list for tab.
    /// </summary>
    /// <returns>The upgrades list for tab.</returns>
    /// <param name="tab">Target tab.</param>
    public List<GameObject> GetUpgradesListForTab(CustomizationTabs tab)
    {
        OwnedAirplaneProperties selectedAirplane = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();
        if (selectedAirplane == null)
        {
            return new List<GameObject>();
        }
        
        AirplaneUpgradesCollection upgradesCollection =
            AirplaneCustomizationManager.Instance.GetUpgradesCollectionForAirplane(selectedAirplane.OriginalProperties);
        if (upgradesCollection == null)
        {
            return new List<GameObject>();
        }
        
        switch (tab)
        {
            case CustomizationTabs.OWNED:
                return selectedAirplane.GetPurchasedUpgradesGameObjects();
            case CustomizationTabs.ENGINES:
                return upgradesCollection.GetEngineUpgradesGameObjects();
        }
        return new List<GameObject>();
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
    }

    #endregion
	#region Private methods

    /// <summary>
    /// Gets the upgrade by index from current tab.
    /// </summary>
    /// <returns>The upgrade by index from current tab.</returns>
    /// <param name="index">Index.</param>
    private AirplaneUpgrade GetUpgradeByIndexFromCurrentTab(int index)
    {
        List<GameObject> upgradesForCurrentTab = GetUpgradesListForTab(CurrentTab);
        AirplaneUpgrade upgrade = upgradesForCurrentTab[index].GetComponent<AirplaneUpgrade>();
        return upgrade;
    }
    #endregion
}
