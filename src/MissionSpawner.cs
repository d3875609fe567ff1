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

	// --------------------------------- PROPERTIES

	private List<Transform> StartPoints { get { return startPoints; } }
	private List<Transform> WaterStartPoints { get { return waterStartPoints; } }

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

		GameplayActions.Instance.NotifyOnMissionSpawn();
		GameplayActions.Instance.NotifyOnSetStartSettings();
		GameplayActions.Instance.NotifyOnEndSpawnScene();
	}
}
