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
		if (!RedrawPrefabs || PrefabsToSpawnCount <= 2)
		{
			return;
		}
		RedrawPrefabs = false;
		PrefabsContainer.ClearChildren();
		float num = 0f;
		for (int i = 0; i < PrefabsToSpawnCount; i++)
		{
			SpawnPrefabOnPathAtTime(SourcePrefab, num);
			num += CurveSpawnInterval;
		}
		Transform transform = SourcePrefab.transform;
		int num2 = -1;
		int num3 = -1;
		for (int j = 0; j < transform.childCount; j++)
		{
			if (transform.GetChild(j).name == ActiveCheckpoint.name)
			{
				num2 = j;
			}
			if (transform.GetChild(j).name == NextCheckpoint.name)
			{
				num3 = j;
			}
		}
		if (num2 == -1 || num3 == -1)
		{
			Debug.Log("The required meshes were not found under the source prefab");
			return;
		}
		for (int k = 0; k < PrefabsContainer.childCount; k++)
		{
			List<GameObject> list = new List<GameObject>();
			for (int l = 1; l <= VisibleCheckpointsCount; l++)
			{
				if (k + l < PrefabsContainer.childCount)
				{
					list.Add(PrefabsContainer.GetChild(k + l).gameObject);
				}
			}
			SetUpMissionCheckpoint(PrefabsContainer.GetChild(k).gameObject, list, num2, num3);
		}
		FinishCheckpointsSetup(num2, num3);
	}

	private void SetUpMissionCheckpoint(GameObject prefab, List<GameObject> objectsToEnable, int activeCheckpointIndex, int nextCheckpointIndex)
	{
		Component_SetObjectStateAfterTriggerInteract_Component component_SetObjectStateAfterTriggerInteract_Component = prefab.GetComponent<Component_SetObjectStateAfterTriggerInteract_Component>();
		if (component_SetObjectStateAfterTriggerInteract_Component == null)
		{
			component_SetObjectStateAfterTriggerInteract_Component = prefab.AddComponent<Component_SetObjectStateAfterTriggerInteract_Component>();
		}
		List<GameObject> list = new List<GameObject>
		{
			prefab
		};
		List<GameObject> list2 = new List<GameObject>(objectsToEnable);
		if (objectsToEnable.Count > 0)
		{
			list.Add(objectsToEnable[0].transform.GetChild(nextCheckpointIndex).gameObject);
			list2.Add(objectsToEnable[0].transform.GetChild(activeCheckpointIndex).gameObject);
		}
		if (objectsToEnable.Count > 1)
		{
			list2.Add(objectsToEnable[1].transform.GetChild(nextCheckpointIndex).gameObject);
		}
		component_SetObjectStateAfterTriggerInteract_Component.ObjectToDisableOnTriggerEnter = list.ToArray();
		component_SetObjectStateAfterTriggerInteract_Component.ObjectToEnableOnTriggerEnter = list2.ToArray();
		prefab.SetActive(false);
	}

	private void FinishCheckpointsSetup(int activeCheckpointIndex, int nextCheckpointIndex)
	{
		Transform child = PrefabsContainer.GetChild(0);
		Transform child2 = PrefabsContainer.GetChild(1);
		child.gameObject.SetActive(true);
		child2.gameObject.SetActive(true);
		child.GetChild(activeCheckpointIndex).gameObject.SetActive(true);
		child2.GetChild(nextCheckpointIndex).gameObject.SetActive(true);
	}
}
