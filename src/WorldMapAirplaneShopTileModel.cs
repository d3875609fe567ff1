/*
 * Tile model adding AirplaneTileIndex, a second index kept apart from TileModel.TileIndex. It
 * stays 0 until SetAirplaneTileIndex is called.
 */
using UnityEngine;

public class WorldMapAirplaneShopTileModel : TileModel
{
    public int AirplaneTileIndex { get; private set; }

    public void SetAirplaneTileIndex( int index )
    {
        AirplaneTileIndex = index;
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
