/*
 * Spawns SourcePrefab copies along the curve, but only while RedrawPrefabs is set, and clears that
 * flag. Each copy is wired so that on trigger enter it disables itself and enables the next
 * VisibleCheckpointsCount copies.
 */
using System.Collections.Generic;
using UnityEngine;
using Extensions;

public class SpawnMissionCheckpointsOnCurve : DrawPrefabsOnCurve
{
	[SerializeField]
	[Header("Extended settings")]
	[Range(1f, 3f)]
	private int visibleCheckpointsCount = 1;

	private int VisibleCheckpointsCount => visibleCheckpointsCount;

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
		if (RedrawPrefabs)
		{
			RedrawPrefabs = false;
			PrefabsContainer.ClearChildren();
			float curveTime = 0f;
			for (int i = 0; i < PrefabsToSpawnCount; i++)
			{
				SpawnPrefabOnPathAtTime(SourcePrefab, curveTime);
				curveTime += CurveSpawnInterval;
			}
			// The last VisibleCheckpointsCount copies get no setup. With 5 copies and a count of
			// 2, copies 0–2 are wired, copy 2 enables 3 and 4, and copies 3 and 4 have none.
			for (int j = 0; j < PrefabsContainer.childCount - VisibleCheckpointsCount; j++)
			{
				List<GameObject> nextCheckpoints = new List<GameObject>();
				for (int k = 0; k < VisibleCheckpointsCount; k++)
				{
					nextCheckpoints.Add(PrefabsContainer.GetChild(j + k + 1).gameObject);
				}
				SetUpMissionCheckpoint(PrefabsContainer.GetChild(j).gameObject, nextCheckpoints);
			}
		}
	}

	private void SetUpMissionCheckpoint(GameObject prefab, List<GameObject> objectsToEnable)
	{
		Component_SetObjectStateAfterTriggerInteract_Component checkpointTrigger = prefab.GetComponent<Component_SetObjectStateAfterTriggerInteract_Component>();
		if (checkpointTrigger == null)
		{
			checkpointTrigger = prefab.AddComponent<Component_SetObjectStateAfterTriggerInteract_Component>();
		}
		// The checkpoint is its own trigger and disables only itself.
		checkpointTrigger.ObjectToDisableOnTriggerEnter = new[] { prefab };
		checkpointTrigger.ObjectToEnableOnTriggerEnter = objectsToEnable.ToArray();
		checkpointTrigger.TriggerToInteract = prefab;
	}
}
