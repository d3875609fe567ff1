/*
 * Runs the international airplane shop window, whose grid holds one tile per airplane type. Public
 * methods reach a tile by the index InternationalAirplaneManager gives for a type, to return, show
 * or hide its rent button, its buy button or the tile itself. Buy and rent requests go to
 * ShoppingManager with the default international airport from ShopSettings. A successful purchase
 * event records the airplane in AirplaneManager and then rebuilds the grid.
 */
using System.Collections.Generic;
using UnityEngine;

public class PurchaseAirplanesWindowController : Controller
{
    #region Fields

    [Header("References")]
    [SerializeField] private ScreenFadeController fadeController;
    [SerializeField] private MenuGridController airplanesGrid;

    #endregion

    #region Properties

    private ScreenFadeController FadeController { get { return fadeController; } }
    private MenuGridController AirplanesGrid { get { return airplanesGrid; } }

    #endregion

    #region Methods

    public RectTransform GetInternationalAirplaneRentButton(AirplaneManager.AirplaneIdentifiers airplaneIdentifier)
    {
        // The type index is used directly on the grid's loaded tiles with no check, so the tiles
        // must be in the manager's type order.
        int index = InternationalAirplaneManager.Instance.GetAirplaneIndexByType(airplaneIdentifier);

        List<GameObject> loadedTilesCollection = this.AirplanesGrid.GetLoadedTilesCollection();

        WorldMapAirplaneShopTileController associatedTileController = loadedTilesCollection[index].GetComponent<WorldMapAirplaneShopTileController>();

        return associatedTileController.GetAirplaneRentButton();
    }

    public void ShowInternationalAirplaneRentButton(AirplaneManager.AirplaneIdentifiers airplaneIdentifier)
    {
        int index = InternationalAirplaneManager.Instance.GetAirplaneIndexByType(airplaneIdentifier);

        List<GameObject> loadedTilesCollection = this.AirplanesGrid.GetLoadedTilesCollection();

        WorldMapAirplaneShopTileController associatedTileController = loadedTilesCollection[index].GetComponent<WorldMapAirplaneShopTileController>();

        associatedTileController.ShowAirplaneRentButton();
    }

    /// <summary>
    /// Hides the buy button on every loaded tile, and each tile needs a
    /// WorldMapAirplaneShopTileController.
    /// </summary>
    public void HideAllBuyInternationalAirplaneButtons()
    {
        List<GameObject> loadedTilesCollection = this.AirplanesGrid.GetLoadedTilesCollection();

        foreach (GameObject tile in loadedTilesCollection)
        {
            tile.GetComponent<WorldMapAirplaneShopTileController>().HideAirplaneBuyButton();
        }
    }

    public void ShowInternationalAirplaneRecord(AirplaneManager.AirplaneIdentifiers airplaneIdentifier)
    {
        int index = InternationalAirplaneManager.Instance.GetAirplaneIndexByType(airplaneIdentifier);

        List<GameObject> loadedTilesCollection = this.AirplanesGrid.GetLoadedTilesCollection();
        // Together with HideAllInternationalAirplaneRecords, this lets a caller hide all shop
        // tiles and then re-enable one.
        loadedTilesCollection[index].SetActive(true);
    }

    public void HideAllInternationalAirplaneRecords()
    {
        List<GameObject> loadedTilesCollection = this.AirplanesGrid.GetLoadedTilesCollection();

        foreach (GameObject tile in loadedTilesCollection)
        {
            tile.SetActive(false);
        }
    }

    public void ShowWindow()
    {
        this.FadeController.FadeIn(false);
        this.RefreshGrids();
        // The shop-window notification is raised after the grid rebuild, so listeners see the new
        // tiles.
        GameplayGUIActions.Instance.NotifyOnInternationalShopWindowShow();
    }

    public void HideWindow()
    {
        this.FadeController.FadeOut(false);
    }

    public void TryToBuyAirplaneWithIndex(int index)
    {
        // The index selects the airplane to buy, and the purchase is placed at the default
        // international airport from ShopSettings.
        ShoppingManager.Instance.BuyInternationalAirplane(index, ShopSettings.Instance.DefaultInternationalAirportIndex);
    }

    public void TryToRentAirplaneWithIndex(int index)
    {
        ShoppingManager.Instance.RentInternationalAirplane(index, ShopSettings.Instance.DefaultInternationalAirportIndex);
        // After a rent request, the world map's shop button interaction setting is set to true.
        WorldMapController.Instance.SetHideAirplaneShopButtonInteraction(true);
    }

    #region Unity API

    protected override void Start()
    {
        base.Start();

        this.SubscribeToEvents();
        this.RefreshGrids();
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
        // The airplane is added to AirplaneManager's purchased list before the rebuild, so the new
        // grid includes it.
        AirplaneManager.Instance.AddAirplaneToPurchased(purchasedAirplane);

        this.RefreshGrids();
    }

    private void RefreshGrids()
    {
        this.AirplanesGrid.CreateGrid();
    }

    #endregion
}
