/*
 * Turns the object either steadily about an axis or back and forth about the rotation recorded in
 * Start. AnimationSpeed and WobbleMaxAngle are public and read on every frame, so the click
 * handlers can change them while the object moves.
 */
using UnityEngine;

public class RotateObject : PropertiesCache
{
	public enum ObjectRotationMode
	{
		CONSTANT= 0,
		WOBBLE,
	}


	[Header("Settings")]
	[SerializeField] ObjectRotationMode rotationMode;
	[SerializeField] float animationTimeOffset;


	[Header("Wobble mode settings")]
	[SerializeField] float startAngleOffset;
	[SerializeField] Vector3 rotationAxis= Vector3.forward;
	[SerializeField] float animationSpeed= 1.0f;
	[SerializeField] float wobbleMaxAngle= 30.0f;


	public float WobbleMaxAngle			{get{ return wobbleMaxAngle; } set{ wobbleMaxAngle= value; }}
	public float AnimationSpeed			{get{ return animationSpeed; } set{ animationSpeed= value; }}

	ObjectRotationMode RotationMode		{get{ return rotationMode; }}
	Vector3 RotationAxis				{get{ return rotationAxis; }}
	float AnimationTimeOffset			{get{ return animationTimeOffset; }}
	float StartAngleOffset				{get{ return startAngleOffset; }}
	Quaternion BaseRotation				{get; set;}


	protected override void Start()
	{
		base.Start();

		// The axis is normalized so that its length does not scale the angles. A zero axis stays
		// zero and gives no rotation.
		rotationAxis.Normalize();
		BaseRotation= transform.rotation;
	}


	protected override void Update()
	{
		base.Update();

		switch (RotationMode)
		{
		case ObjectRotationMode.CONSTANT:
			RotateConstantly();
			break;

		case ObjectRotationMode.WOBBLE:
			WobbleMotion();
			break;
		}
	}


	protected override void Awake()
	{
		base.Awake();
	}

	void RotateConstantly()
	{
		// The speed is in degrees per second about the local axis. A speed of 90 turns the object
		// a quarter turn each second.
		transform.Rotate(RotationAxis* AnimationSpeed* Time.deltaTime);
	}

	void WobbleMotion()
	{
		// The rotation is reset to the base on every frame, so the angle is absolute and does not
		// build up. With speed 1 and a maximum of 30, the object swings ±30° around
		// StartAngleOffset about every 6.28 s. AnimationTimeOffset shifts the phase so that copies
		// of the object do not move in step.
		transform.rotation= BaseRotation;
		Vector3 startAngleVector= RotationAxis* StartAngleOffset;
		Vector3 wobbleAngle= RotationAxis* (Mathf.Sin((Time.time+ AnimationTimeOffset)* AnimationSpeed)* WobbleMaxAngle);
		transform.Rotate(wobbleAngle+ startAngleVector);
	}
}
