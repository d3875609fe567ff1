/*
 * Each frame, pushes the airplane's rigidbody along a fixed direction, scaled by a speed-dependent
 * curve. Update calls AddForce, which reads speed and relative height from the controller's
 * current flying system. It uses the low-altitude curve when the relative height is at or below
 * the threshold, and the default curve otherwise. It can then scale the force by frame time before
 * applying it. A missing controller or flying system skips the frame.
 */
using UnityEngine;

public class AddForceAtSpeed : PropertiesCache 
{
	#region Variables

	[SerializeField] private AirplaneController currentAirplaneController;
	[SerializeField] private Vector3            forceDirection;

	[Space(10)]
	[SerializeField] private AnimationCurve defaultForceValueForSpeedInKnot;

	[Space(10)]
	[SerializeField] private AnimationCurve relativeAltitudeForceValueForSpeedInKnot;
	[SerializeField] private float          maxRelativeHeightInFeetsToUseRelativeAltitudeForceValueForSpeedInKnot = 10;

	[Space(10)]
	[SerializeField] private bool useDeltaTime = true;

	#endregion

	#region Properties

	private AirplaneController CurrentAirplaneController   { get{return currentAirplaneController;} }
	private Vector3            ForceDirection              { get{return forceDirection;} }
	private AnimationCurve     DefaultForceValueForSpeedInKnot     { get{return defaultForceValueForSpeedInKnot;} }
	private AnimationCurve     RelativeAltitudeForceValueForSpeedInKnot     { get{return relativeAltitudeForceValueForSpeedInKnot;} }
	private float              MaxRelativeHeightInFeetsToUseRelativeAltitudeForceValueForSpeedInKnot  { get{return maxRelativeHeightInFeetsToUseRelativeAltitudeForceValueForSpeedInKnot;} }
	private bool               UseDeltaTime       { get{return useDeltaTime;} }
	
	/// <summary>
	/// Both values are rebuilt from scratch on each AddForce call and hold only the last frame's
	/// result.
	/// </summary>
	private Vector3 CurrentForceToAdd       { get; set; }
	private float   CurrentSpeedInKnots     { get; set; }

	#endregion

	#region Unity

	protected override void Start() {
		base.Start();
	}
	
	protected override void Update() {
		base.Update();

		AddForce();
	}
	
	protected override void Awake() {
		base.Awake();
	}

	#endregion

	#region Behavior

	private void AddForce() {
		if(CurrentAirplaneController == null) {
			return;
		}
		
		FlyingSystem flyingSystem = CurrentAirplaneController.CurrentFlyingSystem;
		if(flyingSystem == null) {
			return;
		}
		
		CurrentSpeedInKnots = flyingSystem.SpeedInKnots;
		CurrentForceToAdd = ForceDirection;
		
		// The comparison is inclusive: with the default threshold of 10, a relative height of
		// exactly 10 feet still uses the low-altitude curve.
		if(flyingSystem.RelativeHeightInFeets <= MaxRelativeHeightInFeetsToUseRelativeAltitudeForceValueForSpeedInKnot) {
			CurrentForceToAdd *= RelativeAltitudeForceValueForSpeedInKnot.Evaluate(CurrentSpeedInKnots);
		} else {
			CurrentForceToAdd *= DefaultForceValueForSpeedInKnot.Evaluate(CurrentSpeedInKnots);
		}
		
		// AddForce runs once per frame, so scaling by frame time keeps the total push per second
		// from growing with frame rate. For example, a direction of (0,0,100), a curve value of
		// 0.5 and a deltaTime of 0.02 give (0,0,1).
		if(UseDeltaTime) {
			CurrentForceToAdd *= Time.deltaTime;
		}
		
		CurrentAirplaneController.CachedRigidbody.AddForce(CurrentForceToAdd);
	}

	#endregion
}
