/*
 * Drives one airplane offer in the purchase window. Display calls go to
 * WorldMapAirplaneShopTileView, while the model keeps two separate indices, TileIndex and
 * AirplaneTileIndex. The buy and rent handlers send TileIndex to RootController cast as a
 * PurchaseAirplanesWindowController. AirplaneTileIndex is only stored and read back through
 * GetTileAirplaneIndex.
 */
using UnityEngine;
using UnityEngine.UI;

public class WorldMapAirplaneShopTileController : TileController
{
    /// <summary>
    /// Returns the view's button transform, which is null if it was not assigned in the Inspector.
    /// </summary>
    public RectTransform GetAirplaneBuyButton()
    {
        return ( CurrentView as WorldMapAirplaneShopTileView ).AirplaneBuyButton;
    }

    public RectTransform GetAirplaneRentButton()
    {
        return ( CurrentView as WorldMapAirplaneShopTileView ).AirplaneRentButton;
    }

    public void ShowAirplaneRentButton()
    {
        ( CurrentView as WorldMapAirplaneShopTileView ).ShowAirplaneRentButton();
    }

    public void HideAirplaneBuyButton()
    {
        ( CurrentView as WorldMapAirplaneShopTileView ).HideAirplaneBuyButton();
    }

    /// <summary>
    /// Only shows the lock graphic; the buy and rent buttons keep whatever state they had.
    /// </summary>
    public void LockForPurchase()
    {
        ( CurrentView as WorldMapAirplaneShopTileView ).LockTile();
    }

    public void UpdateTileText( string airplaneName )
    {
        ( CurrentView as WorldMapAirplaneShopTileView ).UpdateTileText( airplaneName );
    }

    public int GetTileAirplaneIndex()
    {
        return ( CurrentModel as WorldMapAirplaneShopTileModel ).AirplaneTileIndex;
    }

    public void SetTileIndex( int index )
    {
        ( CurrentModel as WorldMapAirplaneShopTileModel ).SetTileIndex( index );
    }

    /// <summary>
    /// Sets the second index, which is kept apart from TileIndex and not used by the buy or rent
    /// handlers.
    /// </summary>
    public void SetTileAirplaneIndex( int index )
    {
        ( CurrentModel as WorldMapAirplaneShopTileModel ).SetAirplaneTileIndex( index );
    }

    public void SetAirplanePrice( int price )
    {
        ( CurrentView as WorldMapAirplaneShopTileView ).SetAirplanePrice( price );
    }

    public void SetAirplaneImage( Sprite sourceImage )
    {
        ( CurrentView as WorldMapAirplaneShopTileView ).SetAirplaneImage( sourceImage );
    }

    public void SetSimilarAirplaneCount( int count )
    {
        ( CurrentView as WorldMapAirplaneShopTileView ).SetSimilarAirplaneCount( count );
    }

    public void HandleBuyButton()
    {
        // Sends TileIndex, not AirplaneTileIndex; if SetTileIndex was never called, 0 is sent.
        int tileIndex = ( CurrentModel as WorldMapAirplaneShopTileModel ).TileIndex;
        ( RootController as PurchaseAirplanesWindowController ).TryToBuyAirplaneWithIndex( tileIndex );
    }

    public void HandleRentButton()
    {
        int tileIndex = ( CurrentModel as WorldMapAirplaneShopTileModel ).TileIndex;
        ( RootController as PurchaseAirplanesWindowController ).TryToRentAirplaneWithIndex( tileIndex );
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
    }

    protected override void Awake()
    {
        base.Awake();
    }
}
