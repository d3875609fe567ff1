using UnityEngine;

public class AirplaneMenuTileModel : TileModel
{
    /// <summary>
    /// Index of the airplane shown by the tile (in AirplaneManager's available airplanes).
    /// </summary>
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
