/*
 * Drives the aircraft's engines and throttle levers from one throttle value that is either copied
 * from manual input or worked out each frame by a speed autopilot. Update computes ThrottleForce
 * for the current mode, then pushes it to every Engine and ThrottleStick. Manual input and a new
 * target speed each switch the mode and notify GameplayActions when it changes. The class also
 * keeps one summary state for all engines and exposes per-engine and whole-fleet helpers for
 * ignition, breakage, repair, efficiency and RPM queries.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class ThrottleSystem : AirplaneSystem
{
    #region SERIALIZED
    [Space(5f)]

    [Header("DANE DO AUTOPILOTOW:")]

    [Header("OPISY ZMIENNYCH WYSWIETLAJA SIE PO NAJECHANIU NA NIE.")]
    [Tooltip("AUTOPILOT PREDKOSCI\nMaksymalna predkosc samolotu")]
    [SerializeField] private float maxSpeedInKnot = 125.0f;
    /// <summary>
    /// Read through SpeedDifferenceToStabilize, which takes the absolute value, so a negative
    /// setting acts as positive.
    /// </summary>
    [Tooltip("AUTOPILOT PREDKOSCI\nJest to wartosc pomiedzy aktualna predkoscia a docelowa, po ktorej samolot zaczyna sie stabilizowac.")]
    [SerializeField] private float speedDifferenceToStabilize = 1.0f;
    [Tooltip("AUTOPILOT PREDKOSCI\nWartosc czasu, w ktorej samolot musi miec speed, z dokladnoscia do SpeedDifferenceToStabilize aby poinformowac uzytkownika o stabilizacji.")]
    [SerializeField] private float timeToStabilizeSpeed = 2.0f;
    [Tooltip("AUTOPILOT PREDKOSCI\nJest szybkosc dostosowywania aktualnej wartosci predkosci, czyli o ile maksylalnie knotow na sekunde zmieni sie predkosc.")]
    [SerializeField] private float speedAdjustingSpeed = 15.0f;

    [Header("DANE DO ZACHOWANIA SAMOLOTU:")]
    [Tooltip("Wartosc ma byc podana od 0 do 1 (stosunek aktualnego RPM do maksymalnego)")]
    [SerializeField] private float engineRPMToTurnOnCorrectionInStall = 0.9f;
    /// <summary>
    /// The default curve is flat at 1 from -90 to 90 degrees of pitch, so engine force does not
    /// change with pitch until the curve is edited.
    /// </summary>
    [Tooltip("Mnoznik aktualnej mocy silnika przy danym wychyleniu. X - wychylenie Pitch w stopniach, Y - mnoznik mocy silnika")]
    [SerializeField] private AnimationCurve engineForceMultiplierToPlanePitch = AnimationCurve.Linear(-90.0f, 1.0f, 90.0f, 1.0f);
    #endregion

    #region PROPERTIES
    public List<Engine> EnginesCollection { get; set; }
    public List<ThrottleStick> ThrottleSticksCollection { get; set; }
    public float EnginesThrottle { get; private set; } = default;
    public float TargetSpeedInKnots { get; private set; } = default;
    public bool IsAutiomaticThrottleControlMode { get { return ThrottleControlMode == ControlMode.AUTOMATIC; } }
    public Engine.EngineState AllEnginesState { get; private set; } = Engine.EngineState.OFF;
    public float IgnitionValue
    {
        get
        {
            // Only RUNNING or STARTING counts as ignited; OFF and BROKEN give 0.
            return (AllEnginesState == Engine.EngineState.RUNNING || AllEnginesState == Engine.EngineState.STARTING) ? 1.0f : 0.0f;
        }
    }

    public float MaxSpeedInKnot
    {
        get { return maxSpeedInKnot; }
        private set { maxSpeedInKnot = value; }
    }

    public AnimationCurve EngineForceMultiplierToPlanePitch { get { return engineForceMultiplierToPlanePitch; } }
    public float ThrottleForce { get; private set; } = default;

    private float ManualThrottleInput { get; set; } = default;
    private float AutomaticThrottleInput { get; set; } = default;

    private ControlMode ThrottleControlMode { get; set; } = ControlMode.MANUAL;

    private float TimeLeftToStabilizeSpeed { get; set; }
    private float TimeToStabilizeSpeed { get { return timeToStabilizeSpeed; } }
    private float SpeedDifferenceToStabilize { get { return Mathf.Abs(speedDifferenceToStabilize); } }
    private bool IsSpeedStabilized { get; set; } = false;

    private float SpeedAdjustingSpeed { get { return speedAdjustingSpeed; } }
    private float MaxThrottleForceValue { get { return InputAction.MaxValue; } }
    private float EngineRPMToTurnOnCorrectionInStall { get { return engineRPMToTurnOnCorrectionInStall; } }

    private bool IsAllThrottleInputDisabled { get; set; } = false;
    #endregion

    #region PUBLIC
    public void DisableAllThrottleInput()
    {
        IsAllThrottleInputDisabled = true;
    }
    public void EnableAllThrottleInput()
    {
        IsAllThrottleInputDisabled = false;
    }

    /// <param name="value">Wartosc od 0 do 1</param>
    public virtual void ThrottleManualInput(float value)
    {
        if(IsAllThrottleInputDisabled)
        {
            return;
        }

        // Leaving automatic mode raises the auto-speed-off notification only on the switch, not on
        // repeated manual input.
        if (ThrottleControlMode == ControlMode.AUTOMATIC)
        {
            GameplayActions.Instance.NotifyOnAutoSpeedTurnOff();
        }

        ManualThrottleInput = Mathf.Clamp(value, 0.0f, InputAction.MaxValue);
        ThrottleControlMode = ControlMode.MANUAL;

        ResetAutomaticThrottleParameters();
    }

    /// <param name="value">Wartosc od 0 do MaxSpeedInKnot</param>
    public virtual void SetAutomaticThrottleInKnots(float value)
    {
        if (IsAllThrottleInputDisabled)
        {
            return;
        }

        // The speed autopilot needs either the owner's general autopilots or its forced speed
        // autopilot; otherwise the request is ignored.
        if (Owner.HaveEnableAutopilots == false && Owner.ForceEnableSpeedAutopilot == false)
        {
            return;
        }

        if (ThrottleControlMode == ControlMode.MANUAL)
        {
            GameplayActions.Instance.NotifyOnAutoSpeedTurnOn();
        }

        TargetSpeedInKnots = Mathf.Clamp(value, 0.0f, MaxSpeedInKnot);
        ThrottleControlMode = ControlMode.AUTOMATIC;

        // The throttle starts from the target's share of maximum speed, e.g. 100 knots of 125
        // gives 0.8, and ThrottleAutopilot corrects it from there.
        AutomaticThrottleInput = Mathf.Clamp01(TargetSpeedInKnots / MaxSpeedInKnot);
        ResetAutomaticThrottleParameters();
    }

    public virtual void SetThrottleInput()
    {
        EnginesThrottle = ThrottleForce;

        foreach (Engine engine in EnginesCollection)
        {
            engine.SetThrottleInput(ThrottleForce);
        }

        foreach (ThrottleStick throttleStick in ThrottleSticksCollection)
        {
            throttleStick.SetThrottleAmount(ThrottleForce);
        }
    }

    public void IgnitionInput()
    {
        // A broken fleet ignores ignition; any other state that is not OFF, including STARTING, is
        // turned off.
        if(AllEnginesState == Engine.EngineState.BROKEN)
        {
            return;
        }

        if(AllEnginesState == Engine.EngineState.OFF)
        {
            TurnOnAllEngines();
        }
        else
        {
            TurnOffAllEngines();
        }
    }

    public void SetStartValue(Engine.EngineState value)
    {
        // TurnOnAllEngines and ForceTurnOnAllEngines overwrite this with RUNNING when there is at
        // least one engine, so a STARTING start value ends as RUNNING.
        AllEnginesState = value;

        if (AllEnginesState == Engine.EngineState.OFF)
        {
            TurnOffAllEngines();
        }
        else if (AllEnginesState == Engine.EngineState.BROKEN)
        {
            SetAllEnginesBrokenStatus();
        }
        else if (AllEnginesState == Engine.EngineState.STARTING)
        {
            TurnOnAllEngines();
        }
        else if (AllEnginesState == Engine.EngineState.RUNNING)
        {
            ForceTurnOnAllEngines();
        }
    }

    public void DestroyAllEngines()
    {
        SetAllEnginesBrokenStatus();
        StopAllEnginesRPM();
    }

    public void SetAllEnginesBrokenStatus()
    {
        foreach (Engine engine in EnginesCollection)
        {
            engine.SetBrokenStatus();
            // The summary state is set inside the loop, so with no engines it keeps its previous
            // value; the other bulk engine methods behave the same way.
            AllEnginesState = Engine.EngineState.BROKEN;
        }
    }

    public void SetEngineEfficiency(int engineIndex, float value)
    {
        if (engineIndex < 0 || engineIndex >= EnginesCollection.Count)
        {
            return;
        }

        EnginesCollection[engineIndex].SetCurrentEfficiency(value);
    }

    public void SetAllEnginesEfficiency(float value)
    {
        for (int index = 0; index < EnginesCollection.Count; index++)
        {
            SetEngineEfficiency(index, value);
        }
    }

    public void SetEngineBrokenStatus(int engineIndex)
    {
        if (engineIndex < 0 || engineIndex >= EnginesCollection.Count)
        {
            return;
        }

        EnginesCollection[engineIndex].SetBrokenStatus();

        // The summary becomes BROKEN only once every engine is broken, disabled or destroyed.
        if (IsAllEnginesBroken())
        {
            AllEnginesState = Engine.EngineState.BROKEN;
        }
    }

    public void FixEngineIfHaveBrokenStatus(int engineIndex)
    {
        if (engineIndex < 0 || engineIndex >= EnginesCollection.Count)
        {
            return;
        }

        if (EnginesCollection[engineIndex].IsBroken)
        {
            EnginesCollection[engineIndex].RepairEngine();
            // Repairing a single engine marks the whole fleet RUNNING, even if other engines are
            // still broken or off.
            AllEnginesState = Engine.EngineState.RUNNING;
        }
    }

    /// <param name="startPercentSpeed">Od 0 do 1.</param>
    public void SetStartEnginesRPM(float startPercentSpeed)
    {
        GameInputController.Instance.SetThrottleValue(startPercentSpeed);

        foreach (Engine engine in EnginesCollection)
        {
            // The RPM passed on is MaxSpeedInKnot times the fraction, e.g. 125 × 0.5 = 62.5.
            engine.SetForceStartRPM(MaxSpeedInKnot * startPercentSpeed);
        }
    }

    public float GetEngineRPM(int engineIndex)
    {
        // An out-of-range index is clamped, so it reads the first or last engine rather than
        // failing; -1 signals an engine that is not working.
        engineIndex = Mathf.Clamp(engineIndex, 0, EnginesCollection.Count - 1);
        Engine usedEngine = EnginesCollection[engineIndex];

        if (usedEngine.IsWorking)
        {
            return usedEngine.CurrentRPM;
        }

        return -1.0f;
    }

    public void DisableAllEngines()
    {
        // Engines are cast to AircraftAttachment so the generic collection helpers from the base
        // class can be used.
        SetDisabledStatusInCollection(EnginesCollection.Cast<AircraftAttachment>().ToList<AircraftAttachment>());
    }

    public bool IsAllEnginesDisable()
    {
        return IsAllCollectionDisabled(EnginesCollection.Cast<AircraftAttachment>().ToList<AircraftAttachment>());
    }

    public bool IsAnyEnginesBroken()
    {
        foreach (Engine engine in EnginesCollection)
        {
            if (engine.IsBroken || engine.IsDisabled || engine.IsDestroyed)
            {
                return true;
            }
        }

        return false;
    }

    public bool IsEngineBroken(int index)
    {
        if(index < 0 || index >= EnginesCollection.Count)
        {
            return false;
        }

        if (EnginesCollection[index].IsBroken || EnginesCollection[index].IsDisabled || EnginesCollection[index].IsDestroyed)
        {
            return true;
        }
        {
            return false;
        }
    }

    public bool IsAnyEnginesDontHaveDefaultEfficiency()
    {
        foreach (Engine engine in EnginesCollection)
        {
            if (engine.CurrentEfficiency != 1.0f)
            {
                return true;
            }
        }

        return false;
    }

    public bool IsEngineDontHaveDefaultEfficiency(int index)
    {
        if (index < 0 || index >= EnginesCollection.Count)
        {
            return false;
        }

        if (EnginesCollection[index].CurrentEfficiency != 1.0f)
        {
            return true;
        }
        return false;
    }

    public bool IsAnyEnginesRunning()
    {
        // An engine counts as running here when it is not broken, disabled or destroyed, whether
        // or not it is switched on.
        return !IsAllEnginesBroken();
    }

    public void OverrideMaxSpeedInKnot(float newValue)
    {
        MaxSpeedInKnot = newValue;
    }

    public bool HaveRPMToTurnOnCorrectionInStall()
    {
        foreach (Engine engine in EnginesCollection)
        {
            // True as soon as any single engine reaches the ratio (0.9 by default); an empty
            // collection gives false.
            if (engine.RPMRatio >= EngineRPMToTurnOnCorrectionInStall)
            {
                return true;
            }
        }

        return false;
    }

    public float GetEnginesRPMRatio()
    {
        float averageRPMRatio = 0.0f;

        foreach (Engine engine in EnginesCollection)
        {
            averageRPMRatio += engine.RPMRatio;
        }

        // With no engines this float division gives NaN.
        return averageRPMRatio / EnginesCollection.Count;
    }

    public float GetEnginesAverageRPM()
    {
        float averageRPM = 0.0f;

        foreach (Engine engine in EnginesCollection)
        {
            averageRPM += engine.CurrentRPM;
        }

        return averageRPM / EnginesCollection.Count;
    }

    public bool IsRPMBetweenZeroAndIdleValueInAllEngines()
    {
        foreach (Engine engine in EnginesCollection)
        {
            if (engine.IsRPMBetweenZeroAndIdleValue() == false)
            {
                return false;
            }
        }

        return true;
    }

    protected override void Start()
    {
        base.Start();
        GameplayActions.Instance.NotifyOnSpawnThrottleSystem();
    }

    protected override void Update()
    {
        base.Update();
        // The throttle is computed before it is pushed, so engines and levers get this frame's
        // value.
        CalculateThrottle();
        SetThrottleInput();
    }

    protected override void Awake()
    {
        base.Awake();
    }
    #endregion

    #region FUNCTIONS
    #region PRIVATE
    private void CalculateThrottle()
    {
        switch (ThrottleControlMode)
        {
            case ControlMode.AUTOMATIC:
                ThrottleAutopilot();
                break;
            case ControlMode.MANUAL:
                ThrottleManualFlying();
                break;
            default:
                Debug.LogWarning("Nie ubslugiwany ThrottleControlMode w ThrottleSystem: " + ThrottleControlMode.ToString());
                break;
        }
    }

    private void ThrottleAutopilot()
    {
        // The gap is positive when the aircraft is below the target speed, e.g. target 100 at 80
        // knots gives 20.
        float throttleToTarget = TargetSpeedInKnots - SpeedInKnots;
        float speedAddition = 0.0f;

        TimeLeftToStabilizeSpeed = AirplaneSystemCalculator.UpdateLeftTimeRelativeToTheDifference(throttleToTarget, SpeedDifferenceToStabilize, TimeLeftToStabilizeSpeed, TimeToStabilizeSpeed);

        if (TimeLeftToStabilizeSpeed < 0.0f)
        {
            // The calculator's countdown going below zero means the speed has stayed inside the
            // stabilization band long enough; the event then fires once.
            CallThrottleStabilzedEvent();
        }

        // The throttle is only corrected while the speed is not already changing toward the
        // target, which avoids pushing further while the aircraft is already closing the gap.
        // Example: a 20-knot gap with maximum speed 125 adds 0.16 per second.
        if (SpeedInKnotChangingDirection * Mathf.Sign(throttleToTarget) <= 0.0f)
        {
            speedAddition = throttleToTarget / MaxSpeedInKnot;
        }

        AutomaticThrottleInput += speedAddition * Time.deltaTime;
        AutomaticThrottleInput = Mathf.Clamp(AutomaticThrottleInput, 0.0f, MaxThrottleForceValue);
        // MoveTowards limits how fast the applied force follows the target, to at most
        // SpeedAdjustingSpeed per second, so ThrottleForce trails AutomaticThrottleInput.
        ThrottleForce = Mathf.MoveTowards(ThrottleForce, AutomaticThrottleInput, SpeedAdjustingSpeed * Time.deltaTime);
    }

    private void ThrottleManualFlying()
    {
        ThrottleForce = ManualThrottleInput;
    }

    private void CallThrottleStabilzedEvent()
    {
        if (IsSpeedStabilized == false)
        {
            IsSpeedStabilized = true;
            GameplayActions.Instance.NotifyOnAutoThrottleStabilized();
        }
    }

    private void ResetAutomaticThrottleParameters()
    {
        // Clearing the flag lets the stabilized event fire again for the next target or mode
        // change.
        IsSpeedStabilized = false;
    }

    #region ENGINES_SECTION
    private void TurnOnAllEngines()
    {
        foreach (Engine engine in EnginesCollection)
        {
            engine.TurnOnEngine();
            AllEnginesState = Engine.EngineState.RUNNING;
        }
    }

    private void ForceTurnOnAllEngines()
    {
        foreach (Engine engine in EnginesCollection)
        {
            engine.ForceTurnOnEngine();
            AllEnginesState = Engine.EngineState.RUNNING;
        }
    }

    private void TurnOffAllEngines()
    {
        foreach (Engine engine in EnginesCollection)
        {
            engine.TurnOffEngine();
            AllEnginesState = Engine.EngineState.OFF;
        }
    }

    private bool IsAllEnginesBroken()
    {
        foreach (Engine engine in EnginesCollection)
        {
            // A single engine that is not broken, disabled or destroyed is enough to return false;
            // an empty collection counts as all broken.
            if (engine.IsBroken == false && engine.IsDisabled == false && engine.IsDestroyed == false)
            {
                return false;
            }
        }
        return true;
    }

    private void StopAllEnginesRPM()
    {
        foreach (Engine engine in EnginesCollection)
        {
            engine.StopEngineRPM();
        }
    }
    #endregion
    #endregion
    #endregion
}
