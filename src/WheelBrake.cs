/*
 * Drives a WheelCollider's brake torque from a brake impulse, a torque value and an efficiency
 * factor, and plays brake sounds. Callers set the impulse, torque and efficiency through the
 * public methods, and Update writes the result to the collider every frame. Near standstill with
 * engine RPM high, the brakes are released and a tiny motor torque is set instead. Brake sounds
 * fire only when the grounded brake torque changes to a new positive value.
 */
using UnityEngine;

[AddComponentMenu("UnityFS/External/Wheel Brake")]
[RequireComponent(typeof(WheelCollider))]
public class WheelBrake : AircraftAttachment 
{
	#region Variables

	[SerializeField] private float         minSpeedInKnotsToStartThoughBrakesActive   = 1;
	[SerializeField] private float         minRPMRatioToStartThoughBrakesActive       = 0.8f;
	[SerializeField] private float         velocityForBrakeMaxVolume                  = 100;
	[SerializeField] private CustomMasterAudioSoundController[] brakeSound = new CustomMasterAudioSoundController[0];

	#endregion

	#region Properties
	
	private float   BrakeTorque { get; set; }
	
    private CustomMasterAudioSoundController[] BrakeSound   { get{return brakeSound;} }
	
	private float		VelocityForBrakeMaxVolume			{ get{return velocityForBrakeMaxVolume;} }
	
	private WheelCollider	CurrentWheelCollider			{ get; set; }
	private bool			BrakeImpulse					{ get; set; }
	private float			DefaultEfficiency				{ get{return 1;} }
	private float			CurrentEfficiency				{ get; set; }
	private float			LastBrakeTorque					{ get; set; }
	
	private float   MinSpeedInKnotsToStartThoughBrakesActive    { get{return minSpeedInKnotsToStartThoughBrakesActive;} }
	private float   MinRPMRatioToStartThoughBrakesActive        { get{return minRPMRatioToStartThoughBrakesActive;} }
	private bool    CanPlayBrakeSound							{ get; set; }
	
	#endregion
	
	#region API
	
	public void SetBrakeImpulse(float value, bool canPlayBrakeSound = true) {
		// Any nonzero value counts as pressing the brake, but a disabled brake always stores
		// false. The sound flag is stored either way.
		if(value != 0 && !IsDisabled) {
			BrakeImpulse = true;
		} else {
			BrakeImpulse = false;
		}
		
		CanPlayBrakeSound = canPlayBrakeSound;
	}
	
	public void SetBrakeTorque(float value) {
		BrakeTorque = value;
	}
	
	public void IncreaseBrakeTorque(float value) {
		BrakeTorque += value;
	}
	
	public void SetCurrentEfficiency(float value) {
		// Efficiency stays within 0..1, so 1.5 becomes 1 and -0.2 becomes 0; the applied torque
		// never exceeds BrakeTorque.
		value = Mathf.Clamp(value, 0, DefaultEfficiency);
		
		CurrentEfficiency = value;
	}
	
	public bool HaveDefaultEfficiency() {
		return CurrentEfficiency == DefaultEfficiency;
	}
	
	#endregion
	
	#region Unity
	
	protected override void Start() {
		base.Start();
		
		CurrentWheelCollider = GetComponent<WheelCollider>();
	}
	
	protected override void Update() {
		base.Update();

		if(CurrentWheelCollider != null) {
			if(!IsRPMToHighToBrakeOnMinSpeed()) {
				// For example, a BrakeTorque of 800 at an efficiency of 0.5 applies 400, and
				// releasing the impulse applies 0.
				CurrentWheelCollider.brakeTorque = BrakeImpulse ? BrakeTorque * CurrentEfficiency : 0;
				CurrentWheelCollider.motorTorque = 0;
			} else {
				CurrentWheelCollider.brakeTorque = 0;
				// When speed is below the minimum and RPM is high, brake input is ignored, leaving
				// the wheel free to roll.
				CurrentWheelCollider.motorTorque = 0.00000001f;
			}
		}
		
		HandleBrakeSound();
	}
	
	protected override void Awake() {
		base.Awake();
		
		// Starting at full efficiency lets the brakes work before any SetCurrentEfficiency call.
		SetCurrentEfficiency(DefaultEfficiency);
	}
	
	#endregion
	
	#region Behavior
	
	private void HandleBrakeSound() {
		float speedInKnots = Conversions.ConvertMetersPerSecondToKnots(Parent.CachedRigidbody.velocity.magnitude);
		float newBrakeSoundVolume = Mathf.Clamp01(speedInKnots / VelocityForBrakeMaxVolume);
		
		// Volume scales with speed: with a maximum of 100, 50 knots gives 0.5 and 150 knots gives
		// 1. Steady braking plays nothing after the first frame, because the torque must differ
		// from the last frame's.
		if(CurrentWheelCollider.isGrounded && CurrentWheelCollider.brakeTorque > 0 && CurrentWheelCollider.brakeTorque != LastBrakeTorque) {
			SetBrakeSoundVolume(newBrakeSoundVolume);
			PlayBrakeSound();
		}
		
		// This is recorded every frame, including zero, so releasing and reapplying the same
		// torque plays the sound again.
		LastBrakeTorque = CurrentWheelCollider.brakeTorque;
	}
	
	private bool IsRPMToHighToBrakeOnMinSpeed() {
		if(Parent.CurrentThrottleSystem == null) {
			return false;
		}
		
		// With the defaults, both conditions must hold: speed below 1 knot and an RPM ratio of at
		// least 0.8.
		if(Parent.CurrentThrottleSystem.SpeedInKnots < MinSpeedInKnotsToStartThoughBrakesActive && Parent.CurrentThrottleSystem.GetEnginesRPMRatio() >= MinRPMRatioToStartThoughBrakesActive) {
			return true;
		}
		
		return false;
	}
	
	private void PlayBrakeSound() {
		if(!CanPlayBrakeSound) {
			return;
		}
		
		foreach(var brakeSound in BrakeSound) {
			brakeSound.PlaySound();
		}
	}
	
	private void SetBrakeSoundVolume(float volume) {
		foreach(var brakeSound in BrakeSound) {
			brakeSound.UpdateVolume(volume);
		}
	}
	
	#endregion
}
