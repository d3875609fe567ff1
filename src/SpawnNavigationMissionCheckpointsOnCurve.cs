/*
 * Spawns checkpoint copies along the curve and chains them so each one, on trigger enter, hides
 * itself and reveals the following two. Two marker children, found by the names of
 * activeCheckpoint and nextCheckpoint, show which copy is current and which comes next. Their
 * indices are taken from SourcePrefab and reused on every copy, so the copies must keep the
 * prefab's child order. All copies start inactive except the first two.
 */
using System.Collections.Generic;
using UnityEngine;
using Extensions;

public class SpawnNavigationMissionCheckpointsOnCurve : DrawPrefabsOnCurve
{
	[SerializeField]
	[Header("Extended settings")]
	private Transform activeCheckpoint;

	[SerializeField]
	private Transform nextCheckpoint;

	private Transform ActiveCheckpoint => activeCheckpoint;

	private Transform NextCheckpoint => nextCheckpoint;

	/// <summary>
	/// The number of following checkpoints each trigger reveals.
	/// </summary>
	private int VisibleCheckpointsCount => 2;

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

	protected override void SpawnPrefabsOnCurve()
	{
		// At least three copies are needed; FinishCheckpointsSetup reads children 0 and 1.
		if (!RedrawPrefabs || PrefabsToSpawnCount <= 2)
		{
			return;
		}
		RedrawPrefabs = false;
		PrefabsContainer.ClearChildren();
		float curveTime = 0f;
		for (int i = 0; i < PrefabsToSpawnCount; i++)
		{
			SpawnPrefabOnPathAtTime(SourcePrefab, curveTime);
			curveTime += CurveSpawnInterval;
		}
		// This local hides the component's own transform within the method.
		Transform transform = SourcePrefab.transform;
		int activeCheckpointIndex = -1;
		int nextCheckpointIndex = -1;
		// If several children share a name, the last one wins.
		for (int j = 0; j < transform.childCount; j++)
		{
			if (transform.GetChild(j).name == ActiveCheckpoint.name)
			{
				activeCheckpointIndex = j;
			}
			if (transform.GetChild(j).name == NextCheckpoint.name)
			{
				nextCheckpointIndex = j;
			}
		}
		// Leaves the copies spawned but unwired, and RedrawPrefabs is already cleared.
		if (activeCheckpointIndex == -1 || nextCheckpointIndex == -1)
		{
			Debug.Log("The required meshes were not found under the source prefab");
			return;
		}
		for (int k = 0; k < PrefabsContainer.childCount; k++)
		{
			List<GameObject> nextCheckpoints = new List<GameObject>();
			// Near the end of the chain fewer than two copies follow, so the list can be shorter
			// or empty.
			for (int l = 1; l <= VisibleCheckpointsCount; l++)
			{
				if (k + l < PrefabsContainer.childCount)
				{
					nextCheckpoints.Add(PrefabsContainer.GetChild(k + l).gameObject);
				}
			}
			SetUpMissionCheckpoint(PrefabsContainer.GetChild(k).gameObject, nextCheckpoints, activeCheckpointIndex, nextCheckpointIndex);
		}
		FinishCheckpointsSetup(activeCheckpointIndex, nextCheckpointIndex);
	}

	private void SetUpMissionCheckpoint(GameObject prefab, List<GameObject> objectsToEnable, int activeCheckpointIndex, int nextCheckpointIndex)
	{
		Component_SetObjectStateAfterTriggerInteract_Component checkpointTrigger = prefab.GetComponent<Component_SetObjectStateAfterTriggerInteract_Component>();
		if (checkpointTrigger == null)
		{
			checkpointTrigger = prefab.AddComponent<Component_SetObjectStateAfterTriggerInteract_Component>();
		}
		// For copy k, entering hides k and copy k+1's next marker, and shows copies k+1 and k+2.
		// It also shows k+1's active marker and k+2's next marker, so k+1 becomes current and k+2
		// is flagged as next.
		List<GameObject> objectsToDisable = new List<GameObject>
		{
			prefab
		};
		List<GameObject> objectsToEnableOnEnter = new List<GameObject>(objectsToEnable);
		if (objectsToEnable.Count > 0)
		{
			objectsToDisable.Add(objectsToEnable[0].transform.GetChild(nextCheckpointIndex).gameObject);
			objectsToEnableOnEnter.Add(objectsToEnable[0].transform.GetChild(activeCheckpointIndex).gameObject);
		}
		if (objectsToEnable.Count > 1)
		{
			objectsToEnableOnEnter.Add(objectsToEnable[1].transform.GetChild(nextCheckpointIndex).gameObject);
		}
		checkpointTrigger.ObjectToDisableOnTriggerEnter = objectsToDisable.ToArray();
		checkpointTrigger.ObjectToEnableOnTriggerEnter = objectsToEnableOnEnter.ToArray();
		// Every copy starts inactive; FinishCheckpointsSetup turns the first two back on.
		prefab.SetActive(false);
	}

	/// <summary>
	/// Shows the first copy with its active marker and the second with its next marker, starting
	/// the chain.
	/// </summary>
	private void FinishCheckpointsSetup(int activeCheckpointIndex, int nextCheckpointIndex)
	{
		Transform firstCheckpoint = PrefabsContainer.GetChild(0);
		Transform secondCheckpoint = PrefabsContainer.GetChild(1);
		firstCheckpoint.gameObject.SetActive(true);
		secondCheckpoint.gameObject.SetActive(true);
		firstCheckpoint.GetChild(activeCheckpointIndex).gameObject.SetActive(true);
		secondCheckpoint.GetChild(nextCheckpointIndex).gameObject.SetActive(true);
	}
}
