/*
 * Every physics step, copies this object's local position into the parent airplane rigidbody's
 * center of mass, and draws a red marker sphere at it in the editor.
 */
using UnityEngine;

[AddComponentMenu("UnityFS/Dynamics/Center Of Gravity")]
public class CenterOfGravity : AircraftAttachment 
{
	#region Unity
	
	protected override void Start() {
		base.Start();
	}
	
	protected override void FixedUpdate() {
		base.FixedUpdate();
		
		if(Parent.CachedRigidbody != null)
			Parent.CachedRigidbody.centerOfMass = transform.localPosition;
	}
	
	public void OnDrawGizmos () {
        Gizmos.color = Color.red;
        Gizmos.DrawSphere(transform.position, 0.1f); 
    }
	#endregion
}
