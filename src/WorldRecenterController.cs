/*
 * Keeps the player airplane near the world origin: once it passes a per-axis limit, the offset
 * that brings it back is added to OverallOffsetSinceStartup and broadcast through GameplayActions
 * so listeners shift themselves. Until AirplanesMaster provides a player airplane, Update only
 * tries to acquire it as Target.
 */
using UnityEngine;
using Extensions;

public class WorldRecenterController : PropertiesCache
{
	#region STATIC_PROPERTIES
	public static WorldRecenterController Instance { get; set; }
	#endregion

	#region PROPERTIES
	public Vector3 OverallOffsetSinceStartup { get; set; }
	private Transform Target { get; set; }
	[SerializeField]
	private float xLimit = 5000f;
	private float XLimit
	{
		get
		{
			return xLimit;
		}
	}
	[SerializeField]
	private float yLimit = 5000f;
	private float YLimit
	{
		get
		{
			return yLimit;
		}
	}
	[SerializeField]
	private float zLimit = 5000f;
	private float ZLimit
	{
		get
		{
			return zLimit;
		}
	}
	#endregion

	#region UNITY_CALLS
	protected override void Start()
	{
		base.Start();
	}

	protected override void Update()
	{
		base.Update();
		if(Target == null)
		{
			if (AirplanesMaster.Instance != null) { Target = AirplanesMaster.Instance.PlayerAirplane != null ? AirplanesMaster.Instance.PlayerAirplane.transform : null; }
			return;
		}
		CheckIfGlobalRecenterNeeded();
	}

	protected override void Awake()
	{
		base.Awake();
		Instance = this;
	}
	#endregion

	private void CheckIfGlobalRecenterNeeded()
	{
		Vector3 targetPosition = Target.position;

		// Either x or z beyond its limit resets both horizontal axes: a target at (6000, 100, 200)
		// yields offset (-6000, 0, -200).
		if (Mathf.Abs(targetPosition.x) > XLimit || Mathf.Abs(targetPosition.z) > ZLimit)
		{
			Vector3 horizontalRecenterOffset = new Vector3(-targetPosition.x, 0, -targetPosition.z);
			OverallOffsetSinceStartup += horizontalRecenterOffset;
			RecenterWorld(horizontalRecenterOffset);
		}

		// Uses the position read before the horizontal recenter, so a vertical recenter in the
		// same frame sends a separate offset.
		if (Mathf.Abs(targetPosition.y) > YLimit)
		{
			Vector3 verticalRecenterOffset = new Vector3(0, -targetPosition.y, 0);
			OverallOffsetSinceStartup += verticalRecenterOffset;
			RecenterWorld(verticalRecenterOffset);
		}
	}

	private void RecenterWorld(Vector3 direction)
	{
		Debug.Log(Extensions.ExtensionUnityMethods.SetColor("============= The world has been recentered", Color.red));
		if(GameplayActions.Instance != null)
		{
			GameplayActions.Instance.NotifyOnWorldRecenter(direction);
		}
	}
}
