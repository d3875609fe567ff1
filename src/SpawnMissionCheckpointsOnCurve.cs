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
			float num = 0f;
			for (int i = 0; i < PrefabsToSpawnCount; i++)
			{
				SpawnPrefabOnPathAtTime(SourcePrefab, num);
				num += CurveSpawnInterval;
			}
			for (int j = 0; j < PrefabsContainer.childCount - VisibleCheckpointsCount; j++)
			{
				List<GameObject> list = new List<GameObject>();
				for (int k = 0; k < VisibleCheckpointsCount; k++)
				{
					list.Add(PrefabsContainer.GetChild(j + k + 1).gameObject);
				}
				SetUpMissionCheckpoint(PrefabsContainer.GetChild(j).gameObject, list);
			}
		}
	}

	private void SetUpMissionCheckpoint(GameObject prefab, List<GameObject> objectsToEnable)
	{
		Component_SetObjectStateAfterTriggerInteract_Component component_SetObjectStateAfterTriggerInteract_Component = prefab.GetComponent<Component_SetObjectStateAfterTriggerInteract_Component>();
		if (component_SetObjectStateAfterTriggerInteract_Component == null)
		{
			component_SetObjectStateAfterTriggerInteract_Component = prefab.AddComponent<Component_SetObjectStateAfterTriggerInteract_Component>();
		}
		component_SetObjectStateAfterTriggerInteract_Component.ObjectToDisableOnTriggerEnter = new GameObject[1]
		{
			prefab
		};
		component_SetObjectStateAfterTriggerInteract_Component.ObjectToEnableOnTriggerEnter = objectsToEnable.ToArray();
		component_SetObjectStateAfterTriggerInteract_Component.TriggerToInteract = prefab;
	}
}
