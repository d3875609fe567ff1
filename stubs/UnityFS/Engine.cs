// Stand-in for the third-party flight kit (Engine): not the kit.
using UnityEngine;

/// <summary>
/// One airplane engine. Its RPM rises and falls toward the throttle input at a limited rate; a working engine
/// pushes the airplane's rigidbody along its own forward axis with a thrust growing with the square of the RPM above idle.
/// </summary>
public class Engine : AircraftAttachment
{
    public enum EngineState
    {
        OFF,
        STARTING,
        RUNNING,
        BROKEN
    }

    // --------------------------------- FIELDS

    [Tooltip("RPM at full throttle.")]
    [SerializeField] private float maxRPM = 2700.0f;
    [Tooltip("RPM of a running engine at zero throttle.")]
    [SerializeField] private float idleRPM = 700.0f;
    [Tooltip("How fast the RPM rises, in RPM per second.")]
    [SerializeField] private float rpmRisePerSecond = 900.0f;
    [Tooltip("How fast the RPM falls, in RPM per second.")]
    [SerializeField] private float rpmFallPerSecond = 600.0f;
    [Tooltip("Thrust at full RPM and efficiency, in newtons.")]
    [SerializeField] private float maxThrust = 3000.0f;
    [Tooltip("Thrust multiplier. X - airplane speed in knots, Y - multiplier.")]
    [SerializeField] private AnimationCurve thrustMultiplierToSpeedInKnots = AnimationCurve.Linear(0.0f, 1.0f, 1.0f, 1.0f);

    // --------------------------------- PROPERTIES

    public float CurrentRPM { get; private set; }
    public float MaxRPM { get { return maxRPM; } }
    public float RPMRatio { get { return MaxRPM > 0.0f ? CurrentRPM / MaxRPM : 0.0f; } }
    public float CurrentEfficiency { get; private set; } = 1.0f;
    public bool IsBroken { get { return CurrentEngineState == EngineState.BROKEN; } }
    public bool IsWorking { get { return CurrentEngineState == EngineState.RUNNING && !IsDisabled && !IsDestroyed; } }

    private EngineState CurrentEngineState { get; set; } = EngineState.OFF;
    private float IdleRPM { get { return idleRPM; } }
    private float ThrottleInput { get; set; }
    private float RPMRisePerSecond { get { return rpmRisePerSecond; } }
    private float RPMFallPerSecond { get { return rpmFallPerSecond; } }
    private float MaxThrust { get { return maxThrust; } }
    private AnimationCurve ThrustMultiplierToSpeedInKnots { get { return thrustMultiplierToSpeedInKnots; } }
    private bool CanRun { get { return !IsBroken && !IsDisabled && !IsDestroyed; } }

    // --------------------------------- API

    /// <param name="value">From 0 to 1.</param>
    public void SetThrottleInput(float value)
    {
        ThrottleInput = Mathf.Clamp01(value);
    }

    // Starts the engine: it spins up to idle and then runs
    public void TurnOnEngine()
    {
        if (CanRun && CurrentEngineState == EngineState.OFF)
        {
            CurrentEngineState = EngineState.STARTING;
        }
    }

    // The engine runs at once, already at idle RPM or above
    public void ForceTurnOnEngine()
    {
        if (CanRun)
        {
            CurrentEngineState = EngineState.RUNNING;
            CurrentRPM = Mathf.Max(CurrentRPM, IdleRPM);
        }
    }

    public void TurnOffEngine()
    {
        if (!IsBroken)
        {
            CurrentEngineState = EngineState.OFF;
        }
    }

    // A running engine does not go below idle
    public void SetForceStartRPM(float value)
    {
        CurrentRPM = Mathf.Clamp(value, IsWorking ? IdleRPM : 0.0f, MaxRPM);
    }

    public void StopEngineRPM()
    {
        CurrentRPM = 0.0f;
    }

    public void SetBrokenStatus()
    {
        CurrentEngineState = EngineState.BROKEN;
    }

    public void RepairEngine()
    {
        if (IsBroken)
        {
            CurrentEngineState = EngineState.RUNNING;
        }
    }

    /// <param name="value">From 0 (no power) to 1 (full power).</param>
    public void SetCurrentEfficiency(float value)
    {
        CurrentEfficiency = Mathf.Clamp01(value);
    }

    public bool IsRPMBetweenZeroAndIdleValue()
    {
        return CurrentRPM >= 0.0f && CurrentRPM <= IdleRPM;
    }

    // --------------------------------- UNITY

    protected override void FixedUpdate()
    {
        base.FixedUpdate();

        UpdateRPM(Time.fixedDeltaTime);
        ApplyThrust();
    }

    // --------------------------------- BEHAVIOUR

    private void UpdateRPM(float deltaTime)
    {
        float targetRPM = 0.0f;

        if (CanRun && CurrentEngineState == EngineState.RUNNING)
        {
            targetRPM = IdleRPM + (MaxRPM - IdleRPM) * ThrottleInput * CurrentEfficiency;
        }
        else if (CanRun && CurrentEngineState == EngineState.STARTING)
        {
            targetRPM = IdleRPM;
        }

        float rate = targetRPM > CurrentRPM ? RPMRisePerSecond : RPMFallPerSecond;
        CurrentRPM = Mathf.MoveTowards(CurrentRPM, targetRPM, rate * deltaTime);

        if (CurrentEngineState == EngineState.STARTING && CurrentRPM >= IdleRPM)
        {
            CurrentEngineState = EngineState.RUNNING;
        }
    }

    private void ApplyThrust()
    {
        Rigidbody airplaneRigidbody = AirplaneRigidbody;

        if (!IsWorking || airplaneRigidbody == null || airplaneRigidbody.isKinematic)
        {
            return;
        }

        float speedInKnots = airplaneRigidbody.velocity.magnitude * Conversions.MetersPerSecondToKnots;
        // Above idle the thrust grows with the square of the RPM (a propeller's), so the airplane's speed grows about in step with the throttle
        float powerRatio = Mathf.Clamp01((CurrentRPM - IdleRPM) / (MaxRPM - IdleRPM));
        float thrust = MaxThrust * powerRatio * powerRatio * ThrustMultiplierToSpeedInKnots.Evaluate(speedInKnots);

        // The throttle system tells how the engine force changes with the airplane's pitch
        if (Parent.CurrentThrottleSystem != null)
        {
            thrust *= Parent.CurrentThrottleSystem.EngineForceMultiplierToPlanePitch.Evaluate(Parent.CurrentThrottleSystem.CurrentPitchValue);
        }

        airplaneRigidbody.AddForceAtPosition(transform.forward * thrust, transform.position);
    }
}
