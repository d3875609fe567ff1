/*
 * Opens and closes the airplane upgrades shop window through a fade controller, and rebuilds its
 * airplane grid in Start, on every show and after every successful international airplane
 * purchase. DisplayUpgradesWindowForAirplane passes the chosen airplane to the upgrade window
 * controller, which does the rest. The static Instance is set in Awake so other scripts can reach
 * this window. The purchase handler is added in Start and removed in OnDestroy.
 */
using UnityEngine;

public class PurchaseAirplanesUpgradesWindowController : Controller
{
    #region Fields

    [Header("References")]
    [SerializeField] private ScreenFadeController fadeController;
    [SerializeField] private MenuGridController airplanesGrid;
    [SerializeField] private InternationalAirplaneUpgradeWindowController upgradeWindow;

    #endregion

    #region Properties

    public static PurchaseAirplanesUpgradesWindowController Instance { get; private set; }

    private ScreenFadeController FadeController { get { return fadeController; } }
    private MenuGridController AirplanesGrid { get { return airplanesGrid; } }
    private InternationalAirplaneUpgradeWindowController UpgradeWindow { get { return upgradeWindow; } }

    #endregion

    #region Methods

    public void ShowWindow()
    {
        this.FadeController.FadeIn(false);
        // The grid is rebuilt on every show, so opening the window always lists the airplanes as
        // they are at that moment.
        this.RefreshGrids();
    }

    public void HideWindow()
    {
        this.FadeController.FadeOut(false);
    }

    public void DisplayUpgradesWindowForAirplane(AirplaneProperties airplane)
    {
         this.UpgradeWindow.ShowWindow(airplane);
    }

    #region Unity API

    protected override void Start()
    {
        base.Start();

        this.SubscribeToEvents();
        // Subscribing before the first rebuild means purchases made after Start also refresh the
        // grid.
        this.RefreshGrids();
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();

        PurchaseAirplanesUpgradesWindowController.Instance = this;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        // Removing the purchase handler keeps GameplayActions from calling into a destroyed
        // controller.
        this.UnsubscribeFromEvents();
    }

    #endregion

    private void SubscribeToEvents()
    {
        GameplayActions.Instance.OnInternationalAirplanePurchaseSuccessful += this.HandleAirplanePurchaseEvent;
    }

    private void UnsubscribeFromEvents()
    {
        GameplayActions.Instance.OnInternationalAirplanePurchaseSuccessful -= this.HandleAirplanePurchaseEvent;
    }

    private void HandleAirplanePurchaseEvent(AirplaneProperties purchasedAirplane)
    {
        this.RefreshGrids();
    }

    private void RefreshGrids()
    {
        this.AirplanesGrid.CreateGrid();
    }

    #endregion
}
