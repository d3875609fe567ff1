/*
 * Drives the international airplanes management window, which has two tabs: airplanes in flight
 * and idle airplanes. ShowWindow fades the window in, rebuilds both grids, picks a tab from the
 * model or a forced flag, and starts a repeating refresh of the flying grid. The idle grid lists
 * every idle airplane when AirportWithAirplanesIndex is -1, and otherwise only the airplanes
 * landed at that airport. Flags set from outside can block switching to either tab and can stop
 * the window from hiding. Grid rebuilds are tied to gameplay and save-load events, which are
 * subscribed in Start and removed in OnDestroy.
 */
using System.Collections.Generic;
using UnityEngine;

public class ManageAirplanesWindowController : Controller
{
    #region Fields

    [Header("References")]
    [SerializeField] private WorldMapController worldMap;
    [Space(10)]
    [SerializeField] private ScreenFadeController fadeController;
    [Space(10)]
    [SerializeField] private MenuGridController flyingAirplanesGrid;
    [SerializeField] private MenuGridController idleAirplanesGrid;
    [Space(10)]
    [SerializeField] private GameObject flyingAirplanesWindow;
    [SerializeField] private GameObject idleAirplanesWindow;
    [Space(10)]
    [SerializeField] private WorldMapAirplanesManagementTab duringFlightTab;
    [SerializeField] private WorldMapAirplanesManagementTab awaitingFlightTab;
    [Space(10)]
    [SerializeField] private PurchaseAirplanesWindowController airplanesShopController;
    [Space(10)]
    [SerializeField] private GameObject upgradesButton;

    [Header("Settings")]
    [SerializeField] private float airplaneStatsRefreshRate = 1f;
    #endregion

    #region Properties

    /// <summary>
    /// Assigned in Awake, so it is available to other scripts during their Start.
    /// </summary>
    public static ManageAirplanesWindowController Instance { get; private set; }

    private float AirplaneStatsRefreshRate { get { return airplaneStatsRefreshRate; } }

    private WorldMapController WorldMap { get { return worldMap; } }
    private ScreenFadeController FadeController { get { return fadeController; } }
    private MenuGridController FlyingAirplanesGrid { get { return flyingAirplanesGrid; } }
    private MenuGridController IdleAirplanesGrid { get { return idleAirplanesGrid; } }
    private GameObject FlyingAirplanesWindow { get { return flyingAirplanesWindow; } }
    private GameObject IdleAirplanesWindow { get { return idleAirplanesWindow; } }
    private WorldMapAirplanesManagementTab DuringFlightTab { get { return duringFlightTab; } }
    private WorldMapAirplanesManagementTab AwaitingFlightTab { get { return awaitingFlightTab; } }
    private PurchaseAirplanesWindowController AirplanesShopController { get { return airplanesShopController; } }
    private GameObject UpgradesButton { get { return upgradesButton; } }

    private bool IsWindowVisible { get; set; }
    /// <summary>
    /// -1 means no airport filter. Without the reset in Start, the int default of 0 would filter
    /// the idle grid to airport 0.
    /// </summary>
    private int AirportWithAirplanesIndex { get; set; }
    private bool IsShowFlyingAirplanesWindowBlocked { get; set; }
    private bool IsShowIdleAirplanesWindowBlocked { get; set; }
    /// <summary>
    /// While true, both HideWindow and ResetAirportWithAirplanesIndex return without doing
    /// anything.
    /// </summary>
    private bool IsHideWindowDisabled { get; set; }

    #endregion

    #region Methods

    public void SetHideWindowDisableStatus(bool isHideDisable)
    {
        this.IsHideWindowDisabled = isHideDisable;
    }

    public void SetShowFlyingAirplanesWindowBlockedStatus(bool isBlocked)
    {
        this.IsShowFlyingAirplanesWindowBlocked = isBlocked;
    }

    public void SetShowIdleAirplanesWindowBlockedStatus(bool isBlocked)
    {
        this.IsShowIdleAirplanesWindowBlocked = isBlocked;
    }

    public RectTransform GetInternationalAirplaneRentButton(AirplaneManager.AirplaneIdentifiers airplaneIdentifier)
    {
        return this.AirplanesShopController.GetInternationalAirplaneRentButton(airplaneIdentifier);
    }

    public RectTransform GetInternationalAirplaneFlyToButton(AirplaneManager.AirplaneIdentifiers airplaneIdentifier)
    {
        // An index of -1 means the airplane is not idle, and the method returns null. Any other
        // index is used directly on the idle grid's loaded tiles, so tile order must match the
        // manager's idle-airplane order.
        int index = InternationalAirplaneManager.Instance.GetIdleAirplaneIndexByIdentifier(airplaneIdentifier);

        if (index == -1)
            return null;

        List<GameObject> loadedTilesCollection = this.IdleAirplanesGrid.GetLoadedTilesCollection();

        WorldMapIdleAirplaneTileController associatedTileController = loadedTilesCollection[index].GetComponent<WorldMapIdleAirplaneTileController>();

        return associatedTileController.GetTakeOffButton();
    }

    public RectTransform GetInternationalAirplaneUpgradeButton(AirplaneManager.AirplaneIdentifiers airplaneIdentifier)
    {
        // Uses the same index lookup as the fly-to button, and returns null when the identifier is
        // not idle.
        int index = InternationalAirplaneManager.Instance.GetIdleAirplaneIndexByIdentifier(airplaneIdentifier);

        if (index == -1)
            return null;

        List<GameObject> loadedTilesCollection = this.IdleAirplanesGrid.GetLoadedTilesCollection();

        WorldMapIdleAirplaneTileController associatedTileController = loadedTilesCollection[index].GetComponent<WorldMapIdleAirplaneTileController>();
        return associatedTileController.GetUpgradeButton();
    }

    /// <summary>
    /// Together with ShowInternationalIdleAirplane, this lets a caller hide every idle tile and
    /// then re-enable just one.
    /// </summary>
    public void HideAllInternationalIdleAirplanes()
    {
        List<GameObject> loadedTilesCollection = this.IdleAirplanesGrid.GetLoadedTilesCollection();

        foreach (GameObject tile in loadedTilesCollection)
        {
            tile.SetActive(false);
        }
    }

    public void ShowInternationalIdleAirplane(AirplaneManager.AirplaneIdentifiers airplaneIdentifier)
    {
        // Returns without effect when the identifier has no idle index, leaving all tiles as they
        // were.
        int index = InternationalAirplaneManager.Instance.GetIdleAirplaneIndexByIdentifier(airplaneIdentifier);

        if (index == -1)
            return;

        List<GameObject> loadedTilesCollection = this.IdleAirplanesGrid.GetLoadedTilesCollection();

        loadedTilesCollection[index].SetActive(true);
    }

    public void ShowInternationalAirplaneRentButton(AirplaneManager.AirplaneIdentifiers airplaneIdentifier)
    {
        this.AirplanesShopController.ShowInternationalAirplaneRentButton(airplaneIdentifier);
    }

    public void HideAllBuyInternationalAirplaneButtons()
    {
        this.AirplanesShopController.HideAllBuyInternationalAirplaneButtons();
    }

    public void ShowInternationalAirplaneRecord(AirplaneManager.AirplaneIdentifiers airplaneIdentifier)
    {
        this.AirplanesShopController.ShowInternationalAirplaneRecord(airplaneIdentifier);
    }

    public void HideAllInternationalAirplaneRecords()
    {
        this.AirplanesShopController.HideAllInternationalAirplaneRecords();
    }

    /// <summary>
    /// While hiding is disabled, the airport filter is kept, so the idle grid keeps showing that
    /// airport's airplanes.
    /// </summary>
    public void ResetAirportWithAirplanesIndex()
    {
        if (this.IsHideWindowDisabled)
            return;

        this.AirportWithAirplanesIndex = -1;
    }

    public void ShowWindowForAirport(int airportIndex)
    {
        // The index is stored before the refresh so the idle grid is built for this airport.
        // ShowWindow(true) then forces the idle tab, and its own grid rebuild uses the same
        // filter.
        this.AirportWithAirplanesIndex = airportIndex;
        this.RefreshIdleAirplanesGrid();
        this.ShowWindow(true);
    }

    public void ShowWindow()
    {
        this.ShowWindow(false);
    }

    public void ShowWindow(bool forceIdleAirplanes)
    {
        // Raising the show notification also runs SetUpgradesButtonVisibilityAutomatically,
        // through the subscription made in SubscribeToEvents.
        this.FadeController.FadeIn(false);
        this.RefreshAirplanesGrids();
        GameplayGUIActions.Instance.NotifyOnManageAirplanesWindowShow();

        // The idle tab is chosen when the model asks for it or the caller forces it, and the
        // flying tab is chosen otherwise. Either choice still returns early if that tab's blocked
        // flag is set.
        if (((ManageAirplanesWindowModel)(object)this.CurrentModel).ShouldShowAwaitingFlightTab() || forceIdleAirplanes)
            this.ShowIdleAirplanesWindow();
        else
            this.ShowFlyingAirplanesWindow();

        // Cancelling first keeps repeated ShowWindow calls from stacking several repeating
        // invokes. The new invoke runs at once, with a delay of 0, and then every
        // AirplaneStatsRefreshRate seconds.
        this.CancelInvoke("UpdateAirplanesStatuses");
        this.InvokeRepeating("UpdateAirplanesStatuses", 0f, this.AirplaneStatsRefreshRate);
    }

    public void TryToCreateFlightForAirplane(InternationalAirplaneProperties airplane)
    {
        // The index is taken from the airplane's position in the manager, then analytics and the
        // destination-selection event receive it before the window hides. The hide is skipped if
        // hiding is disabled.
        int airplaneIndex = InternationalAirplaneManager.Instance.GetAirplaneIndex(airplane);

        GoogleAnalyticsManager.Instance.NotifyOnOnInternationalAirplaneSend(airplane.ToString());

        GameplayActions.Instance.NotifyOnWaitForSelectFlightDestination(airplaneIndex);
        this.HideWindow();
    }

    public void ShowFlyingAirplanesWindow()
    {
        // The other panel and tab are turned off before this pair is turned on, so at most one
        // pair is visible after a successful call.
        if (this.IsShowFlyingAirplanesWindowBlocked)
            return;

        this.IdleAirplanesWindow.SetActive(false);
        this.AwaitingFlightTab.SetActive(false);

        this.FlyingAirplanesWindow.SetActive(true);
        this.DuringFlightTab.SetActive(true);
        GameplayGUIActions.Instance.NotifyOnDuringFlightTabShow();
    }

    public void ShowIdleAirplanesWindow()
    {
        if (this.IsShowIdleAirplanesWindowBlocked)
            return;

        this.IdleAirplanesWindow.SetActive(true);
        this.AwaitingFlightTab.SetActive(true);
        
        this.FlyingAirplanesWindow.SetActive(false);
        this.DuringFlightTab.SetActive(false);
        GameplayGUIActions.Instance.NotifyOnAwaitingFlightTabShow();
    }

    public void HideWindow()
    {
        // The fade-out is skipped while hiding is disabled, so the window stays open.
        if (this.IsHideWindowDisabled)
            return;

        this.FadeController.FadeOut(false);
    }

    public void CenterCameraOnFlight(FlightTunnel targetFlight)
    {
        this.WorldMap.TrackFlightWithCamera(targetFlight);
    }

    public void HideShopWindow()
    {
        this.AirplanesShopController.HideWindow();
    }

    public void SetUpgradesButtonVisibility(bool isVisible)
    {
        this.UpgradesButton.SetActive(isVisible);
    }

    #region Unity API

    protected override void Start()
    {
        base.Start();

        // The filter is reset before the first rebuild so the grid starts with all idle airplanes,
        // unless hiding was already disabled before Start ran.
        this.ResetAirportWithAirplanesIndex();
        this.SubscribeToEvents();
        this.RefreshAirplanesGrids();
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();

        ManageAirplanesWindowController.Instance = this;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        // Removing the handlers keeps the event sources from calling back into a destroyed
        // controller.
        this.UnsubscribeFromEvents();
    }

    #endregion

    private void SubscribeToEvents()
    {
        // Flight tunnel changes and airplane manager loads both trigger a full rebuild of both
        // grids.
        GameplayActions.Instance.OnFlightTunnelsChanged += this.RefreshAirplanesGrids;
        GameplayActions.Instance.OnContinentalFlightSuccess += this.HandleFlightSuccessEvent;
        GameplayActions.Instance.OnInternationalAirplanePurchaseSuccessful += this.HandleSuccessfulInternationalAirplanePurchaseEvent;
        GameplayGUIActions.Instance.OnManageAirplanesWindowShow += this.SetUpgradesButtonVisibilityAutomatically;

        SaveLoadActions.Instance.OnAirplaneManagerLoad += this.RefreshAirplanesGrids;
    }

    private void UnsubscribeFromEvents()
    {
        GameplayActions.Instance.OnFlightTunnelsChanged -= this.RefreshAirplanesGrids;
        GameplayActions.Instance.OnContinentalFlightSuccess -= this.HandleFlightSuccessEvent;
        GameplayActions.Instance.OnInternationalAirplanePurchaseSuccessful -= this.HandleSuccessfulInternationalAirplanePurchaseEvent;
        GameplayGUIActions.Instance.OnManageAirplanesWindowShow -= this.SetUpgradesButtonVisibilityAutomatically;

        SaveLoadActions.Instance.OnAirplaneManagerLoad -= this.RefreshAirplanesGrids;
    }

    private void UpdateAirplanesStatuses()
    {
        // Only the flying grid is updated on the timer, through UpdateGrid rather than a full
        // CreateGrid rebuild.
        this.FlyingAirplanesGrid.UpdateGrid();
    }

    private void HandleFlightSuccessEvent(FlightTunnel completedFlight)
    {
        this.RefreshAirplanesGrids();
    }

    private void HandleSuccessfulInternationalAirplanePurchaseEvent(AirplaneProperties airplane)
    {
        // After a purchase, the grids are rebuilt and the upgrades button is re-evaluated, because
        // the purchased count may have left zero.
        this.RefreshAirplanesGrids();
        this.SetUpgradesButtonVisibilityAutomatically();
    }

    private void RefreshAirplanesGrids()
    {
        // The flying grid builds from its own source, while the idle grid gets an explicit list
        // chosen by the airport filter.
        this.FlyingAirplanesGrid.CreateGrid();
        this.RefreshIdleAirplanesGrid();
    }

    private void RefreshIdleAirplanesGrid()
    {
        if (this.AirportWithAirplanesIndex == -1)
            this.IdleAirplanesGrid.CreateGrid<InternationalAirplaneProperties>(InternationalAirplaneManager.Instance.GetIdleAirplanes());
        else
            this.IdleAirplanesGrid.CreateGrid<InternationalAirplaneProperties>(InternationalAirplaneManager.Instance.GetLandedAirplanesByAirportIndex(this.AirportWithAirplanesIndex));
    }

    private void SetUpgradesButtonVisibilityAutomatically()
    {
        // The upgrades button is visible only while at least one international airplane has been
        // purchased.
        if (InternationalAirplaneManager.Instance.PurchasedInternationalAirplanes.Count == 0)
            this.UpgradesButton.SetActive(false);
        else
            this.UpgradesButton.SetActive(true);
    }

    #endregion
}
