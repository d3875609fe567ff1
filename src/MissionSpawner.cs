using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Spawner poziomu lotu: na Start tworzy wybrany samolot w punkcie startowym misji (na ladzie lub na wodzie),
/// ustawia jego wlasciwosci, poczatkowa predkosc i podwozie, tworzy komponenty misji i oglasza kolejne etapy spawnu;
/// zegar misji liczy czas lotu (skalowany) od spawnu do sukcesu lub porazki.
/// </summary>
public class MissionSpawner : PropertiesCache
{
	// --------------------------------- FIELDS

	[SerializeField]
	private List<Transform> startPoints = new List<Transform>();
	[SerializeField]
	private List<Transform> waterStartPoints = new List<Transform>();
	[SerializeField]
	private MapProgressArrowController flightArrow;

	// --------------------------------- PROPERTIES

	private List<Transform> StartPoints { get { return startPoints; } }
	private List<Transform> WaterStartPoints { get { return waterStartPoints; } }
	private MapProgressArrowController FlightArrow { get { return flightArrow; } }
	private bool IsMissionFinished { get; set; }

	// --------------------------------- UNITY

	protected override void Start()
	{
		base.Start();

		MissionProperties mission = GameMaster.Instance.CurrentMissionPropertiesToSpawn;
		Transform startPoint = (mission.SpawnOnWater ? WaterStartPoints : StartPoints)[mission.StartPointIndex];

		GameObject airplaneModel = Resources.Load<GameObject>(GameMaster.Instance.CurrentAirplaneToSpawn.AirplaneGameModelPath);
		AirplaneController airplane = Instantiate(airplaneModel, startPoint.position, startPoint.rotation).GetComponent<AirplaneController>();
		airplane.SetReferenceAirplaneProperties(GameMaster.Instance.CurrentAirplaneToSpawn);
		airplane.SetStartPercentSpeed(mission.StartPercentSpeed);
		airplane.SetStartGearState(mission.IsGearDownOnStart);
		GameplayActions.Instance.OnAirplaneSpawn += SetAirplaneStartVelocity;

		if (TerrainStreamer.Instance != null)
		{
			TerrainStreamer.Instance.SetTerrainStartingPoint(startPoint.position);
		}

		foreach (GameObject missionComponent in mission.MissionComponentsToSpawn)
		{
			Instantiate(missionComponent);
		}

		// Lot mapy swiata (start lub ladowanie recznie): zdarzenie losowe lotu, aktualna pogoda celu, strzalka lotu na mapie.
		if (SceneFlagsManager.Instance.LoadWorldMapOnMissionExitFlag)
		{
			FlightTunnel flight = FlightTunnelManager.Instance.LastLaunchedFlightTunnel;
			List<AirportProperties> airports = InternationalAirportsManager.Instance.AirportsCollection;

			InternationalAirportsManager.Instance.UpdateWeatherOnAllAirports();
			RandomEventsManager.Instance.SpawnRandomEventByIndex(flight.RandomEventToSpawnIndex);
			RandomEventsManager.Instance.SpawnRandomWeatherByIndex(airports[flight.DestinationPointIndex].CurrentRandomWeatherIndex);
			FlightArrow.SetArrowStartEndPoints(FlightArrow.CachedRectTransform, airports[flight.StartPointIndex].transform.position,
			                                   airports[flight.DestinationPointIndex].transform.position);
		}

		MissionManager.Instance.ResetCurrentMissionTime();
		GameplayActions.Instance.OnMissionSuccess += FinishMission;
		GameplayActions.Instance.OnMissionFail += FinishMission;
		GameplayActions.Instance.NotifyOnMissionSpawn();
		GameplayActions.Instance.NotifyOnSetStartSettings();
		GameplayActions.Instance.NotifyOnEndSpawnScene();
	}

	protected override void Update()
	{
		base.Update();

		if (!IsMissionFinished)
		{
			MissionManager.Instance.AddCurrentMissionTime(Time.deltaTime);
		}
	}

	protected virtual void OnDestroy()
	{
		GameplayActions.Instance.OnAirplaneSpawn -= SetAirplaneStartVelocity;
		GameplayActions.Instance.OnMissionSuccess -= FinishMission;
		GameplayActions.Instance.OnMissionFail -= FinishMission;
	}

	// --------------------------------- PRIVATE

	// Po starcie samolotu (jego systemy i ulepszenia juz sa): predkosc poczatkowa misji jako czesc predkosci maksymalnej,
	// jak obroty startowe silnikow w ThrottleSystem.SetStartEnginesRPM.
	private void SetAirplaneStartVelocity()
	{
		GameplayActions.Instance.OnAirplaneSpawn -= SetAirplaneStartVelocity;
		AirplaneController airplane = AirplanesMaster.Instance.PlayerAirplane;

		if (airplane.CurrentThrottleSystem != null)
		{
			float startSpeedInKnots = airplane.CurrentThrottleSystem.MaxSpeedInKnot * GameMaster.Instance.CurrentMissionPropertiesToSpawn.StartPercentSpeed;
			airplane.CachedRigidbody.velocity = airplane.transform.forward * startSpeedInKnots / Conversions.MetersPerSecondToKnots;
		}
	}

	private void FinishMission()
	{
		IsMissionFinished = true;
	}
}
