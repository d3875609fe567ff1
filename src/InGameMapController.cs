/*
 * Forwards in-game map requests from other code to the map's view or model, casting CurrentView
 * and CurrentModel to InGameMapView and InGameMapModel on every call. In Update, after the base
 * update, it asks the model to place the player pointer, then rotate it to the airplane heading,
 * then refresh the flight arrow's progress.
 */
using UnityEngine;

public class InGameMapController : Controller
{
#region STATIC PROPERTIES
#endregion

#region PROPERTIES

	private MapProgressArrowController FlightArrow
	{
		get
		{
			return flightArrow;
		}
	}

#region Header References

	/// <summary>
	/// Arrow assigned in the Inspector whose progress UpdateAirplaneArrowProgress refreshes on
	/// every Update.
	/// </summary>
	[Header("References")]

	[SerializeField]
	private MapProgressArrowController flightArrow;

#endregion

#endregion

#region EVENTS
#endregion

#region PUBLIC METHODS

	public bool IsVisible()
	{
		// Reports the map object's own active flag, so a map under an inactive parent still counts
		// as visible.
		return (CurrentView as InGameMapView).IsVisible ();
	}

	public void SetAirportStateByIdentifier (HawaiiAirportsManager.AirportsType targetAirport, bool state)
	{
		(CurrentView as InGameMapView).SetAirportStateByIdentifier (targetAirport, state);
	}

	public void SetMissionMarkerCoordinates (Vector3 worldPosition)
	{
		(CurrentModel as InGameMapModel).SetMissionMarkerCoordinates (worldPosition);
	}

	public void HideMapMissionMarker ()
	{
		(CurrentView as InGameMapView).HideMapMissionMarker ();
	}

	public void ToggleMap ()
	{
		(CurrentModel as InGameMapModel).ToggleMap ();
	}

#endregion

#region PROTEECTED / PRIVATE METHODS

	protected override void Start ()
	{
		base.Start ();
	}

	protected override void Update ()
	{
		base.Update ();

		// Coordinates come first because the arrow progress reads the airplane map position that
		// SetPlayerPointerCoordinates stores in the view during this call.
		UpdatePlayerPointerCoordinates ();
		UpdatePlayerHeadingOnMap ();
		UpdateAirplaneArrowProgress (FlightArrow);
	}

	protected override void Awake ()
	{
		base.Awake ();
	}

	private void UpdateAirplaneArrowProgress (MapProgressArrowController targetArrow)
	{
		(CurrentModel as InGameMapModel).UpdateAirplaneArrowProgress (targetArrow);
	}

	private void UpdatePlayerHeadingOnMap ()
	{
		(CurrentModel as InGameMapModel).UpdatePlayerHeadingOnMap ();
	}	

	private void UpdatePlayerPointerCoordinates ()
	{
		(CurrentModel as InGameMapModel).UpdatePlayerPointerCoordinates ();
	}
#endregion
}
