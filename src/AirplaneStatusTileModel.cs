using UnityEngine;

public class AirplaneStatusTileModel : TileModel
{
    public FlightTunnel ReferencedFlight { get; private set; }

    public void SetReferencedFlight( FlightTunnel referencedFlight )
    {
        ReferencedFlight = referencedFlight;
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
