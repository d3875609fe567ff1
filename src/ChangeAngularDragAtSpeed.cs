/*
 * Each frame, eases the airplane rigidbody's angular drag toward a speed-dependent target. It uses
 * the input curve while pitch or roll force is outside its dead zone, and the default curve
 * otherwise. The step size is a curve evaluated at the signed gap between the target and the
 * current drag, multiplied by frame time. MoveTowards then moves the drag by that step without
 * overshooting the target. The frame is skipped when there is no controller or flying system.
 */
using UnityEngine;

public class ChangeAngularDragAtSpeed : PropertiesCache 
{
	#region Variables

	[SerializeField] private AirplaneController currentAirplaneController;
	
	[Space(10)]
	[SerializeField] private AnimationCurve defaultAngularDragForSpeedInKnot;
	[SerializeField] private AnimationCurve inputAngularDragForSpeedInKnot;
	
	[Space(10)]
	[SerializeField] private float pitchTurningForceToIgnore = 0.01f;
	[SerializeField] private float rollTurningForceToIgnore = 0.01f;
	
	[Space(10)]
	[SerializeField] private AnimationCurve angularDragDifferenceLerpSpeedPerSecond    = AnimationCurve.Linear(0, 1, 1, 1);
	
	#endregion

	#region Properties

	private AirplaneController CurrentAirplaneController  { get{return currentAirplaneController;} }
	private AnimationCurve     DefaultAngularDragForSpeedInKnot     { get{return defaultAngularDragForSpeedInKnot;} }
	private float              PitchTurningForceToIgnore     { get{return pitchTurningForceToIgnore;} }
	private float              RollTurningForceToIgnore      { get{return rollTurningForceToIgnore;} }
	private AnimationCurve     InputAngularDragForSpeedInKnot     { get{return inputAngularDragForSpeedInKnot;} }
	private AnimationCurve     AngularDragDifferenceLerpSpeedPerSecond    { get{return angularDragDifferenceLerpSpeedPerSecond;} }

	private float CurrentPitchInputValue { get; set; }
	private float CurrentRollInputValue { get; set; }
	private float CurrentSpeedInKnot { get; set; }
	
	private float NewAngularDragValue    { get; set; }
	private float CurrentLerpSpeedPerSecond    { get; set; }

	#endregion

	#region Unity

	protected override void Start() {
		base.Start();
	}

	protected override void Update() {
		base.Update();

		if(CurrentAirplaneController == null || CurrentAirplaneController.CurrentFlyingSystem == null) {
			return;
		}

		CurrentPitchInputValue = CurrentAirplaneController.CurrentFlyingSystem.PitchTurningForce;
		CurrentRollInputValue = CurrentAirplaneController.CurrentFlyingSystem.RollTurningForce;
		CurrentSpeedInKnot = CurrentAirplaneController.CurrentFlyingSystem.SpeedInKnots;

		// Either axis alone selects the input curve. With the 0.01 defaults, a pitch force of
		// -0.02 counts, but 0.005 on both axes does not.
		if(Mathf.Abs(CurrentPitchInputValue) > PitchTurningForceToIgnore || Mathf.Abs(CurrentRollInputValue) > RollTurningForceToIgnore) {
			NewAngularDragValue = InputAngularDragForSpeedInKnot.Evaluate(CurrentSpeedInKnot);
		} else {
			NewAngularDragValue = DefaultAngularDragForSpeedInKnot.Evaluate(CurrentSpeedInKnot);
		}
		
		// The curve's input is the signed gap, so rising and falling drag can use different rates.
		// The default curve is flat at 1, giving one drag unit per second in either direction.
		CurrentLerpSpeedPerSecond = AngularDragDifferenceLerpSpeedPerSecond.Evaluate(NewAngularDragValue - CurrentAirplaneController.CachedRigidbody.angularDrag);
		CurrentLerpSpeedPerSecond *= Time.deltaTime;

		// For example, a drag of 0.5, a target of 2, a rate of 1 and a deltaTime of 0.02 give 0.52
		// this frame.
		CurrentAirplaneController.CachedRigidbody.angularDrag = Mathf.MoveTowards(CurrentAirplaneController.CachedRigidbody.angularDrag, NewAngularDragValue, CurrentLerpSpeedPerSecond);
	}

	protected override void Awake() {
		base.Awake();
	}

	#endregion
}
