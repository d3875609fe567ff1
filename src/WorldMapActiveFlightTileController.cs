/*
 * Represents one flight in the active-flights list. The model keeps the FlightTunnel the tile
 * stands for, and the view shows airplane, destination and remaining time. The click handler sends
 * that flight to RootController cast as a ManageAirplanesWindowController to center the camera.
 * The skip handler sends it to the WorldMapController singleton.
 */
using UnityEngine;
using UnityEngine.UI;

public class WorldMapActiveFlightTileController : TileController
{
    public void SetReferencedFlight( FlightTunnel referencedFlight )
    {
        ( CurrentModel as WorldMapActiveFlightTileModel ).SetReferencedFlight( referencedFlight );
    }

    public void SetSkipFlightButtonActive( bool state )
    {
        ( CurrentView as WorldMapActiveFlightTileView ).SetSkipFlightButtonActive( state );
    }

    public void SetAirplaneName( string name )
    {
        ( CurrentView as WorldMapActiveFlightTileView ).SetAirplaneName( name );
    }

    public void SetRemainingTime( string time )
    {
        ( CurrentView as WorldMapActiveFlightTileView ).SetRemainingTime( time );
    }

    public void SetDestinationName( string name )
    {
        ( CurrentView as WorldMapActiveFlightTileView ).SetDestinationName( name );
    }

    public void SetTileIndex( int index )
    {
        ( CurrentModel as WorldMapActiveFlightTileModel ).SetTileIndex( index );
    }

    public void HandleButtonClick()
    {
        // ReferencedFlight stays null until SetReferencedFlight is called, and a null is passed on
        // as is.
        FlightTunnel flightTunnel = ( CurrentModel as WorldMapActiveFlightTileModel ).ReferencedFlight;
        ( RootController as ManageAirplanesWindowController ).CenterCameraOnFlight( flightTunnel );
    }

    public void HandleSkipButtonClick()
    {
        FlightTunnel flightTunnel = ( CurrentModel as WorldMapActiveFlightTileModel ).ReferencedFlight;
        // Skipping goes straight to the WorldMapController singleton, not through RootController.
        WorldMapController.Instance.TryToSkipFlight( flightTunnel );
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
