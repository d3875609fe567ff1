using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Controller for airplane customization panel.
/// Provides methods for switching tabs when upgrade tab buttons are clicked.
/// </summary>
public class AirplaneCustomizationPanelController : Controller 
{
	#region Inspector properties
	
	/// <summary>
	/// Grid for upgrades purchased for selected airplane.
	/// </summary>
	[SerializeField]
	private MenuGridController upgradesGridController;

	#endregion
	#region Inspector properties getters and setters

	private MenuGridController UpgradesGridController
	{
		get { return upgradesGridController; }
	}

    private AirplaneCustomizationPanelModel CustomizationPanelModel
    {
        get { return (AirplaneCustomizationPanelModel)CurrentModel; }
    }

	#endregion

	#region Public methods
	
	/// <summary>
	/// Active when user clicks tab with currently owned part.
	/// </summary>
	public void SwitchToOwnedPartsTab()
	{
        CustomizationPanelModel.SwitchToOwnedPartsTab();
        LoadUpgradesGrid(AirplaneCustomizationPanelModel.CustomizationTabs.OWNED);
	}

	/// <summary>
	/// Active when user clicks tab with available engines to buy.
	/// </summary>
	public void SwitchToEnginesTab()
	{
        CustomizationPanelModel.SwitchToEnginesTab();
        LoadUpgradesGrid(AirplaneCustomizationPanelModel.CustomizationTabs.ENGINES);
	}
	
	/// <summary>
	/// Active when user clicks tab with available wings to buy.
	/// </summary>
	public void SwitchToWingsTab()
	{
		CustomizationPanelModel.SwitchToWingsTab();
        LoadUpgradesGrid(AirplaneCustomizationPanelModel.CustomizationTabs.WINGS);
	}
	
	/// <summary>
	/// Active when user clicks tab with available wheels to buy.
	/// </summary>
	public void SwitchToWheelsTab()
	{
		CustomizationPanelModel.SwitchToWheelsTab();
        LoadUpgradesGrid(AirplaneCustomizationPanelModel.CustomizationTabs.WHEELS);
	}

    /// <summary>
    /// Purchases upgrade at given index for cached airplane willing to buy it.
    /// </summary>
    /// <param name="index">Index.</param>
    public void PurchaseUpgrade(int index)
    {
        CustomizationPanelModel.PurchaseUpgrade(index);
        LoadUpgradesGrid(CustomizationPanelModel.CurrentTab);
    }

    /// <summary>
    /// Sells upgrade at given index for cached airplane willing to sell it.
    /// </summary>
    /// <param name="index">Index.</param>
    public void SellUpgrade(int index)
    {
        CustomizationPanelModel.SellUpgrade(index);
        LoadUpgradesGrid(CustomizationPanelModel.CurrentTab);
    }

    /// <summary>
    /// Installs upgrade at given index for cached airplane willing to install it.
    /// </summary>
    /// <param name="index">Index.</param>
    public void InstallUpgrade(int index)
    {
        CustomizationPanelModel.InstallUpgrade(index);
        LoadUpgradesGrid(CustomizationPanelModel.CurrentTab);
    }

    /// <summary>
    /// Uninstalls upgrade at given index for cached airplane willing to uninstall it.
    /// </summary>
    /// <param name="index">Index.</param>
    public void UninstallUpgrade(int index)
    {
        CustomizationPanelModel.UninstallUpgrade(index);
        LoadUpgradesGrid(CustomizationPanelModel.CurrentTab);
    }

	#endregion

	#region Unity events

    public override void Initialize()
    {
        base.Initialize();

        SwitchToOwnedPartsTab();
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

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    private void OnEnable()
    {
        GameplayActions.Instance.OnPurchaseSuccessful += RefreshPanel;
        GameplayActions.Instance.OnSellSuccessful += RefreshPanel;
        GameplayActions.Instance.OnSellSuccessful += SwitchToOwnedPartsTab;
        GameplayActions.Instance.OnPlayerAirplaneChanged += RefreshPanel;
        GameplayActions.Instance.OnPlayerAirplaneChanged += SwitchToOwnedPartsTab;
    }

    private void OnDisable()
    {
        GameplayActions.Instance.OnPurchaseSuccessful -= RefreshPanel;
        GameplayActions.Instance.OnSellSuccessful -= RefreshPanel;
        GameplayActions.Instance.OnSellSuccessful -= SwitchToOwnedPartsTab;
        GameplayActions.Instance.OnPlayerAirplaneChanged -= RefreshPanel;
        GameplayActions.Instance.OnPlayerAirplaneChanged -= SwitchToOwnedPartsTab;
    }

	#endregion

    #region Private methods

    /// <summary>
    /// Refreshes grid with upgrades for owned airplane.
    /// </summary>
    private void RefreshPanel()
    {
        CustomizationPanelModel.CheckIfCurrentAirplaneHasUpgrades();
        LoadUpgradesGrid(CustomizationPanelModel.CurrentTab);
    }

    /// <summary>
    /// Loads provided grid for target grid controller.
    /// </summary>
    /// <param name="targetTab">Target tab.</param>
    private void LoadUpgradesGrid(AirplaneCustomizationPanelModel.CustomizationTabs targetTab)
    {
        List<GameObject> upgradesForCurrentTab = CustomizationPanelModel.GetUpgradesListForTab(targetTab);
        UpgradesGridController.CreateGrid(upgradesForCurrentTab);
    }

    #endregion
}
