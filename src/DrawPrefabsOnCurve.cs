using Extensions;
using UnityEngine;

/// <summary>
/// Spawns copies of a prefab along a curve: the curve is a path transform whose children are its
/// points (GetPointOnPathByTime), the copies go under PrefabsContainer at every CurveSpawnInterval
/// of path time, each facing along the path. The spawn runs on the next update after RedrawPrefabs
/// is set (it is set at first); subclasses override SpawnPrefabsOnCurve to set the copies up.
/// </summary>
public class DrawPrefabsOnCurve : PropertiesCache
{
	// --------------------------------- FIELDS

	[Header("Curve settings")]
	[SerializeField] private Transform curve;
	[SerializeField] private GameObject sourcePrefab;
	[SerializeField] private Transform prefabsContainer;
	[SerializeField] private int prefabsToSpawnCount = 10;
	[SerializeField] private float curveSpawnInterval = 0.1f;
	[SerializeField] private bool redrawPrefabs = true;

	// --------------------------------- PROPERTIES

	protected Transform Curve
	{
		get { return curve; }
	}

	protected GameObject SourcePrefab
	{
		get { return sourcePrefab; }
	}

	protected Transform PrefabsContainer
	{
		get { return prefabsContainer; }
	}

	protected int PrefabsToSpawnCount
	{
		get { return prefabsToSpawnCount; }
	}

	protected float CurveSpawnInterval
	{
		get { return curveSpawnInterval; }
	}

	protected bool RedrawPrefabs
	{
		get { return redrawPrefabs; }
		set { redrawPrefabs = value; }
	}

	// --------------------------------- MONOBEHAVIOUR METHODS

	protected override void Start()
	{
		base.Start();
	}

	protected override void Update()
	{
		base.Update();

		SpawnPrefabsOnCurve();
	}

	protected override void Awake()
	{
		base.Awake();
	}

	// --------------------------------- PROTECTED METHODS

	protected virtual void SpawnPrefabsOnCurve()
	{
		if (!RedrawPrefabs)
		{
			return;
		}

		RedrawPrefabs = false;

		// The old copies leave the container at once (Destroy takes effect at the end of the frame).
		for (int i = PrefabsContainer.childCount - 1; i >= 0; i--)
		{
			Transform spawnedPrefab = PrefabsContainer.GetChild(i);
			spawnedPrefab.SetParent(null);
			Destroy(spawnedPrefab.gameObject);
		}

		float time = 0.0f;

		for (int i = 0; i < PrefabsToSpawnCount; i++)
		{
			SpawnPrefabOnPathAtTime(SourcePrefab, time);
			time += CurveSpawnInterval;
		}
	}

	/// <summary>
	/// Spawns one copy of the prefab under PrefabsContainer at the given path time, facing along the path.
	/// </summary>
	protected GameObject SpawnPrefabOnPathAtTime(GameObject prefab, float time)
	{
		Vector3 position = Curve.GetPointOnPathByTime(time);
		Vector3 direction = Curve.GetPointOnPathByTime(time + CurveSpawnInterval * 0.5f) - position;
		Quaternion rotation = (direction.sqrMagnitude > 0.0f) ? Quaternion.LookRotation(direction) : prefab.transform.rotation;

		GameObject spawnedPrefab = Instantiate(prefab, position, rotation);
		spawnedPrefab.transform.SetParent(PrefabsContainer, true);

		return spawnedPrefab;
	}
}
