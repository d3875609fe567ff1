/*
 * Base for objects that follow world recentering: subscribes to GameplayActions in Start,
 * unsubscribes on destroy, and by default moves its transform by the offset.
 */
using UnityEngine;

public class WorldRecenterListener : PropertiesCache
{
	#region UNITY_CALLS
	protected override void Start()
	{
		base.Start();
		GameplayActions.Instance.OnWorldRecenter += OnWorldRecenterListener;
	}

	protected override void Update()
	{
		base.Update();
	}

	protected override void Awake()
	{
		base.Awake();
	}

	protected virtual void OnDestroy()
	{
		GameplayActions.Instance.OnWorldRecenter -= OnWorldRecenterListener;
	}
	#endregion

	protected virtual void OnWorldRecenterListener(Vector3 direction)
	{
		transform.position += direction;
	}
}
