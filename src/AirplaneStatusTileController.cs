/*
 * Ties a status tile to one FlightTunnel kept in its AirplaneStatusTileModel and turns the tile's
 * two buttons into actions on that flight. The main click asks the ManageAirplanesWindowController
 * root to center the camera on the flight. The skip button asks the WorldMapController singleton
 * to try skipping it.
 */
using UnityEngine;

public class AirplaneStatusTileController : TileController
{
    public void SetReferencedFlight(FlightTunnel referencedFlight)
    {
        ((AirplaneStatusTileModel)CurrentModel).SetReferencedFlight(referencedFlight);
    }

    public void SetDescription(string description)
    {
        ((AirplaneStatusTileView)CurrentView).SetDescription(description);
    }

    public void SetTileIndex(int index)
    {
        ((AirplaneStatusTileModel)CurrentModel).SetTileIndex(index);
    }

    public void HandleButtonClick()
    {
        FlightTunnel referencedFlight = ((AirplaneStatusTileModel)CurrentModel).ReferencedFlight;
        ((ManageAirplanesWindowController)RootController).CenterCameraOnFlight(referencedFlight);
    }

    public void HandleSkipButton()
    {
        // This is only a request; whether the flight is actually skipped is decided inside
        // TryToSkipFlight.
        WorldMapController.Instance.TryToSkipFlight(((AirplaneStatusTileModel)CurrentModel).ReferencedFlight);
    }

    #region Overriden methods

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
    #endregion
}
