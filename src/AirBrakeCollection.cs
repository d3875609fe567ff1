/*
 * Deploys and retracts airbrakes by playing an animation forward or backward, and eases extra drag
 * on and off the rigidbody through coroutines. DragAdded records how much drag this component has
 * contributed. Each coroutine step subtracts that amount, moves it toward its target, and adds the
 * new amount back, so drag from other sources is left alone. On every Update below the speed
 * threshold, new drag is blocked and draining starts. TurnOn and TurnOff do nothing while the
 * component is destroyed or disabled.
 */
using UnityEngine;
using System.Collections;

public class AirBrakeCollection : AircraftAttachment 
{
	#region Variables

	[SerializeField] private Animation currentAnimation;
	[SerializeField] private string    animationName;
	[SerializeField] private float     rigidbodyDragToAdd = 0.1f;
	[SerializeField] private float     dragSpeedAdjusting = 1;
	[SerializeField] private float     speedInKnotToDisableDragModifications = 10;
	
	#endregion

	#region Properties

	private Animation CurrentAnimation      { get{return currentAnimation;} }
	private string    AnimationName         { get{return animationName;} }
	private float     RigidbodyDragToAdd    { get{return rigidbodyDragToAdd;} }
	private float     DragAdded             { get; set; }
	private float     DragSpeedAdjusting    { get{return dragSpeedAdjusting;} }
	private float     SpeedInKnotToDisableDragModifications     { get{return speedInKnotToDisableDragModifications;} }
	private bool      IsDragAddBlocked      { get; set; }

	#endregion

	#region API

	public void TurnOn() {
		if(!CanUpdateAirBrakes()) {
			return;
		}
		
		if(CurrentAnimation != null && !string.IsNullOrEmpty(AnimationName)) {
			// ClampForever holds the end pose once playback finishes. Clamping normalizedTime to
			// 0..1 makes a reversal start from the current pose.
			CurrentAnimation[AnimationName].wrapMode = WrapMode.ClampForever;
			CurrentAnimation[AnimationName].speed = 1;
			CurrentAnimation[AnimationName].normalizedTime = Mathf.Clamp01(CurrentAnimation[AnimationName].normalizedTime);
			CurrentAnimation.Play(AnimationName);
		}

		// While low speed blocks drag, the brake animation still plays but no drag is added.
		if(!IsDragAddBlocked) {
			StopAllCoroutines();
			StartCoroutine(AddDragSmoothly());
		}
	}

	public void TurnOff() {
		if(!CanUpdateAirBrakes()) {
			return;
		}
		
		if(CurrentAnimation != null && !string.IsNullOrEmpty(AnimationName)) {
			CurrentAnimation[AnimationName].wrapMode = WrapMode.ClampForever;
			CurrentAnimation[AnimationName].speed = -1;
			CurrentAnimation[AnimationName].normalizedTime = Mathf.Clamp01(CurrentAnimation[AnimationName].normalizedTime);
			CurrentAnimation.Play(AnimationName);
		}

		// Stopping every coroutine first means only one drag coroutine ever runs, so adding and
		// decreasing never fight over DragAdded.
		StopAllCoroutines();
		StartCoroutine(DecreaseDragSmoothly());
	}
	
	#endregion
	
	#region Unity
	
	protected override void Start() {
		base.Start();
	}

	protected override void Update() {
		base.Update();
		DisableDragOnSmallSpeed();
	}

	protected override void Awake() {
		base.Awake();
	}
	
	#endregion

	#region Behavior

	private void DisableDragOnSmallSpeed() {
		if(Parent.CurrentFlyingSystem != null && Parent.CurrentFlyingSystem.SpeedInKnots < SpeedInKnotToDisableDragModifications) {
			IsDragAddBlocked = true;
			// While slow, this restarts the drain every frame. Each restart continues from the
			// current DragAdded and takes one step immediately, so the drain still progresses one
			// step per frame.
			StopAllCoroutines();
			StartCoroutine(DecreaseDragSmoothly());
		} else {
			IsDragAddBlocked = false;
		}
	}

	private bool CanUpdateAirBrakes() {
		if(IsDestroyed || IsDisabled) {
			return false;
		}
		
		return true;
	}
	
	private IEnumerator AddDragSmoothly() {
		// This is the drag change per second. With the defaults of 0.1 drag and an adjusting value
		// of 1, full drag takes about 1 second; an adjusting value of 2 doubles that to about 2
		// seconds.
		float animationSpeed = RigidbodyDragToAdd / DragSpeedAdjusting;

		do {
			CachedRigidbody.drag -= DragAdded;
			
			DragAdded += animationSpeed * Time.deltaTime;
			DragAdded = Mathf.Clamp(DragAdded, 0, RigidbodyDragToAdd);
			
			CachedRigidbody.drag += DragAdded;
			
			yield return null;
		} while(DragAdded != RigidbodyDragToAdd);
	}

	private IEnumerator DecreaseDragSmoothly() {
		float animationSpeed = RigidbodyDragToAdd / DragSpeedAdjusting;

		do {
			CachedRigidbody.drag -= DragAdded;
			
			DragAdded -= animationSpeed * Time.deltaTime;
			DragAdded = Mathf.Clamp(DragAdded, 0, RigidbodyDragToAdd);
			
			CachedRigidbody.drag += DragAdded;
			
			yield return null;
		} while(DragAdded != 0);
	}

	#endregion
}
