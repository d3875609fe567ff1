/*
 * Once in Start, fetches the required WheelCollider and gives it a tiny nonzero motor torque;
 * Update leaves it untouched afterwards.
 */
using UnityEngine;

[RequireComponent(typeof(WheelCollider))]
public class WheelColliderHack : PropertiesCache 
{
	private WheelCollider targetCollider;
	
	protected override void Start()
	{
		base.Start();
		
		targetCollider = 	 GetComponent<WheelCollider>();
		targetCollider.motorTorque = 1e-8f;
	}
	
	protected override void Update()
	{
		base.Update();
	}
	
	protected override void Awake()
	{
		base.Awake();
		
		
	}
}
