/*
 * An ObjectTracker whose target is set in Start to the root of its own transform hierarchy.
 */
using UnityEngine;

public class CockpitMapCamera : ObjectTracker 
{
	#region Unity
	
	protected override void Start() {
		base.Start();
		
		Target = transform.root;
	}
	
	protected override void Awake() {
		base.Awake();
	}
	#endregion
}
