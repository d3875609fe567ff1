using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Spawner poziomu lotu: na Start tworzy wybrany samolot w punkcie startowym misji (na ladzie lub na wodzie),
/// ustawia jego poczatkowa predkosc i podwozie, tworzy komponenty misji i oglasza kolejne etapy spawnu.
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

	// --------------------------------- UNITY

	protected override void Start()
	{
		base.Start();

		MissionProperties mission = GameMaster.Instance.CurrentMissionPropertiesToSpawn;
		Transform startPoint = (mission.SpawnOnWater ? WaterStartPoints : StartPoints)[mission.StartPointIndex];

		GameObject airplaneModel = Resources.Load<GameObject>(GameMaster.Instance.CurrentAirplaneToSpawn.AirplaneGameModelPath);
		AirplaneController airplane = Instantiate(airplaneModel, startPoint.position, startPoint.rotation).GetComponent<AirplaneController>();
		airplane.SetStartPercentSpeed(mission.StartPercentSpeed);
		airplane.SetStartGearState(mission.IsGearDownOnStart);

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

		GameplayActions.Instance.NotifyOnMissionSpawn();
		GameplayActions.Instance.NotifyOnSetStartSettings();
		GameplayActions.Instance.NotifyOnEndSpawnScene();
	}
}
