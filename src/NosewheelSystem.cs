/*
 * Turns a steering input into a steer value for each wheel in SteerableNosewheelsCollection and
 * sends it every frame while the gear is down. The value is scaled by a speed curve, so a given
 * input turns the wheels less or more depending on airspeed.
 */
using System.Collections.Generic;
using UnityEngine;

public class NosewheelSystem : AirplaneSystem
{
    #region SERIALIZED
    [Header("DANE DO AUTOPILOTOW:")]
    [Tooltip("X: Aktualna predkosc samolotu w Knotach (przykladowo 0 - 100), Y: Wartosc skalowania sily skretu kola (od 0 do 1)")]
    [SerializeField] private AnimationCurve scaleWheelTurningForceToSpeed;
    #endregion

    #region PROPERTIES
    public List<SteerableNosewheel> SteerableNosewheelsCollection { get; set; }
    public bool IsNosewheelSystemDisabled { get; private set; } = false;
    /// <summary>
    /// Unlike IsNosewheelSystemDisabled, this block can be set and cleared from outside.
    /// </summary>
    public bool BlockNosewheelInput { get; set; } = false;

    private float TurningForce { get; set; } = default;

    private AnimationCurve ScaleWheelTurningForceToSpeed { get { return scaleWheelTurningForceToSpeed; } }
    /// <summary>
    /// With no landing gear system the gear counts as down, so steering stays active.
    /// </summary>
    private bool IsGearDown { get { return (Owner.CurrentLandingGearSystem != null) ? Owner.CurrentLandingGearSystem.IsGearDown : true; } }
    #endregion

    #region PUBLIC
    public void SetInput(float value)
    {
        if (IsNosewheelSystemDisabled == false && BlockNosewheelInput == false)
        {
            // The sign is flipped here and flipped back in SetForceToSteerableNosewheel, so wheels
            // receive the input's original sign.
            TurningForce = value * -1.0f;
        }
        else
        {
            // Disabled or blocked input stores zero, which centres the wheels on the next frame
            // instead of holding the last value.
            TurningForce = 0.0f;
        }
    }

    public void DisableNosewheelSystem()
    {
        IsNosewheelSystemDisabled = true;
    }

    protected override void Start()
    {
        base.Start();
        GameplayActions.Instance.NotifyOnSpawnNosewheelSystem();
    }

    protected override void Update()
    {
        base.Update();

        if (IsGearDown)
        {
            SetForceToSteerableNosewheel();
        }
    }

    protected override void Awake()
    {
        base.Awake();
    }
    #endregion

    #region FUNCTIONS
    #region PRIVATE
    private void SetForceToSteerableNosewheel()
    {
        float force = -TurningForce;
        // Example: input 0.5 at a speed where the curve gives 0.6 sends 0.3 to every wheel.
        force *= ScaleWheelTurningForceToSpeed.Evaluate(SpeedInKnots);

        foreach (SteerableNosewheel wheel in SteerableNosewheelsCollection)
        {
            wheel.SetSteerValue(force);
        }
    }
    #endregion
    #endregion
}
