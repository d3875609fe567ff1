/*
 * Moves this object after a target transform in LateUpdate, which runs after every Update, so the
 * target's movement for the frame is already applied. In axis-tracking mode the object moves
 * toward the target along its own local axes, with the chosen axes zeroed. In fixed-offset mode it
 * is placed at a point given in the target's local space and aimed at a second such point. With no
 * target the object stays where it is.
 */
using UnityEngine;

public class ObjectTracker : PropertiesCache
{
	public enum TrackingModes
	{
		SET_AXIS_TRACKING= 0,
		CUSTOM_FIXED_OFFSET,
	}


	//Settings
	[SerializeField] Transform target;

	[SerializeField] TrackingModes trackingMode;

	Vector3 moveDirection;


	[Header("SetAxisTracking")]
	[SerializeField] bool lockX;
	[SerializeField] bool lockY;
	[SerializeField] bool lockZ;

	[Header("CustomFixedOffset")]
	[SerializeField] Vector3 offset;
	[SerializeField] Vector3 lookAtPointOffset;

	protected Transform Target			{get{ return target; } set{ target= value; }}

	public TrackingModes TrackingMode	{get{ return trackingMode; } set{ trackingMode= value; }}

	public Vector3 MoveDirection		{get{ return moveDirection; } set{ moveDirection= value; }}

	public bool LockX					{get{ return lockX; } set{ lockX= value; }}
	public bool LockY					{get{ return lockY; } set{ lockY= value; }}
	public bool LockZ					{get{ return lockZ; } set{ lockZ= value; }}

	public Vector3 Offset				{get{ return offset; } set{ offset= value; }}
	public Vector3 LookAtPointOffset	{get{ return lookAtPointOffset; } set{ lookAtPointOffset= value; }}



	protected override void Start()
	{
		base.Start();
	}


	protected override void Update()
	{
		base.Update();
	}


	protected virtual void LateUpdate()
	{
		if(Target== null)
		{
			return;
		}


		switch (TrackingMode)
		{
		case TrackingModes.SET_AXIS_TRACKING:
			TrackOnSelectedAxes();
			break;

		case TrackingModes.CUSTOM_FIXED_OFFSET:
			SnapToFixedOffset();
			break;

		default:
			// The message is Polish and says this switch(TrackingMode) value is not handled. Only
			// a mode value outside the enum reaches this branch.
			Debug.LogWarning("switch(TrackingMode) in ObjectTracker nie jest obslugiwany");
			break;
		}
	}


	protected override void Awake()
	{
		base.Awake();
	}




	void TrackOnSelectedAxes()
	{
		// The offset to the target along this object's local axes, in world units. Translate then
		// moves along the object's own axes. For example, with LockY set and the target at local
		// (2, 3, 0), the object moves by (2, 0, 0).
		moveDirection= transform.InverseTransformDirection(Target.position- transform.position);


		if(LockX)
		{
			moveDirection.x= 0.0f;
		}

		if(LockY)
		{
			moveDirection.y= 0.0f;
		}

		if(LockZ)
		{
			moveDirection.z= 0.0f;
		}

		// The vector is kept in the public MoveDirection property and overwritten on every frame.
		transform.Translate(moveDirection);
	}

	void SnapToFixedOffset()
	{
		// The offset is in the target's local space, so it follows the target's rotation and
		// scale. The object then turns to face the look-at point, which is also given in the
		// target's space.
		transform.position= Target.TransformPoint(offset);
		transform.rotation= Quaternion.LookRotation(Target.TransformPoint(lookAtPointOffset)- transform.position);
	}
}
