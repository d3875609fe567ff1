/*
 * Owns the map UI: it shows and hides the map, places the airplane pointer and mission marker from
 * normalized coordinates, toggles airport markers, and zooms and drag-scrolls the map graphic
 * inside a scroll rect. Zoom is kept as a clamped value; in each Update while the map is active,
 * the graphic is resized from it and the size change becomes a scroll offset. The accumulated drag
 * offset is then applied with clamping, and the mission marker is re-placed so it follows the
 * resized map. Drag deltas come through GameplayInputActions.OnDrag, subscribed in Start and
 * removed in OnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class InGameMapView : View 
{
#region STATIC PROPERTIES
#endregion

#region Header References

	/// <summary>
	/// Root object switched by SetMapState; its own active flag gates this view's Update and the
	/// model's zoom input.
	/// </summary>
	[Header ("=== References ===")]
	[SerializeField]
	private GameObject mapObject;

	/// <summary>
	/// Rect whose width and height define the normalized coordinate space; graphics are parented to
	/// it briefly while being placed.
	/// </summary>
	[SerializeField]
	private RectTransform mapTerrainBounds;

	[SerializeField]
	private List<HawaiiAirportProperties> airportsMarkers;

	[Space(10.0f)]
	[SerializeField]
	private RectTransform airplanePointerGraphic;

	[SerializeField]
	private RectTransform missionMarkerGraphic;

	[Space(10.0f)]
	[SerializeField]
	private RectTransform mapGraphic;

	[SerializeField]
	private ScrollRect mapScrollRect;

#endregion

#region Header Set-up

	/// <summary>
	/// Upper bound for CurrentZoom and the multiplier for how far the map can grow beyond
	/// StartSize.
	/// </summary>
	[Header ("=== Set-up ===")]
	[SerializeField] 
	private float maxZoomScale = 4;

	[SerializeField] 
	private float zoomTime = 0.1f;

#endregion

	private RectTransform MapScrollRectTransform
	{
		get; set;
	}

	/// <summary>
	/// Map graphic size captured in Awake, before any zoom resizing; it is the baseline for every
	/// zoom size.
	/// </summary>
	private Vector2 StartSize 
	{
		get; set;
	}

#region PROPERTIES

	public GameObject MapObject
	{
		get
		{
			return mapObject;
		}
	}

	public RectTransform MapTerrainBounds
	{
		get
		{
			return mapTerrainBounds;
		}
	}

	private List<HawaiiAirportProperties> AirportsMarkers
	{
		get
		{
			return airportsMarkers;
		}
	}

	public RectTransform MapGraphic
	{
		get 
		{
			return mapGraphic;
		}
	}

	public RectTransform AirplanePointerGraphic
	{
		get 
		{
			return airplanePointerGraphic;
		}
	}

	public RectTransform MissionMarkerGraphic
	{
		get 
		{
			return missionMarkerGraphic;
		}
	}

	private float MaxZoomScale
	{
		get 
		{
			return maxZoomScale;
		}
	}

	private float ZoomTime
	{
		get 
		{
			return zoomTime;
		}
	}

	private ScrollRect MapScrollRect
	{
		get 
		{
			return mapScrollRect;
		}
	}

	/// <summary>
	/// Starts at 0, so the map keeps StartSize until the first ZoomMap call, which clamps it to at
	/// least 0.01.
	/// </summary>
	private float CurrentZoom
	{
		get; set;
	}

	private Vector2 CurrentAirplaneMapPosition
	{
		get; set;
	}

	private Vector2 CurrentMissionMarkerMapPosition
	{
		get; set;
	}

	/// <summary>
	/// Pending pixel offset for the map graphic: HandleOnDragEvent overwrites it with the latest
	/// drag delta, ControlMapZooming adds its correction, and ControlMapScrolling consumes it and
	/// resets it to zero.
	/// </summary>
	private Vector2 CurrentMapScrollSpeed
	{
		get; set;
	}

#endregion

#region EVENTS
#endregion

#region PUBLIC METHODS

	public bool IsVisible()
	{
		return MapObject.activeSelf;
	}

	/// <summary>
	/// Stores the position so KeepMissionMarkerPositionOnMap can re-place the marker on each frame
	/// after zooming.
	/// </summary>
	public void SetMissionMarkerPosition (float width, float height)
	{
		MissionMarkerGraphic.gameObject.SetActive (true);

		CurrentMissionMarkerMapPosition = new Vector2 (width, height);
		SetGraphicsPositionOnMap (MissionMarkerGraphic, width, height);
	}

	public void SetPlayerPointerCoordinates (float width, float height)
	{
		CurrentAirplaneMapPosition = new Vector2 (width, height);
		SetGraphicsPositionOnMap (AirplanePointerGraphic, width, height);
		// Only the airplane pointer is held inside its parent's rect; the mission marker is not
		// clamped.
		ClampAirplaneGraphicsPositionToParentBounds (AirplanePointerGraphic);
	}

	public void HideMapMissionMarker ()
	{
		MissionMarkerGraphic.gameObject.SetActive (false);
	}

	/// <summary>
	/// Only the first marker of the given type changes; if no marker matches, nothing happens.
	/// </summary>
	public void SetAirportStateByIdentifier (HawaiiAirportsManager.AirportsType targetAirport, bool state)
	{
		foreach (HawaiiAirportProperties airportProperties in AirportsMarkers) 
		{
			if (airportProperties.AirportType == targetAirport) 
			{
				airportProperties.SetState (state);
				break;
			}
		}
	}

	public void SetMapState(bool state)
	{
		MapObject.SetActive (state);
	}

	/// <summary>
	/// The graphic is parented to the terrain bounds so anchoredPosition is set in that rect's
	/// space, then returned to its parent with its world position kept. Local scale is reset to one
	/// because keeping world position across parents of differing scale changes it.
	/// </summary>
	public void SetGraphicsPositionOnMap (RectTransform graphics, float width, float height)
	{
		Vector2 mapPoint = GetMapPoint (width, height);
		Transform currentParent = graphics.parent;
		graphics.SetParent (MapTerrainBounds, true);
		graphics.anchoredPosition = mapPoint;
		graphics.SetParent (currentParent, true);
		graphics.localScale = Vector3.one;
	}

	public void UpdatePlayerPointerHeading (float heading)
	{
		Vector3 oldEulerAngles = AirplanePointerGraphic.localEulerAngles;
		oldEulerAngles.z = heading;

		AirplanePointerGraphic.localEulerAngles = oldEulerAngles;
	}

	public void ZoomMap (float zoom)
	{
		// Example with maxZoomScale 4: zoom 3.9 plus 0.5 becomes 4, and any large negative input
		// stops at 0.01.
		CurrentZoom = Mathf.Clamp (CurrentZoom + zoom, .01f, MaxZoomScale);
	}

	/// <summary>
	/// Scales the normalized values by the bounds size, with y shifted down by one height. Example:
	/// bounds 1000 by 800 and (0.5, 0.25) give (500, -600), so y runs from -height at 0 to 0 at 1,
	/// matching the pointer clamp range.
	/// </summary>
	public Vector2 GetMapPoint (float width, float height)
	{
		Rect bounder = MapTerrainBounds.rect;

		Vector2 interval = new Vector2 (bounder.width, bounder.height);
		Vector2 result = new Vector2 (interval.x * width, interval.y * ( height - 1.0f ));

		return result;
	}

	public Vector2 GetAirplaneMapPosition ()
	{
		return CurrentAirplaneMapPosition;
	}

#endregion

#region PROTEECTED / PRIVATE METHODS

	protected override void Start ()
	{
		base.Start ();
        
		GameplayInputActions.Instance.OnDrag += HandleOnDragEvent;
	}

	protected override void Update ()
	{
		base.Update ();
		if (!MapObject.activeSelf)
        {
            return;
        }
        
		ControlMapZooming ();
		ControlMapScrolling ();
		KeepMissionMarkerPositionOnMap ();
	}

	protected override void Awake ()
	{
		base.Awake ();
		// Both are cached here before Update first uses them for zoom sizing and scroll clamping.
		StartSize = MapGraphic.sizeDelta;
		MapScrollRectTransform = MapScrollRect.GetComponent<RectTransform> ();
	}

	protected override void OnDestroy ()
	{
		base.OnDestroy ();
		GameplayInputActions.Instance.OnDrag -= HandleOnDragEvent;
	}

	private void HandleOnDragEvent (PointerEventData pointerData)
	{
		CurrentMapScrollSpeed = pointerData.delta;
	}

	/// <summary>
	/// Holds x within 0 to the parent width and y within minus the parent height to 0.
	/// </summary>
	private void ClampAirplaneGraphicsPositionToParentBounds (RectTransform targetGraphic)
	{
		Vector2 airplaneGraphicsPosition = targetGraphic.anchoredPosition;
		RectTransform parentTransform = targetGraphic.parent.GetComponent<RectTransform> ();

		airplaneGraphicsPosition.x = Mathf.Clamp (airplaneGraphicsPosition.x, 0, parentTransform.rect.width);
		airplaneGraphicsPosition.y = Mathf.Clamp (airplaneGraphicsPosition.y, -parentTransform.rect.height, 0);

		targetGraphic.anchoredPosition = airplaneGraphicsPosition;
	}

	private void KeepMissionMarkerPositionOnMap ()
	{
		if (!MissionMarkerGraphic.gameObject.activeSelf) 
		{
			return;
		}

		SetMissionMarkerPosition (CurrentMissionMarkerMapPosition.x, CurrentMissionMarkerMapPosition.y);
	}

	private void ControlMapScrolling ()
	{
		// With more than one touch, panning is skipped so a pinch does not move the map, and the
		// pending offset is kept for a later frame.
		if (Input.touchCount > 1) 
		{
			return;
		}

		Vector2 newPosition = MapGraphic.anchoredPosition;
		newPosition = newPosition + CurrentMapScrollSpeed;
		CurrentMapScrollSpeed = Vector2.zero;

		Vector2 actualCenter = new Vector2 (MapScrollRectTransform.rect.width*0.5f, MapScrollRectTransform.rect.height*0.5f);

		// The allowed range is the viewport center plus or minus half of how much the map exceeds
		// the viewport. Example: viewport width 800 and map width 2000 give center 400 and
		// half-overflow 600, so x stays within -200 to 1000.
		newPosition.x = Mathf.Clamp (newPosition.x,  actualCenter.x - ((MapGraphic.rect.width - MapScrollRectTransform.rect.width) * 0.5f), actualCenter.x + ((MapGraphic.rect.width - MapScrollRectTransform.rect.width) * 0.5f)); 
		newPosition.y = Mathf.Clamp (newPosition.y, actualCenter.y - ((MapGraphic.rect.height - MapScrollRectTransform.rect.height) * 0.5f), actualCenter.y + ((MapGraphic.rect.height - MapScrollRectTransform.rect.height) * 0.5f));

		MapGraphic.anchoredPosition = newPosition;
	}

	private void ControlMapZooming ()
	{
		// New size is StartSize times (1 + MaxZoomScale times CurrentZoom); StartSize 1000 by 800
		// with max 4 and zoom 0.5 gives 3000 by 2400. Growing from 1000 to 3000 is a fraction of
		// 2/3 of the new size, so a map 300 pixels from the viewport center is pushed 200 pixels
		// further out; a shrinking map gives a negative fraction and is pulled toward the center.
		Vector2 maxZoomOut = StartSize * MaxZoomScale;
		Vector2 zoomAmount = new Vector2 (maxZoomOut.x, maxZoomOut.y) * CurrentZoom;
		Vector2 finalSize = new Vector2 (StartSize.x + zoomAmount.x, StartSize.y + zoomAmount.y);
		
		Vector2 originalSizeDelta = MapGraphic.sizeDelta;
		MapGraphic.sizeDelta = finalSize;

		Vector2 increasedZoomValuePercent = new Vector2 ( (MapGraphic.sizeDelta.x - originalSizeDelta.x) / MapGraphic.sizeDelta.x, 
			(MapGraphic.sizeDelta.y - originalSizeDelta.y) / MapGraphic.sizeDelta.y );
		
		Vector2 actualCenter = new Vector2 (MapScrollRectTransform.rect.width*0.5f, MapScrollRectTransform.rect.height*0.5f);
		Vector2 distanceFromCenter = MapGraphic.anchoredPosition - actualCenter;

		CurrentMapScrollSpeed += new Vector2 (distanceFromCenter.x * increasedZoomValuePercent.x, distanceFromCenter.y * increasedZoomValuePercent.y);
	}
#endregion
}
