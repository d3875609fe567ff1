/*
 * Drives the flaps automatically each frame from landing gear state, height above ground, airspeed
 * and pitch input, and takes flaps control away from the player while it runs. It picks one
 * configured flaps index and passes it to the owner's FlapsSystem, which clamps it and loads the
 * matching set. After DisableAutoFlapsSystem the per-frame logic stops, and nothing here clears
 * the flag again.
 */
using UnityEngine;

public class AutoFlapsSystem : AirplaneSystem
{
    [SerializeField]
    private int lessThanRelativeHeightFlapsIndex;

    [SerializeField]
    private int moreThanRelativeHeightButIsDownFlapsIndex = 1;

    [SerializeField]
    private int normalFlightWithGearsUpFlapsIndex = 2;

    [SerializeField]
    private int highSpeedAndHighPitchInputFlapsIndex = 3;

    /// <summary>
    /// Compared with SpeedInKnots, so the value is in knots; pitchInputValue is compared with the
    /// absolute pitch turning force.
    /// </summary>
    [SerializeField]
    private float highSpeedValue = 750f;

    [SerializeField]
    [Range(0f, 1f)]
    private float pitchInputValue = 0.7f;

    [SerializeField]
    private float relativeHeightInFeetsForTakeOffState = 20f;

    [SerializeField]
    private float speedBelowWhichRelativeHeightFlapsCanActivate = 80f;

    public bool IsSystemDisable
    {
        get;
        private set;
    }

    private FlapsSystem CurrentFlapsSystem
    {
        get
        {
            return Owner.CurrentFlapsSystem;
        }
    }

    private LandingGearSystem CurrentLandingGearSystem
    {
        get
        {
            return Owner.CurrentLandingGearSystem;
        }
    }

    private FlyingSystem CurrentFlyingSystem
    {
        get
        {
            return Owner.CurrentFlyingSystem;
        }
    }

    private int LessThanRelativeHeightFlapsIndex
    {
        get
        {
            return lessThanRelativeHeightFlapsIndex;
        }
    }

    private int MoreThanRelativeHeightButIsDownFlapsIndex
    {
        get
        {
            return moreThanRelativeHeightButIsDownFlapsIndex;
        }
    }

    private int NormalFlightWithGearsUpFlapsIndex
    {
        get
        {
            return normalFlightWithGearsUpFlapsIndex;
        }
    }

    private int HighSpeedAndHighPitchInputFlapsIndex
    {
        get
        {
            return highSpeedAndHighPitchInputFlapsIndex;
        }
    }

    private float HighSpeedValue
    {
        get
        {
            return highSpeedValue;
        }
    }

    private float PitchInputValue
    {
        get
        {
            return pitchInputValue;
        }
    }

    private float RelativeHeightInFeetsForTakeOffState
    {
        get
        {
            return relativeHeightInFeetsForTakeOffState;
        }
    }

    private float SpeedBelowWhichRelativeHeightFlapsCanActivate
    {
        get
        {
            return speedBelowWhichRelativeHeightFlapsCanActivate;
        }
    }

    public void DisableAutoFlapsSystem()
    {
        IsSystemDisable = true;
    }

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();
        if (IsSystemDisable)
        {
            return;
        }
        // Runs on every active frame, so player control stays off for as long as auto flaps work.
        TurnOffPlayerFlapsControl();
        TryToChangeFlapsState();
    }

    protected override void Awake()
    {
        base.Awake();
        // Owner is taken from a controller on the same GameObject rather than through SetOwner.
        Owner = GetComponent<AirplaneController>();
    }

    private void TurnOffPlayerFlapsControl()
    {
        if (Owner != null && Owner.CurrentFlapsSystem != null)
        {
            Owner.CurrentFlapsSystem.DisablePlayerControl();
        }
    }

    /// <summary>
    /// Branches are tried in order: gear down below the take-off height, gear down above it, high
    /// speed with strong pitch, then normal flight. Gear down at 10 ft, grounded at 50 knots, gives
    /// the ground index. Grounded at 100 knots changes nothing and keeps the previous flaps. Gear
    /// up at 800 knots with pitch force -0.8 passes 0.7 in absolute value and gives the high-speed
    /// index.
    /// </summary>
    private void TryToChangeFlapsState()
    {
        if (!CanUpdateFlapsPosition())
        {
            return;
        }

        if (CurrentLandingGearSystem.RelativeHeightInFeets < RelativeHeightInFeetsForTakeOffState && CurrentLandingGearSystem.IsGearDown)
        {
            if (CurrentLandingGearSystem.IsLandingGearGrounded() && SpeedInKnots < SpeedBelowWhichRelativeHeightFlapsCanActivate)
            {
                CurrentFlapsSystem.SetFlapsSetEnable(LessThanRelativeHeightFlapsIndex);
            }
        }
        else if (CurrentLandingGearSystem.IsGearDown)
        {
            CurrentFlapsSystem.SetFlapsSetEnable(MoreThanRelativeHeightButIsDownFlapsIndex);
        }
        else if (SpeedInKnots >= HighSpeedValue && Mathf.Abs(CurrentFlyingSystem.PitchTurningForce) >= PitchInputValue)
        {
            CurrentFlapsSystem.SetFlapsSetEnable(HighSpeedAndHighPitchInputFlapsIndex);
        }
        else
        {
            CurrentFlapsSystem.SetFlapsSetEnable(NormalFlightWithGearsUpFlapsIndex);
        }
    }

    /// <summary>
    /// All three systems are read from the owner on each call, so if any of them is null the frame
    /// is skipped.
    /// </summary>
    private bool CanUpdateFlapsPosition()
    {
        if (CurrentFlapsSystem == null || CurrentLandingGearSystem == null || CurrentFlyingSystem == null)
        {
            return false;
        }

        return true;
    }
}
