/*
 * Converts world positions into map coordinates relative to the terrain streamer's center and
 * drives the map view with them. It places the player pointer and mission marker, turns the
 * pointer to the airplane heading, computes flight-arrow progress, toggles the map with show and
 * hide notifications, and turns scroll-wheel or pinch input into zoom in Update. The player
 * airplane comes from AirplanesMaster and may be null, in which case pointer updates are skipped.
 * Positions are stored only in the view, and the arrow progress reads them back from there.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class InGameMapModel : Model 
{
#region STATIC PROPERTIES
#endregion

#region PROPERTIES

	private float DestinationSelectRange
	{
		get
		{
			return destinationSelectRange;
		}
	}

	private Vector2 CursorMapLocationCorrection
	{
		get
		{
			return cursorMapLocationCorrection;
		}
	}

	private float ScrollWheelZoomSpeed
	{
		get
		{
			return scrollWheelZoomSpeed;
		}
	}

	private float PinchZoomSpeed
	{
		get
		{
			return pinchZoomSpeed;
		}
	}

	private AirplaneController CurrentAirplane 
	{
		get 
		{
			// Can be null, so the pointer and heading updates check it before use.
			return AirplanesMaster.Instance.PlayerAirplane;
		}
	}

	private TerrainStreamer CurrentTerrainStreamer 
	{
		get 
		{
			return TerrainStreamer.Instance;
		}
	}

	private Transform CurrentAirplaneTransform
	{
		get 
		{
			if (CurrentAirplane == null) 
			{
				return null;
			}

			return CurrentAirplane.transform;
		}
	}

	private float BaseCheckDPI
	{
		get
		{
			return baseCheckDPI;
		}
	}

	/// <summary>
	/// Set once in Awake and used to scale pinch zoom on touch devices.
	/// </summary>
	private float DPIMultiplier 
	{ 
		get; set;
	}

	/// <summary>
	/// Refreshed at the start of every Update before ControlMapZoom reads its scroll delta.
	/// </summary>
	private PointerEventData ActualPointerData 
	{
		get; set;
	}

	private Vector2 AirplanePositionOnMap 
	{
		get; set; 
	}

	private PointerEventData PointerData 
	{ 
		get; set; 
	}

#region Header Navigation
	/// <summary>
	/// Largest screen distance, in pixels, between press and release that WasPointerClicked still
	/// counts as a click.
	/// </summary>
	[Header ("Navigation")]
	[SerializeField] 
	private float destinationSelectRange = 20.0f;
	
	/// <summary>
	/// Offset added to the cursor's local map position, in the units of the terrain bounds rect,
	/// before it is normalized.
	/// </summary>
	[SerializeField] 
	private Vector2 cursorMapLocationCorrection = new Vector2 (-2.0f, -18.0f);

#endregion

#region Header Zooming

	/// <summary>
	/// Multiplies the pointer's vertical scroll delta on desktop devices.
	/// </summary>
	[Header ("Zooming")]
	[SerializeField] 
	private float scrollWheelZoomSpeed = .8f;

	/// <summary>
	/// Applied with a negative sign to pinch input, and further multiplied by DPIMultiplier.
	/// </summary>
	[SerializeField] 
	private float pinchZoomSpeed = 600;

#endregion

	/// <summary>
	/// Reference DPI that Screen.dpi is divided by to form DPIMultiplier.
	/// </summary>
	private float baseCheckDPI = 96;

#endregion

#region EVENTS
#endregion

#region PUBLIC METHODS

	/// <summary>
	/// The view position is the one last stored by SetPlayerPointerCoordinates; progress is one
	/// minus the remaining distance over the full start-to-end distance. Example: start (0,0), end
	/// (1,0), airplane (0.25,0) gives remaining 0.75, total 1, progress 0.25. The value is not
	/// clamped, so a position farther from the end than the start gives a negative progress.
	/// </summary>
	public void UpdateAirplaneArrowProgress (MapProgressArrowController targetArrow)
	{
		Vector2 currentPosition = (CurrentView as InGameMapView).GetAirplaneMapPosition ();
		Vector2 startPosition = targetArrow.StartPoint;
		Vector2 targetPosition = targetArrow.EndPoint;

		float traveledDistance = Vector2.Distance (currentPosition, targetPosition);
		float currentDistance = Vector2.Distance (startPosition, targetPosition);

		float flightProgress = traveledDistance / currentDistance;

		targetArrow.UpdateFlightProgress (1.0f - flightProgress);
	}

	public void UpdatePlayerHeadingOnMap ()
	{
		if (CurrentAirplane == null) 
		{
			return;
		}

		// The heading is mirrored before it becomes the pointer's z rotation, so 90 becomes 270.
		float currentHeading = CurrentAirplane.CurrentFlyingSystem.CurrentHeadingInDegrees;
		(CurrentView as InGameMapView).UpdatePlayerPointerHeading (360 - currentHeading);
	}

	public void ToggleMap ()
	{
		// The new state is the opposite of the map object's own active flag; the show or hide
		// notification is sent after the view has changed.
		bool newState = !(CurrentView as InGameMapView).MapObject.activeSelf;
		(CurrentView as InGameMapView).SetMapState (newState);

		if (newState == true) 
		{
			GameplayGUIActions.Instance.NotifyOnShowHawaiiMap ();
		} 
		else 
		{
			GameplayGUIActions.Instance.NotifyOnHideHawaiiMap ();
		}
	}

	public void SetMissionMarkerCoordinates (Vector3 worldPosition)
	{
		Vector2 mapPosition = WorldPositionToMapCoordinates (worldPosition);
		(CurrentView as InGameMapView).SetMissionMarkerPosition (mapPosition.x, mapPosition.y);
	}

	public void UpdatePlayerPointerCoordinates ()
	{
		if (CurrentAirplaneTransform == null) 
		{
			return;
		}

		Vector2 mapPosition = WorldPositionToMapCoordinates (CurrentAirplaneTransform.position);
		(CurrentView as InGameMapView).SetPlayerPointerCoordinates (mapPosition.x, mapPosition.y);
	}

	/// <summary>
	/// Only the x and z axes are used, measured from the streamer's current center and divided by
	/// the overall terrain size; altitude is ignored. Example: center (1000,0,1000), size 4000 by
	/// 4000, position (3000,y,2000) gives (0.5, 0.25). Without a streamer the result is
	/// Vector2.zero.
	/// </summary>
	public Vector2 WorldPositionToMapCoordinates (Vector3 sourcePosition)
	{
		if (CurrentTerrainStreamer == null) 
		{
			return Vector2.zero;
		}

		Vector2 overallTerrainSize = new Vector2 (CurrentTerrainStreamer.OverallTerrainWidth, CurrentTerrainStreamer.OverallTerrainHeight);
		Vector2 currentTerrainPosition = new Vector2 (-CurrentTerrainStreamer.CurrentCenterPoint.x + sourcePosition.x, -CurrentTerrainStreamer.CurrentCenterPoint.z + sourcePosition.z);

		return new Vector2 (currentTerrainPosition.x / overallTerrainSize.x, currentTerrainPosition.y / overallTerrainSize.y);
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
		ActualPointerData = EventSystemSelectionController.Instance.GetPointerData ();

		ControlMapZoom ();
	}

	protected override void Awake ()
	{
		base.Awake ();

		// Screen.dpi is 0 when Unity cannot determine it, and then the multiplier falls back to 1;
		// at 192 DPI it is 2.
		DPIMultiplier = Screen.dpi != 0 ? Screen.dpi / BaseCheckDPI : BaseCheckDPI / BaseCheckDPI;
	}

	private void ControlMapZoom ()
	{
		// No zoom input is read while the map object is inactive.
		if (!(CurrentView as InGameMapView).MapObject.activeSelf)
        {
            return;
        }

		float input = ActualPointerData.scrollDelta.y * ScrollWheelZoomSpeed;
		// On anything other than a desktop, pinch input replaces the scroll-wheel value instead of
		// adding to it.
		if (SystemInfo.deviceType != DeviceType.Desktop) 
		{
			input = TouchInputFunction.GetTouchPinchInput () * -PinchZoomSpeed * DPIMultiplier;
		}

		(CurrentView as InGameMapView).ZoomMap (input);
	}

	/// <summary>
	/// Converts the mouse position into the map graphic's local space with a null camera, shifts it
	/// by half the terrain bounds plus the correction, and divides by the bounds size. Example:
	/// bounds 1000 by 800, local point (0,0) becomes (498,382), then (0.498, 0.4775).
	/// </summary>
	private Vector2 GetCurrentLocalCursorPositionOnMap ()
	{
		Rect bounder = (CurrentView as InGameMapView).MapTerrainBounds.rect;

#region Localspace conversion
		RectTransform graphicRectTransform = (CurrentView as InGameMapView).MapGraphic;
		Vector2 mouseLocalMapPosition = Vector2.one;
		RectTransformUtility.ScreenPointToLocalPointInRectangle (graphicRectTransform, Input.mousePosition, null, out mouseLocalMapPosition);
		mouseLocalMapPosition = mouseLocalMapPosition + new Vector2 (bounder.width / 2, bounder.height / 2 ) + CursorMapLocationCorrection;
#endregion

		return new Vector2 (mouseLocalMapPosition.x / bounder.width, mouseLocalMapPosition.y / bounder.height);
	}

	/// <summary>
	/// True only in the frame the left mouse button is released, and only when the release lies
	/// within DestinationSelectRange of the press; it also overwrites PointerData.
	/// </summary>
	private bool WasPointerClicked ()
	{
		PointerData = EventSystemSelectionController.Instance.GetPointerData ();

		float draggedDistance = Vector2.Distance(Input.mousePosition, PointerData.pressPosition);

		if (Input.GetKeyUp (KeyCode.Mouse0) && draggedDistance < DestinationSelectRange) 
		{
			return true;
		}

		return false;
	}
#endregion
}
