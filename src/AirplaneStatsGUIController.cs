/// <summary>
/// Controller for stats displayed in menu after clicking on a airplane.
/// </summary>
public class AirplaneStatsGUIController : Controller 
{
    #region Public methods

    /// <summary>
    /// Updates all displayed stats for currently selected airplane.
    /// </summary>
    public void UpdateDisplayedStats()
    {
        int selectedAirplaneIndex = HangarGUIController.Instance.GetCurrentSelectedAirplaneIndex();
        AirplaneProperties selectedAirplane = AirplaneManager.Instance.GetAirplaneByIndex(selectedAirplaneIndex);
        ((AirplaneStatsGUIView)CurrentView).UpdateDisplayedStats(selectedAirplane);
    }

    /// <summary>
    /// Try to purchase engine upgrade for current airplane on the scene.
    /// </summary>
    public void TryToPurchaseEngineUpgrade()
    {
        int selectedAirplaneIndex = HangarGUIController.Instance.GetCurrentSelectedAirplaneIndex();
        ((AirplaneStatsGUIModel)CurrentModel).TryToPurchaseEngineUpgrade(selectedAirplaneIndex);
    }

    /// <summary>
    /// Try to purchase durability upgrade for current airplane on the scene.
    /// </summary>
    public void TryToPurchaseDurabilityUpgrade()
    {
        int selectedAirplaneIndex = HangarGUIController.Instance.GetCurrentSelectedAirplaneIndex();
        ((AirplaneStatsGUIModel)CurrentModel).TryToPurchaseDurabilityUpgrade(selectedAirplaneIndex);
    }

    /// <summary>
    /// Try to purchase landing upgrade for current airplane on the scene.
    /// </summary>
    public void TryToPurchaseLandingUpgrade()
    {
        int selectedAirplaneIndex = HangarGUIController.Instance.GetCurrentSelectedAirplaneIndex();
        ((AirplaneStatsGUIModel)CurrentModel).TryToPurchaseLandingUpgrade(selectedAirplaneIndex);
    }

    /// <summary>
    /// Try to purchase acceleration upgrade for current airplane on the scene.
    /// </summary>
    public void TryToPurchaseAccelerationUpgrade()
    {
        int selectedAirplaneIndex = HangarGUIController.Instance.GetCurrentSelectedAirplaneIndex();
        ((AirplaneStatsGUIModel)CurrentModel).TryToPurchaseAccelerationUpgrade(selectedAirplaneIndex);
    }

    #endregion

    #region Unity events

    public override void Initialize()
    {
        base.Initialize();
    }

    protected override void Start()
    {
        base.Start();
        UpdateDisplayedStats();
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
        GameplayActions.Instance.OnPurchaseSuccessful += UpdateDisplayedStats;
    }

    private void OnDisable()
    {
        GameplayActions.Instance.OnPurchaseSuccessful -= UpdateDisplayedStats;
    }

    #endregion
}
