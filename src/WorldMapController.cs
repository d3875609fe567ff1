/*
 * Runs the world map screen: it forwards destination picks, skips, camera tracking and manual
 * take-off or landing missions to the flight, popup and mission managers, and exposes many small
 * show, hide, block and pulse calls that other code uses to drive the screen. Picking a
 * destination is a two-step handshake: HandleWaitForSelectFlightDestination stores an
 * idle-airplane index from a gameplay event, SelectFlightDestination opens a confirmation popup,
 * and its success creates the flight and resets the index to -1. Every frame Update moves the
 * camera target along the tracked flight and pulses the scale of all elements in ScalingElements.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Ekran mapy swiata: przyciski lotnisk (otwieraja okno samolotow na lotnisku), przyciski "Twoja flota" i sklepu,
/// przyciski wyboru celu lotu, kamera sledzaca lot, pominiecie lotu oraz reczny start i ladowanie lotu. Samouczek
/// (TutorialManager) blokuje, ukrywa i wyroznia (pulsowanie skali) elementy ekranu; samoloty na liscie obsluguje
/// ManageAirplanesWindowController.
/// Listy lotnisk sa w kolejnosci InternationalAirportsManager.AirportsCollection.
/// </summary>
public class WorldMapController : PropertiesCache
{
	// --------------------------------- FIELDS

	[Header("Windows")]
	[SerializeField]
	private ManageAirplanesWindowController manageAirplanesWindow;

	[SerializeField]
	private MenuGridController activeFlightsGrid;

	[Header("Buttons")]
	[SerializeField]
	private RectTransform yourFleetButton;

	[SerializeField]
	private RectTransform shopButton;

	[SerializeField]
	private Button hideAirplaneShopButton;

	[SerializeField]
	private GameObject cancelDestinationSelectionButton;

	[SerializeField]
	private RectTransform firstLandingButton;

	/// <summary>
	/// These lists are read by airport index (for example AirportCapacityLabels[FrankfurtIndex]),
	/// so a list without an entry at that index throws when the matching call is made.
	/// </summary>
	[Header("Airports (AirportsCollection order)")]
	[SerializeField]
	private List<Button> airportWindowButtons = new List<Button>();

	[SerializeField]
	private List<RectTransform> airportCapacityLabels = new List<RectTransform>();

	[SerializeField]
	private List<RectTransform> airportPopularityBars = new List<RectTransform>();

	[SerializeField]
	private List<RectTransform> selectedAirportButtons = new List<RectTransform>();

	[SerializeField]
	private List<RectTransform> unreachableAirportButtons = new List<RectTransform>();

	[Header("Camera")]
	[SerializeField]
	private Transform flightTrackingTarget;

	[Header("Scaling")]
	[SerializeField]
	private float scalingAmplitude = 0.2f;

	[SerializeField]
	private float scalingSpeed = 2.0f;

	// --------------------------------- PROPERTIES

	public static WorldMapController Instance { get; private set; }

	private ManageAirplanesWindowController ManageAirplanesWindow { get { return manageAirplanesWindow; } }
	private MenuGridController ActiveFlightsGrid { get { return activeFlightsGrid; } }
	private RectTransform YourFleetButton { get { return yourFleetButton; } }
	private RectTransform ShopButton { get { return shopButton; } }
	private Button HideAirplaneShopButton { get { return hideAirplaneShopButton; } }
	private GameObject CancelDestinationSelectionButton { get { return cancelDestinationSelectionButton; } }
	private RectTransform FirstLandingButton { get { return firstLandingButton; } }
	private List<Button> AirportWindowButtons { get { return airportWindowButtons; } }
	private List<RectTransform> AirportCapacityLabels { get { return airportCapacityLabels; } }
	private List<RectTransform> AirportPopularityBars { get { return airportPopularityBars; } }
	private List<RectTransform> SelectedAirportButtons { get { return selectedAirportButtons; } }
	private List<RectTransform> UnreachableAirportButtons { get { return unreachableAirportButtons; } }
	private Transform FlightTrackingTarget { get { return flightTrackingTarget; } }
	private float ScalingAmplitude { get { return scalingAmplitude; } }
	private float ScalingSpeed { get { return scalingSpeed; } }

	/// <summary>
	/// Looked up on every read rather than cached, so it follows the manager's current airport
	/// collection.
	/// </summary>
	private int FrankfurtIndex
	{
		get { return InternationalAirportsManager.Instance.GetInternationalAirportIndex(AirportProperties.AirportType.FRANKFURT); }
	}

	private int LondonIndex
	{
		get { return InternationalAirportsManager.Instance.GetInternationalAirportIndex(AirportProperties.AirportType.LONDON); }
	}

	/// <summary>
	/// Elementy, ktore aktualnie pulsuja.
	/// </summary>
	private List<Transform> ScalingElements { get; set; }

	/// <summary>
	/// Lot sledzony kamera (null - kamera nie sledzi lotu).
	/// </summary>
	private FlightTunnel TrackedFlight { get; set; }

	/// <summary>
	/// Samolot czekajacy na wybor celu lotu: indeks na liscie stojacych samolotow (-1 - zaden).
	/// </summary>
	private int AirplaneWaitingForDestinationIndex { get; set; }

	/// <summary>
	/// Lotnisko wybrane na cel lotu (okno lotu czeka na potwierdzenie).
	/// </summary>
	private int SelectedDestinationIndex { get; set; }

	/// <summary>
	/// Indexes the current idle-airplane list with the stored index, so it is only meaningful while
	/// AirplaneWaitingForDestinationIndex is not -1 and lies within that list.
	/// </summary>
	private InternationalAirplaneProperties AirplaneWaitingForDestination
	{
		get { return InternationalAirplaneManager.Instance.GetIdleAirplanes()[AirplaneWaitingForDestinationIndex]; }
	}

	// --------------------------------- FLIGHTS

	/// <summary>
	/// Przycisk lotniska na mapie przy wyborze celu lotu (SelectedAirportButtons): okno lotu z paliwem, nagroda i czasem
	/// lotu; po potwierdzeniu startuje samolot czekajacy na cel. Nic, gdy zaden samolot nie czeka lub lot jest niemozliwy.
	/// </summary>
	public void SelectFlightDestination(int airportIndex)
	{
		if (AirplaneWaitingForDestinationIndex == -1)
		{
			return;
		}

		// A null planned flight means this airport cannot be reached; the airplane keeps waiting,
		// so another airport can still be picked.
		FlightTunnel flight = FlightTunnelManager.Instance.GetPlannedFlight(AirplaneWaitingForDestination, airportIndex);
		if (flight == null)
		{
			return;
		}

		System.TimeSpan duration = flight.GetFlightDuration();
		// Stored for the popup's success callback, which reads it later; a second pick before
		// confirming overwrites it.
		SelectedDestinationIndex = airportIndex;

		PopUpManager.Instance.ShowFlyToPopUp(InternationalAirportsManager.Instance.AirportsCollection[airportIndex].AirportLocationName, flight.AirplaneName,
		                                     flight.FlightFuelCost, flight.FlightRewardCash,
		                                     string.Format("{0}:{1:00}:{2:00}", (int)duration.TotalHours, duration.Minutes, duration.Seconds));
		// The callback goes to the popup added just above; only confirmation creates the flight,
		// any other outcome leaves the waiting index unchanged.
		PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(CreateFlightToSelectedDestination);
		GameplayActions.Instance.NotifyOnSelectedFlightDestination(airportIndex);
	}

	/// <summary>
	/// Konczy lot od razu, gdy jest polaczenie z serwerem czasu.
	/// </summary>
	public void TryToSkipFlight(FlightTunnel flight)
	{
		if (!ServerTimeManager.Instance.HaveServerConection)
		{
			return;
		}

		FlightTunnelManager.Instance.SkipFlight(flight);
	}

	/// <summary>
	/// Kamera mapy podaza za samolotem lotu (punkt miedzy lotniskami wedlug postepu lotu).
	/// </summary>
	public void TrackFlightWithCamera(FlightTunnel flight)
	{
		// Stored so Update keeps moving the target; it is positioned before being handed to the
		// camera, so the camera starts from the flight's current point rather than the target's
		// last position.
		TrackedFlight = flight;
		UpdateFlightTrackingTarget();
		WorldMapSceneReferences.Instance.HangarCameraController.SetFollowTarget(FlightTrackingTarget);
	}

	/// <summary>
	/// Przycisk "laduj samemu" lotu gotowego do ladowania: misja ladowania na lotnisku docelowym (po sukcesie premia
	/// za ladowanie, MapSettings).
	/// </summary>
	public void LandFlightManually(FlightTunnel flight)
	{
		if (!flight.IsFlightCompleted)
		{
			return;
		}

		// Set before the mission loads; Start clears it again once the map scene is back.
		SceneFlagsManager.Instance.ActivateIsManualWorldMapLandingFlag();
		StartFlightMission(flight, flight.MissionToSpawnIndex);
	}

	/// <summary>
	/// Przycisk "startuj samemu" lotu: misja startu z lotniska startu.
	/// </summary>
	public void TakeOffFlightManually(FlightTunnel flight)
	{
		SceneFlagsManager.Instance.ActivateIsManualWorldMapTakeOffFlag();
		// Take-off takes its mission from the start airport, whereas landing takes it from the
		// flight itself.
		StartFlightMission(flight, InternationalAirportsManager.Instance.AirportsCollection[flight.StartPointIndex].FlyFromMissionIndex);
	}

	public void FocusCameraOnFirstInternationalTunnelAirplane()
	{
		List<FlightTunnel> flights = FlightTunnelManager.Instance.FlightTunnelsCollection;
		// Does nothing with no flights; otherwise tracks the first flight in the manager's
		// collection order.
		if (flights.Count > 0)
		{
			TrackFlightWithCamera(flights[0]);
		}
	}

	// --------------------------------- WINDOWS

	public void HideShopWindow()
	{
		ManageAirplanesWindow.HideShopWindow();
	}

	public void SetHideAirplaneShopButtonInteraction(bool isInteractable)
	{
		HideAirplaneShopButton.interactable = isInteractable;
	}

	public void SetHideWindowDisableStatus(bool isHideDisabled)
	{
		ManageAirplanesWindow.SetHideWindowDisableStatus(isHideDisabled);
	}

	public void SetShowFlyingAirplanesWindowBlockedStatus(bool isBlocked)
	{
		ManageAirplanesWindow.SetShowFlyingAirplanesWindowBlockedStatus(isBlocked);
	}

	public void SetUpgradeButtonVisibilityState(bool isVisible)
	{
		ManageAirplanesWindow.SetUpgradesButtonVisibility(isVisible);
	}

	public void SetShopButtonVisibilityState(bool isVisible)
	{
		ShopButton.gameObject.SetActive(isVisible);
	}

	public void SetYourFleetButtonVisibilityState(bool isVisible)
	{
		YourFleetButton.gameObject.SetActive(isVisible);
	}

	public void DontShowCancelDestinationSelectionButton()
	{
		CancelDestinationSelectionButton.SetActive(false);
	}

	// --------------------------------- AIRPORT BUTTONS

	/// <summary>
	/// Przyciski lotnisk przestaja otwierac okno samolotow.
	/// </summary>
	public void BlockAllShowingWindowForAirplane()
	{
		// Only interactability changes; the buttons stay visible.
		SetAirportWindowButtonsInteraction(false);
	}

	public void UnblockAllShowingWindowForAirplane()
	{
		SetAirportWindowButtonsInteraction(true);
	}

	public void UnblockSingleShowingWindowForAirplane(AirportProperties.AirportType airportType)
	{
		int index = InternationalAirportsManager.Instance.GetInternationalAirportIndex(airportType);
		// Enables just this airport's button and leaves every other airport button as it was.
		AirportWindowButtons[index].interactable = true;
	}

	public void HideAllUnreachableAirportButtons()
	{
		foreach (RectTransform button in UnreachableAirportButtons)
		{
			button.gameObject.SetActive(false);
		}
	}

	public void ShowOnlyLondonSelectedAirportButton()
	{
		for (int i = 0; i < SelectedAirportButtons.Count; ++i)
		{
			// All other selected-destination buttons are hidden, leaving only London's active.
			SelectedAirportButtons[i].gameObject.SetActive(i == LondonIndex);
		}
	}

	// --------------------------------- INTERNATIONAL AIRPLANES

	public void HideAllInternationalIdleAirplanes()
	{
		ManageAirplanesWindow.HideAllInternationalIdleAirplanes();
	}

	public void ShowIdleInternationalCessna340()
	{
		ManageAirplanesWindow.ShowInternationalIdleAirplane(AirplaneManager.AirplaneIdentifiers.CESSNA_340);
	}

	public void HideAllInternationalAirplaneRecords()
	{
		ManageAirplanesWindow.HideAllInternationalAirplaneRecords();
	}

	public void ShowInternationalCessna340Record()
	{
		ManageAirplanesWindow.ShowInternationalAirplaneRecord(AirplaneManager.AirplaneIdentifiers.CESSNA_340);
	}

	public void ShowCessna340RentIcon()
	{
		ManageAirplanesWindow.ShowInternationalAirplaneRentButton(AirplaneManager.AirplaneIdentifiers.CESSNA_340);
	}

	public void HideCessna340UpgradeIcon()
	{
		RectTransform upgradeButton = ManageAirplanesWindow.GetInternationalAirplaneUpgradeButton(AirplaneManager.AirplaneIdentifiers.CESSNA_340);
		// A null result is tolerated: nothing is hidden then.
		if (upgradeButton != null)
		{
			upgradeButton.gameObject.SetActive(false);
		}
	}

	// --------------------------------- SCALING

	public void StartScalingYourFleet() { StartScaling(YourFleetButton); }
	public void StopScalingYourFleet() { StopScaling(YourFleetButton); }

	public void StartScalingShop() { StartScaling(ShopButton); }
	public void StopScalingShop() { StopScaling(ShopButton); }

	public void StartScalingFirstLandingButton() { StartScaling(FirstLandingButton); }
	public void StopScalingFirstLandingButton() { StopScaling(FirstLandingButton); }

	public void StartScalingFrankfurtCapacity() { StartScaling(AirportCapacityLabels[FrankfurtIndex]); }
	public void StopScalingFrankfurtCapacity() { StopScaling(AirportCapacityLabels[FrankfurtIndex]); }

	public void StartScalingFrankfurtPopularity() { StartScaling(AirportPopularityBars[FrankfurtIndex]); }
	public void StopScalingFrankfurtPopularity() { StopScaling(AirportPopularityBars[FrankfurtIndex]); }

	public void StartScalingFrankfurtShowingWindowForAirplane() { StartScaling(AirportWindowButtons[FrankfurtIndex].transform); }
	public void StopScalingFrankfurtShowingWindowForAirplane() { StopScaling(AirportWindowButtons[FrankfurtIndex].transform); }

	public void StartScalingAllSelectedAirportButtons() { SetScaling(SelectedAirportButtons, true); }
	public void StopScalingAllSelectedAirportButtons() { SetScaling(SelectedAirportButtons, false); }

	public void StartScalingAllUnreachableAirportButtons() { SetScaling(UnreachableAirportButtons, true); }
	public void StopScalingAllUnreachableAirportButtons() { SetScaling(UnreachableAirportButtons, false); }

	public void StartScalingCessna340RentIcon()
	{
		StartScaling(ManageAirplanesWindow.GetInternationalAirplaneRentButton(AirplaneManager.AirplaneIdentifiers.CESSNA_340));
	}

	public void StopScalingCessna340RentIcon()
	{
		StopScaling(ManageAirplanesWindow.GetInternationalAirplaneRentButton(AirplaneManager.AirplaneIdentifiers.CESSNA_340));
	}

	public void StartScalingCessna340ToFlyIcon()
	{
		StartScaling(ManageAirplanesWindow.GetInternationalAirplaneFlyToButton(AirplaneManager.AirplaneIdentifiers.CESSNA_340));
	}

	public void StopScalingCessna340ToFlyIcon()
	{
		StopScaling(ManageAirplanesWindow.GetInternationalAirplaneFlyToButton(AirplaneManager.AirplaneIdentifiers.CESSNA_340));
	}

	/// <summary>
	/// Pulsuja przyciski pominiecia lotu na liscie aktywnych lotow.
	/// </summary>
	public void StartPulsingSkipFlightOnActiveFlightList()
	{
		// Only tiles loaded at this moment start pulsing; tiles created later are not added.
		foreach (GameObject tile in ActiveFlightsGrid.GetLoadedTilesCollection())
		{
			StartScaling(tile.GetComponent<WorldMapActiveFlightTileView>().SkipFlightButton);
		}
	}

	// --------------------------------- UNITY

	protected override void Awake()
	{
		base.Awake();

		Instance = this;
		ScalingElements = new List<Transform>();
		// -1 is the no-airplane-waiting value tested by SelectFlightDestination, set here before
		// any wait event can arrive.
		AirplaneWaitingForDestinationIndex = -1;
	}

	protected override void Start()
	{
		base.Start();

		// Subscribed in Start and removed in OnDestroy, so GameplayActions.Instance must exist at
		// both points.
		GameplayActions.Instance.OnWaitForSelectFlightDestination += HandleWaitForSelectFlightDestination;

		// Reczny lot (StartFlightMission) skonczyl sie powrotem na mape.
		SceneFlagsManager.Instance.DisableIsManualWorldMapTakeOffFlag();
		SceneFlagsManager.Instance.DisableIsManualWorldMapLandingFlag();
		GameplayGUIActions.Instance.NotifyOnShowWorldMapMenu();
	}

	protected void OnDestroy()
	{
		GameplayActions.Instance.OnWaitForSelectFlightDestination -= HandleWaitForSelectFlightDestination;
	}

	protected override void Update()
	{
		base.Update();

		// Recomputed every frame because the tracked flight's progress keeps changing.
		UpdateFlightTrackingTarget();
		UpdateScaling();
	}

	// --------------------------------- PRIVATE METHODS

	/// <summary>
	/// Start samolotu z okna floty (ManageAirplanesWindowController.TryToCreateFlightForAirplane): gracz wybiera teraz cel na mapie.
	/// </summary>
	private void HandleWaitForSelectFlightDestination(int airplaneIndex)
	{
		// The index refers to the idle-airplane list that AirplaneWaitingForDestination reads.
		AirplaneWaitingForDestinationIndex = airplaneIndex;
	}

	private void CreateFlightToSelectedDestination()
	{
		// Uses SelectedDestinationIndex from the latest SelectFlightDestination call, then resets
		// the waiting index so further map clicks are ignored until the next wait event.
		FlightTunnelManager.Instance.CreateFlight(AirplaneWaitingForDestination, SelectedDestinationIndex);
		AirplaneWaitingForDestinationIndex = -1;
	}

	/// <summary>
	/// Misja lotu (indeks w MissionManager.GetAvailableMissions) startuje jak misja z hangaru; lot jest ostatnio
	/// rozpoczetym lotem (poziom lotu bierze z niego zdarzenie losowe i pogode), a wyjscie z misji wraca na mape swiata.
	/// </summary>
	private void StartFlightMission(FlightTunnel flight, int missionIndex)
	{
		FlightTunnelManager.Instance.LastLaunchedFlightTunnel = flight;
		SceneFlagsManager.Instance.ActivateLoadWorldMapOnMissionExitFlag();

		// missionIndex is looked up in the list of missions available right now, so it must be
		// valid for that list at the moment of the call.
		GameMaster.Instance.CurrentMissionPropertiesToSpawnPath = MissionManager.Instance.GetAvailableMissions()[missionIndex].ResourcePath;
		GameMaster.Instance.CurrentAirplaneToSpawn = AirplaneManager.Instance.GetAirplaneByIdentifier(flight.AirplaneIdentifier);
		GameMaster.Instance.StartCurrentMissionPropertiesLevelToLoad();
	}

	private void SetAirportWindowButtonsInteraction(bool isInteractable)
	{
		foreach (Button button in AirportWindowButtons)
		{
			button.interactable = isInteractable;
		}
	}

	private void SetScaling(List<RectTransform> elements, bool isScaling)
	{
		foreach (RectTransform element in elements)
		{
			if (isScaling)
			{
				StartScaling(element);
			}
			else
			{
				StopScaling(element);
			}
		}
	}

	private void StartScaling(Transform element)
	{
		// The Contains check keeps each element listed once, so repeated starts do not add it
		// again; null is ignored.
		if (element != null && !ScalingElements.Contains(element))
		{
			ScalingElements.Add(element);
		}
	}

	private void StopScaling(Transform element)
	{
		// Remove returns false for elements that are not pulsing, so their scale is left as is;
		// removed ones are reset to exactly 1.
		if (element != null && ScalingElements.Remove(element))
		{
			element.localScale = Vector3.one;
		}
	}

	/// <summary>
	/// Skala pulsuje miedzy 1 a 1 + ScalingAmplitude (czas bez skali czasu: dziala tez przy pauzie).
	/// Zniszczone elementy (np. kafelki odswiezonej listy) wypadaja z listy.
	/// </summary>
	private void UpdateScaling()
	{
		ScalingElements.RemoveAll(element => element == null);

		// One shared phase for all elements, so they pulse in step; with amplitude 0.2 and speed 2
		// at unscaled time 0.25 s, PingPong(0.5, 1) is 0.5 and the scale is 1.1.
		float scale = 1.0f + ScalingAmplitude * Mathf.PingPong(Time.unscaledTime * ScalingSpeed, 1.0f);
		foreach (Transform element in ScalingElements)
		{
			element.localScale = Vector3.one * scale;
		}
	}

	private void UpdateFlightTrackingTarget()
	{
		// With no tracked flight the target keeps its last position.
		if (TrackedFlight == null)
		{
			return;
		}

		List<AirportProperties> airports = InternationalAirportsManager.Instance.AirportsCollection;
		Vector3 start = airports[TrackedFlight.StartPointIndex].transform.position;
		Vector3 destination = airports[TrackedFlight.DestinationPointIndex].transform.position;

		// FlightProgress is the lerp factor: 0 puts the target on the start airport, 1 on the
		// destination, 0.5 halfway; Vector3.Lerp clamps it to 0..1.
		FlightTrackingTarget.position = Vector3.Lerp(start, destination, TrackedFlight.FlightProgress);
	}
}
