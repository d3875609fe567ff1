/*
 * Chooses and spawns random mission events and weather prefabs from lists set in the inspector.
 * Indices come from UnityEngine.Random over each list. Weather occurs when a roll falls under the
 * map's weather probability and the tutorial does not block it. An event index for an airplane
 * collection is returned only if some compatible event exists and a roll beats the map's event
 * probability scaled by the collection's failure multiplier. Spawning treats -1 as nothing and
 * allows one live instance of each kind, tracked in the last-spawned fields. Save and Load write
 * and read nothing.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

public class RandomEventsManager : PropertiesCache, ISave {

	public static RandomEventsManager Instance { get; private set; }

	[SerializeField] private List<GameObject> randomEventsMissions;
	[SerializeField] private List<GameObject> randomWeatherComponents;


	public List<GameObject> RandomEventsMissions {
		get { return randomEventsMissions; }
	}

	public List<GameObject> RandomWeatherComponents {
		get { return randomWeatherComponents; }
	}

	private GameObject LastSpawnedRandomEvent { get; set; }
	private GameObject LastSpawnedRandomWeather { get; set; }


	public GameObject GetRandomRandomEvent () {
		// The list must not be empty: Random.Range(0, 0) returns 0, and indexing an empty list
		// throws.
		return RandomEventsMissions[GetRandomRandomEventIndex()];
	}

	public GameObject GetRandomWeatherEvent () {
		return RandomWeatherComponents[GetRandomWeatherIndex()];

	}

	public int GetRandomRandomEventIndex () {
		// The int overload excludes the upper bound, so the result runs from 0 to Count - 1.
		return UnityEngine.Random.Range(0, RandomEventsMissions.Count);
	}

	public int GetRandomWeatherIndex () {
		return UnityEngine.Random.Range(0, RandomWeatherComponents.Count);
	}

	public bool ShouldRandomWeatherOccur () {
		float randomFactor = UnityEngine.Random.Range(0f, 1f);
		if (RandomWeatherComponents.Count > 0 && randomFactor < MapSettings.Instance.RandomWeatherProbability) {
			// During the tutorial's second part, weather is blocked until landing has finished.
			if (!TutorialManager.Instance.IsTutorialSecondPartEnabled || TutorialManager.Instance.IsLandingFinished) {
				return true;
			}
		}
		return false;
	}

	public void SpawnWindDependingOnAirplaneType (AirplaneProperties airplane) {
	}

	public void SpawnRandomWeatherByIndex (int index) {
		// Unity's null check treats a destroyed object as null, so a new weather object can spawn
		// once the previous one is destroyed.
		if (index == -1 || index >= RandomWeatherComponents.Count || LastSpawnedRandomWeather != null) { return; }

		GameObject go = (GameObject)Instantiate(RandomWeatherComponents[index], Vector3.zero, Quaternion.identity);
		Debug.Log(go + " random weather has been spawned");
		LastSpawnedRandomWeather = go;
	}

	public void SpawnRandomEventByIndex (int index) {
		if (index == -1 || index >= RandomEventsMissions.Count || LastSpawnedRandomEvent != null) { return; }

		LastSpawnedRandomEvent = (GameObject)Instantiate(RandomEventsMissions[index], Vector3.zero, Quaternion.identity);
		Debug.Log(LastSpawnedRandomEvent + " random event has been spawned");
	}

	public int GetRandomEventIndexForCollection (InternationalAirplanesCollection airplanesCollection) {
		float multiplier = airplanesCollection.GetCurrentFailureProbabilityMultiplier();
		bool anyCompatible = false;
		// The loop stops at the first compatible event. This ensures the retry loop below has
		// something to find and does not spin forever.
		for (int i = 0; i < RandomEventsMissions.Count && !anyCompatible; i++) {
			anyCompatible = IsEventCompatibleWithAirplane(i, airplanesCollection.CollectionIdentifier);
		}
		if (!anyCompatible) { return -1; }
		int randomEventIndex = GetRandomRandomEventIndex();
		while (!IsEventCompatibleWithAirplane(randomEventIndex, airplanesCollection.CollectionIdentifier)) {
			randomEventIndex = GetRandomRandomEventIndex();
		}
		// With a RandomEventProbability of 0.2 and a multiplier of 1.5, a compatible event is
		// returned about 30% of the time; otherwise the result is -1.
		return (ShouldRandomEventOccur(multiplier)) ? randomEventIndex : -1;
	}

	public void Load (BinaryReader binaryReader) {
		if (binaryReader == null) { return; }

		SetDefaultData();
		try {
		}
		catch (Exception exception) {
			Debug.Log("[RandomEventsManager] zostanie uzupelniony domyslnymi wartosciami.  [" + exception.Message + "]");
		}
	}

	public void Save (BinaryWriter binaryWriter) {
		if (binaryWriter == null) { return; }
	}

	protected override void Start() {
		base.Start();
	}

	protected override void Update() {
		base.Update();
	}

	protected override void Awake() {
		base.Awake();

		Instance = this;
		SetDefaultData();
	}

	protected void OnDestroy () {
	}

	private void SetDefaultData () {
	}

	private bool IsEventCompatibleWithAirplane (int eventIndex, AirplaneManager.AirplaneIdentifiers identifer) {
		// An event without AirplaneIdentifierExcludeTags is compatible with every airplane.
		AirplaneIdentifierExcludeTags excludeTags = RandomEventsMissions[eventIndex].GetComponent<AirplaneIdentifierExcludeTags>();
		if (excludeTags == null) {
			return true;
		}

		foreach (AirplaneManager.AirplaneIdentifiers excludedIdentifier in excludeTags.ExcludedIdentifiers) {
			if (excludedIdentifier == identifer) {
				return false;
			}
		}

		return true;
	}

	private bool ShouldRandomEventOccur (float probabilityMultiplier) {
		float randomFactor = UnityEngine.Random.Range(0f, 1f);
		if (randomFactor < MapSettings.Instance.RandomEventProbability * probabilityMultiplier) {
			return true;
		}

		return false;
	}
}
