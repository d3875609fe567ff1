/*
 * Turns pilot input and autopilot targets into per-frame roll, pitch and yaw turning forces and
 * passes them to control surfaces, yokes and rudder pedals. The input and setter methods only
 * store targets, modes and flags. Each frame, unless the airplane has crashed, Update does the
 * following in order: it runs the pitch branch chosen by AltitudeControlMode, runs the roll and
 * yaw branch chosen by HeadingControlMode, adds flight miles and time to the online rankings, and
 * then writes the three forces out. Every force change is rate-limited by the speed-dependent
 * AngleAdjustingSpeed curve.
 */
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Reads base-class members such as Owner, AltitudeInMeters, RateOfClimb, SpeedInKnots,
/// CurrentRollValue and CurrentHeadingInDegrees every frame, but assigns none of them.
/// </summary>
public class FlyingSystem : AirplaneSystem
{
    [Header("OPISY ZMIENNYCH WYSWIETLAJA SIE PO NAJECHANIU NA NIE.")]
    [Space(10)]
    [Header("DANE DO MANUALNEGO LATANIA:")]



    [Tooltip("Jest to stosunek wartosci inputu Pitch (X: 0 do 1), do docelowego kata obrotu Pitch (Y), przykladowy zakres od 0 do 30 stopni.")]
    [SerializeField]
    private AnimationCurve manualInputForceToPitchAngle;
    /// <summary>
    /// X is the gap in degrees between TargetPitchAngle and the current pitch.
    /// UpdateAngleTurningForce scales the full turning force by the Y value read here.
    /// </summary>
    [Tooltip("Jest to stosunek roznicy, pomiedzy katem aktualnym a docelowym (X: najlepiej jakby byl jak Y ManualInputForceToPitchAngle), do maksymalnej sily wychylenia Pitch (Y)[od 0 do 1]")]
    [SerializeField]
    private AnimationCurve pitchAngleDifferenceToPitchForce;
    /// <summary>
    /// Evaluated on the absolute RateOfClimb in AltitudeManualFlying. The result is multiplied by
    /// deltaTime, signed like RateOfClimb, and added to TargetPitchAngle on each frame the pitch
    /// stabilizer runs.
    /// </summary>
    [Tooltip("Jest to wartosc uzywana podczas gdy input pitch wynosi 0, w celu stabilizacji. X - predkosc dostrajania wartosci pitch na sekunde, Y - aktualna wartosc RateOfClimb czyli predkosci zmiany wysokosci. Aby bylo latwiej to wartosc RateOfClimb powinna byc bezwzgledna")]
    [SerializeField]
    private AnimationCurve pitchCorrectionPerSecondToRateOfClimb;

    [Space(5)]


    [Tooltip("Jest to stosunek wartosci inputu Roll (X: 0 do 1), do docelowego kata obrotu Roll (Y), przykladowy zakres od 0 do 40 stopni.")]
    [SerializeField]
    private AnimationCurve manualInputForceToRollAngle;
    /// <summary>
    /// Also passed as the curve for yaw stabilization in YawManualFlying, not only for roll.
    /// </summary>
    [Tooltip("Jest to stosunek, roznicy pomiedzy katem aktualnym a docelowym (X: najlepiej jakby byl jak Y ManualInputForceToRollAngle), do maksymalnej sily wychylenia Roll (Y)[od 0 do 1].")]
    [SerializeField]
    private AnimationCurve rollAngleDifferenceToRollForce;



    [Header("DANE DO AUTOPILOTOW:")]
    [Space(10)]



    [Tooltip("AUTOPILOT KIERUNKU\nX: Roznica pomiedzy aktualnym heading a docelowym heading, ktora jest podawana w stopniach. [przykladowy zakres (0 do 10)]\n Y: Maksymalne wychylenie samolotu Roll, ktore to samolot moze uzyskac, dla danej roznicy heading, rowniez podawane w stopniach. [przykladowy zakres (0 do 30)]")]
    [SerializeField]
    private AnimationCurve maxRollAngleToHeadingDifference;
    /// <summary>
    /// Used in HeadingAutopilot only when the roll sign equals the sign of the negated heading
    /// difference, or when the heading gap is below headingDifferenceForceSoftDirectionChange. X is
    /// then the gap between the allowed bank and the current bank.
    /// </summary>
    [Tooltip("AUTOPILOT KIERUNKU\nX - Roznica pomiedz aktualnym Roll a docelowym Roll, podawana w stopniach [przykladowy zakres (0 do 10), tak jak X w MaxRollAngleToHeadingDifference].\n Y - Wychylenie skrzydel odpowiedzialnych, za skrecanie Roll, dla danej roznicy Roll [od 0 do 1].")]
    [SerializeField]
    private AnimationCurve rollForceToRollAngle;

    /// <summary>
    /// The time of the last key of altitudeDifferenceToMinRateOfClimb also divides every
    /// rate-of-climb correction in AltitudeAutopilot. Stretching its X range therefore makes the
    /// autopilot change pitch force more slowly.
    /// </summary>
    [Space(5)]


    [Tooltip("AUTOPILOT WYSOKOSCI\nX - Roznica pomiedzy aktualnym Altitude a docelowym Altitude, podawana w metrach [przykladowy zakres (0 do 100).\n Y - Aktualna wartosc RateOfClimb jaka ma zachowac samolot, przy danej roznicy altitude (Rate of Climb jest w Stopach na minute).")]
    [SerializeField]
    private AnimationCurve altitudeDifferenceToMinRateOfClimb;



    /// <summary>
    /// When set, AltitudeAutopilot logs both pitch forces every frame.
    /// </summary>
    [Space(10)]

    [SerializeField]
    private bool showDebugLogs;


    /// <summary>
    /// When false, or while the plane stalls, manual input sets a raw turning force instead of a
    /// target angle (see SetManualInputVariables).
    /// </summary>
    [Space(5)]

    [Tooltip("Jezeli jest true to sa brane pod uwage powyzej ustawione ograniczenia wychylenia")]
    [SerializeField]
    private bool isManualAssistanceActive = true;
    /// <summary>
    /// Decides only whether releasing an input (value 0) hands that axis back to the angle
    /// stabilizer. With this off, input never changes the per-axis stabilize flags.
    /// </summary>
    [Tooltip("Flaga ta jest brana pod uwage jezeli IsManualAssistanceActive == false. Jezeli jest ona ustawiona na true to samolot bedzie stabilizowany przy zerowym inpucie")]
    [SerializeField]
    private bool stabilizePlaneWhenManualAssistanceDisabled = true;

    /// <summary>
    /// Passed with headingDifferenceToStabilize to
    /// AirplaneSystemCalculator.UpdateLeftTimeRelativeToTheDifference. When the returned time drops
    /// below zero, the stabilized notification fires once per new target heading.
    /// </summary>
    [Tooltip("AUTOPILOT KIERUNKU\nWartosc czasu, w ktorej samolot musi miec heading, z dokladnoscia do HeadingDifferenceToSetStabilizedStatus, aby poinformowac uzytkownika o stabilizacji.")]
    [SerializeField]
    private float timeToStabilizeHeading = 2.0f;
    [Tooltip("AUTOPILOT KIERUNKU\nJest to wartosc pomiedzy aktualnym heading a docelowym, po ktorej samolot zaczyna sie stabilizowac.")]
    [SerializeField]
    private float headingDifferenceToStabilize = 1.0f;
    /// <summary>
    /// Below this absolute heading gap in degrees, the roll force is always scaled by
    /// rollForceToRollAngle, so the bank softens as the heading closes in.
    /// </summary>
    [Tooltip("AUTOPILOT KIERUNKU\nJest to wartosc, przy ktorej samolot, nie bedzie gwaltownie zmienial kierunku, w momencie niewlasciwego przechylenia Roll.")]
    [SerializeField]
    private float headingDifferenceForceSoftDirectionChange = 5.0f;

    /// <summary>
    /// Multiplies the per-second correction in AltitudeAutopilot. For example, with 0.2 and a
    /// correction of 3, the autopilot pitch force grows by 0.6 per second.
    /// </summary>
    [Tooltip("AUTOPILOT WYSOKOSCI\nWartosc ta wyplywa na wachania ogona samolotu, im mniejsza, tym wolniej sie dostraja i mniej \"macha\" ogonem.")]
    [SerializeField]
    private float rateOfClimbCorrectionSpeed = 0.2f;
    /// <summary>
    /// Symmetric clamp on AutopilotPitchTurningForce. With 0.4, the altitude autopilot's force
    /// target stays within -0.4 to 0.4.
    /// </summary>
    [Tooltip("AUTOPILOT WYSOKOSCI\nWartosc ta wyplywa na maksymalne wychylenie skrzydel Pitch.")]
    [SerializeField]
    private float altitudeMaxWingTurnForce = 0.4f;
    [Tooltip("AUTOPILOT WYSOKOSCI\nWartosc czasu, w ktorej samolot musi miec altitude, z dokladnoscia do AltitudeDifferenceToSetStabilizedStatus aby poinformowac uzytkownika o stabilizacji.")]
    [SerializeField]
    private float timeToStabilizeAltitude = 2.0f;
    /// <summary>
    /// Read through Mathf.Abs, so a negative value acts like its positive.
    /// </summary>
    [Tooltip("AUTOPILOT WYSOKOSCI\nJest to wartosc pomiedzy aktualnym altitude a docelowym, po ktorej samolot zaczyna sie stabilizowac. WARTOSC W METRACH")]
    [SerializeField]
    private float altitudeDifferenceToStabilize = 0.4f;





    /// <summary>
    /// The angleAdjustingSpeed curve below gives, per airspeed in knots, the largest change of any
    /// turning force per second. Each MoveTowards step uses it times deltaTime. The default curve
    /// is flat at 10 between its keys at 0 and 1.
    /// </summary>
    [Header("DANE DO ZACHOWANIA SAMOLOTU:")]
    [Space(10)]



    [Tooltip("Jest predkosc zmiany pozycji skrzydel dla danej predkosci samolotu, aby nie bylo skokow, tylko plynne przejscia. W stopniach na sekunde. Y - to predkosc zmiany pozycji skrzydel, X - predkosc samolotu w notach da ktorej jest dana predkosc skrzydel")]
    [SerializeField]
    private AnimationCurve angleAdjustingSpeed = AnimationCurve.Linear(0.0f, 10.0f, 1, 10.0f);
    /// <summary>
    /// These three flags choose, per axis, between easing toward the raw manual force and jumping
    /// to it at once, whenever that axis is not being stabilized.
    /// </summary>
    [Tooltip("Jezeli jest true to angle adjusting speed bedzie wplywac na pitch. Dziala tylko w momencie gdy stabilizacje sa wylaczone.")]
    [SerializeField]
    private bool isAngleAdjustingSpeedUsedOnPitchWithoutStabilization = true;
    [Tooltip("Jezeli jest true to angle adjusting speed bedzie wplywac na roll. Dziala tylko w momencie gdy stabilizacje sa wylaczone.")]
    [SerializeField]
    private bool isAngleAdjustingSpeedUsedOnRollWithoutStabilization = true;
    [Tooltip("Jezeli jest true to angle adjusting speed bedzie wplywac na yaw. Dziala tylko w momencie gdy stabilizacje sa wylaczone.")]
    [SerializeField]
    private bool isAngleAdjustingSpeedUsedOnYawWithoutStabilization = true;

    /// <summary>
    /// Inputs whose absolute value is at or below this count as 0, which also counts as releasing
    /// the control for stabilization.
    /// </summary>
    [Tooltip("Wartosc ponizej ktorej input jest ignorowany.")]
    [SerializeField]
    private float inputSignalInaccuracy = 0.001f;

    [Tooltip("Minimalna wysokosc wyswietlana w autopilocie dla danego samolotu")]
    [SerializeField]
    private float minAirplaneAltitude = 500.0f;
    /// <summary>
    /// Compared with AltitudeInFeets, so the value is in feet. At or above it, the pitch target is
    /// forced to targetPitchAngleIfWrongAltitude and manual pitch input is ignored.
    /// </summary>
    [Tooltip("Maksymalna mozliwa do osiagniecia wysokosc danego samolotu, powyzej ten wysokosci samolot nie jest w stanie poleciec, oraz taka wysokosc jest wysiwetlana jako maksymalna na autopilocie.")]
    [SerializeField]
    private float maxAirplaneAltitude = 35000.0f;
    [SerializeField]
    private float nearMaxAirplaneAltitude = 30000.0f;
    /// <summary>
    /// Degrees written into TargetPitchAngle on every frame the manual pitch stabilizer runs at or
    /// above the maximum altitude.
    /// </summary>
    [Tooltip("Jest to kat nachylenia jaki samolot osiągnie jeżeli gracz wyleci za wysoko.")]
    [SerializeField]
    private float targetPitchAngleIfWrongAltitude = 10f;




    /// <summary>
    /// Assigned from outside this class. Update loops over all five lists every frame, so they must
    /// be set before the first Update that gets past the crash check.
    /// </summary>
    public List<RudderPedal> RudderPedalsCollection { get; set; }
    public List<Yoke> YokesCollection { get; set; }
    public List<ControlSurface> ControlSurfacesRollCollection { get; set; }
    public List<ControlSurface> ControlSurfacesPitchCollection { get; set; }
    public List<ControlSurface> ControlSurfacesYawCollection { get; set; }
    /// <summary>
    /// The target altitude is stored only in meters. TargetAltitudeInFeets converts on every read
    /// and write.
    /// </summary>
    public float TargetAltitudeInMeters { get; private set; }
    public float TargetAltitudeInFeets
    {
        get { return Conversions.ConvertMetersToFeets(TargetAltitudeInMeters); }
        private set { TargetAltitudeInMeters = Conversions.ConvertFeetsToMeters(value); }
    }
    public float TargetHeadingInDegrees { get; private set; }
    /// <summary>
    /// Each block flag makes the matching manual input method return early. BlockRollInput also
    /// blocks SetAutomaticHeading, and BlockPitchInput also blocks SetAutomaticAltitudeInFeets.
    /// </summary>
    public bool BlockRollInput { get; set; }
    public bool BlockPitchInput { get; set; }
    public bool BlockYawInput { get; set; }
    public float MinAirplaneAltitude => minAirplaneAltitude;
    public float MaxAirplaneAltitude => maxAirplaneAltitude;
    public float NearMaxAirplaneAltitude => nearMaxAirplaneAltitude;
    /// <summary>
    /// These three forces are the class's output. The autopilot or manual branches write them, and
    /// the end of Update sends them out.
    /// </summary>
    public float RollTurningForce { get; private set; }
    public float PitchTurningForce { get; private set; }
    public float YawTurningForce { get; private set; }
    /// <summary>
    /// Set to true by the Disable methods and never cleared in this class.
    /// </summary>
    public bool IsDisabledRollControlSurfaces { get; private set; } = false;
    public bool IsDisabledPitchControlSurfaces { get; private set; } = false;
    public bool IsDisabledYawControlSurfaces { get; private set; } = false;
    /// <summary>
    /// True when the latest efficiency call for that axis passed a value below 1, whichever side
    /// that call targeted.
    /// </summary>
    public bool IsRollControlSurfacesDeflectionEfficiency { get; private set; } = false;
    public bool IsPitchControlSurfacesDeflectionEfficiency { get; private set; } = false;
    public bool IsYawControlSurfacesDeflectionEfficiency { get; private set; } = false;
    public bool IsYawControlSurfacesWingTipAngle { get; private set; } = false;
    /// <summary>
    /// Set when the airplane reaches MaxAirplaneAltitude and cleared once it is below again. Both
    /// happen in UpdateTargetPitchAngleWhenWrongAltitude.
    /// </summary>
    public bool IsToBigAltitude { get; private set; } = false;

    private float TargetPitchAngleIfWrongAltitude => targetPitchAngleIfWrongAltitude;
    /// <summary>
    /// Target angles in degrees for the angle stabilizers. SetManualInputVariables writes them from
    /// input, and the public SetTarget methods overwrite them directly.
    /// </summary>
    private float TargetRollAngle { get; set; }
    private float TargetPitchAngle { get; set; }
    private float TargetYawAngle { get; set; }
    /// <summary>
    /// Each axis group has its own mode: heading mode covers roll and yaw, altitude mode covers
    /// pitch.
    /// </summary>
    private ControlMode HeadingControlMode { get; set; }
    private ControlMode AltitudeControlMode { get; set; }
    private AnimationCurve MaxRollAngleToHeadingDifference => maxRollAngleToHeadingDifference;
    private AnimationCurve RollForceToRollAngle => rollForceToRollAngle;
    /// <summary>
    /// The altitude autopilot's pitch force, built up from rate-of-climb corrections. Nothing in
    /// this class resets it when the autopilot is switched on or off.
    /// </summary>
    private float AutopilotPitchTurningForce { get; set; }


    ///ManualFlying///
    private AnimationCurve AngleAdjustingSpeed => angleAdjustingSpeed;
    private bool IsAngleAdjustingSpeedUsedOnPitchWithoutStabilization => isAngleAdjustingSpeedUsedOnPitchWithoutStabilization;
    private bool IsAngleAdjustingSpeedUsedOnRollWithoutStabilization => isAngleAdjustingSpeedUsedOnRollWithoutStabilization;
    private bool IsAngleAdjustingSpeedUsedOnYawWithoutStabilization => isAngleAdjustingSpeedUsedOnYawWithoutStabilization;
    private float MaxTurningForce => InputAction.MaxValue;
    private AnimationCurve ManualInputForceToRollAngle => manualInputForceToRollAngle;
    private AnimationCurve RollAngleDifferenceToRollForce => rollAngleDifferenceToRollForce;
    private AnimationCurve ManualInputForceToPitchAngle => manualInputForceToPitchAngle;
    private AnimationCurve PitchAngleDifferenceToPitchForce => pitchAngleDifferenceToPitchForce;
    private AnimationCurve PitchCorrectionPerSecondToRateOfClimb => pitchCorrectionPerSecondToRateOfClimb;
    private float InputSignalInaccuracy => inputSignalInaccuracy;

    private AnimationCurve AltitudeDifferenceToMinRateOfClimb => altitudeDifferenceToMinRateOfClimb;
    private float RateOfClimbCorrectionSpeed => rateOfClimbCorrectionSpeed;
    private float AltitudeMaxWingTurnForce => altitudeMaxWingTurnForce;

    ///AutomaticFlying///
    private bool IsHeadingStabilized { get; set; }
    private bool IsAltitudeStabilized { get; set; }
    private float TimeToStabilizeHeading => timeToStabilizeHeading;
    private float TimeToStabilizeAltitude => timeToStabilizeAltitude;
    /// <summary>
    /// Countdown values handed to AirplaneSystemCalculator and stored back on every autopilot
    /// frame.
    /// </summary>
    private float TimeLeftToStabilizeHeading { get; set; }
    private float TimeLeftToStabilizeAltitude { get; set; }
    private float AltitudeDifferenceToStabilize => Mathf.Abs(altitudeDifferenceToStabilize);
    private float HeadingDifferenceToStabilize => Mathf.Abs(headingDifferenceToStabilize);
    private float HeadingDifferenceForceSoftDirectionChange => headingDifferenceForceSoftDirectionChange;

    ///GODMODE///
    private bool IsManualAssistanceActive
    {
        get { return isManualAssistanceActive; }
        set { isManualAssistanceActive = value; }
    }
    private bool StabilizePlaneWhenManualAssistanceDisabled
    {
        get { return stabilizePlaneWhenManualAssistanceDisabled; }
        set { stabilizePlaneWhenManualAssistanceDisabled = value; }
    }
    /// <summary>
    /// While manual assistance is off, an axis is stabilized toward its target angle only when its
    /// flag here is true. SetManualInputVariables sets these flags from whether the last input was
    /// zero.
    /// </summary>
    private bool StabilizeRollWhenManualAssistanceIsDisabled { get; set; }
    private bool StabilizePitchWhenManualAssistanceIsDisabled { get; set; }
    private bool StabilizeYawWhenManualAssistanceIsDisabled { get; set; }


    ///INPUT///
    private float TargetManualPitchTurningForce { get; set; } = 0.0f;
    private float TargetManualRollTurningForce { get; set; } = 0.0f;
    private float TargetManualYawTurningForce { get; set; } = 0.0f;
    /// <summary>
    /// Takes the stall state from the owner's warning system and treats a missing system as no
    /// stall.
    /// </summary>
    private bool IsPlaneInStall
    {
        get
        {
            if (Owner.CurrentWarningSystem != null)
            {
                return Owner.CurrentWarningSystem.IsPlaneInStall;
            }
            else
            {
                return false;
            }
        }
    }
    private bool ShowDebugLogs => showDebugLogs;



    /// <summary>
    /// Any roll input, even zero, switches the heading autopilot off with one notification and then
    /// maps the value into TargetRollAngle or a raw force. Properties cannot be passed by ref, so
    /// the values are copied into locals and written back afterwards.
    /// </summary>
    public virtual void RollManualInput(float value)
    {
        if (Owner.IsAirplaneControllerDisabled || BlockRollInput)
        {
            return;
        }

		if (HeadingControlMode == ControlMode.AUTOMATIC)
        {
			GameplayActions.Instance.NotifyOnAutoHeadingTurnOff();
			HeadingControlMode = ControlMode.MANUAL;
        }

        float targetRollAngle = TargetRollAngle;
        float targetManualRollTurningForce = TargetManualRollTurningForce;
        bool stabilizeRoll = StabilizeRollWhenManualAssistanceIsDisabled;
        SetManualInputVariables(value, ManualInputForceToRollAngle, ref targetRollAngle, ref targetManualRollTurningForce, ref stabilizeRoll);
        TargetRollAngle = targetRollAngle;
        TargetManualRollTurningForce = targetManualRollTurningForce;
        StabilizeRollWhenManualAssistanceIsDisabled = stabilizeRoll;
    }
    /// <summary>
    /// Pitch input is dropped entirely while the altitude is not correct. This keeps the forced
    /// over-altitude pitch target in place and leaves an active altitude autopilot on.
    /// </summary>
    public virtual void PitchManualInput(float value)
    {
        if (Owner.IsAirplaneControllerDisabled || BlockPitchInput || !IsCorrectAltitude())
        {
            return;
        }

		if (AltitudeControlMode == ControlMode.AUTOMATIC)
        {
			GameplayActions.Instance.NotifyOnAutoAltitudeTurnOff();
			AltitudeControlMode = ControlMode.MANUAL;
        }

        float targetPitchAngle = TargetPitchAngle;
        float targetManualPitchTurningForce = TargetManualPitchTurningForce;
        bool stabilizePitch = StabilizePitchWhenManualAssistanceIsDisabled;
        SetManualInputVariables(value, ManualInputForceToPitchAngle, ref targetPitchAngle, ref targetManualPitchTurningForce, ref stabilizePitch);
        TargetPitchAngle = targetPitchAngle;
        TargetManualPitchTurningForce = targetManualPitchTurningForce;
        StabilizePitchWhenManualAssistanceIsDisabled = stabilizePitch;
    }
    /// <summary>
    /// Yaw input also switches the heading autopilot off, because heading mode covers both roll and
    /// yaw.
    /// </summary>
    public virtual void YawManualInput(float value)
    {
        if (Owner.IsAirplaneControllerDisabled || BlockYawInput)
        {
            return;
        }

        if (HeadingControlMode == ControlMode.AUTOMATIC)
        {
            GameplayActions.Instance.NotifyOnAutoHeadingTurnOff();
            HeadingControlMode = ControlMode.MANUAL;
        }

        float targetYawAngle = TargetYawAngle;
        float targetManualYawTurningForce = TargetManualYawTurningForce;
        bool stabilizeYaw = StabilizeYawWhenManualAssistanceIsDisabled;
        SetManualInputVariables(value, ManualInputForceToRollAngle, ref targetYawAngle, ref targetManualYawTurningForce, ref stabilizeYaw);
        TargetYawAngle = targetYawAngle;
        TargetManualYawTurningForce = targetManualYawTurningForce;
        StabilizeYawWhenManualAssistanceIsDisabled = stabilizeYaw;
    }


    /// <summary>
    /// Requires autopilots to be enabled on the owner. Every new target, even the same value,
    /// clears IsHeadingStabilized so the stabilized notification can fire again.
    /// </summary>
    public virtual void SetAutomaticHeading(float value)
    {
        if (Owner.IsAirplaneControllerDisabled || BlockRollInput || !Owner.HaveEnableAutopilots)
        {
            return;
        }

        if (HeadingControlMode == ControlMode.MANUAL)
        {
            GameplayActions.Instance.NotifyOnAutoHeadingTurnOn();
            HeadingControlMode = ControlMode.AUTOMATIC;
        }

        TargetHeadingInDegrees = value;
        ResetAutomaticHeadingParameters();
    }
    /// <summary>
    /// The value is in feet and stored as meters. As with heading, each call clears the altitude
    /// stabilized flag.
    /// </summary>
    public virtual void SetAutomaticAltitudeInFeets(float value)
    {
        if (Owner.IsAirplaneControllerDisabled || BlockPitchInput || !Owner.HaveEnableAutopilots)
        {
            return;
        }

        if (AltitudeControlMode == ControlMode.MANUAL)
        {
			GameplayActions.Instance.NotifyOnAutoAltitudeTurnOn();
			AltitudeControlMode = ControlMode.AUTOMATIC;
        }

        TargetAltitudeInFeets = value;
        ResetAutomaticsAltitudeParameters();
    }



    /// <summary>
    /// Only surfaces on the given side are disabled, but the axis flag is set even if no surface in
    /// the list matches that side.
    /// </summary>
    public void DisableRollControlSurfaces(ControlSurface.Side wingSide)
    {
        DisableControlSurfaces(ControlSurfacesRollCollection, wingSide);
        IsDisabledRollControlSurfaces = true;
    }
    public void DisablePitchControlSurfaces(ControlSurface.Side wingSide)
    {
        DisableControlSurfaces(ControlSurfacesPitchCollection, wingSide);
        IsDisabledPitchControlSurfaces = true;
    }
    public void DisableYawControlSurfaces(ControlSurface.Side wingSide)
    {
        DisableControlSurfaces(ControlSurfacesYawCollection, wingSide);
        IsDisabledYawControlSurfaces = true;
    }
    public void SetRollControlSurfacesDeflectionEfficiency(ControlSurface.Side wingSide, float efficiency)
    {
        SetControlSurfacesDeflectionEfficiency(ControlSurfacesRollCollection, wingSide, efficiency);
        IsRollControlSurfacesDeflectionEfficiency = efficiency < 1.0f ? true : false;
    }
    public void SetPitchControlSurfacesDeflectionEfficiency(ControlSurface.Side wingSide, float efficiency)
    {
        SetControlSurfacesDeflectionEfficiency(ControlSurfacesPitchCollection, wingSide, efficiency);
        IsPitchControlSurfacesDeflectionEfficiency = efficiency < 1.0f ? true : false;
    }
    public void SetYawControlSurfacesDeflectionEfficiency(ControlSurface.Side wingSide, float efficiency)
    {
        SetControlSurfacesDeflectionEfficiency(ControlSurfacesYawCollection, wingSide, efficiency);
        IsYawControlSurfacesDeflectionEfficiency = efficiency < 1.0f ? true : false;
    }
    /// <summary>
    /// Applies the angle through the Wing component of every yaw surface on all sides. Any non-zero
    /// angle sets the yaw tip flag.
    /// </summary>
    public void SetYawControlSurfacesWingTipAngle(float wingTipAngle)
    {
        SetControlSurfacesWingTipAngle(ControlSurfacesYawCollection, wingTipAngle);
        IsYawControlSurfacesWingTipAngle = wingTipAngle != 0.0f ? true : false;
    }
    /// <summary>
    /// In manual mode the stabilizer steers toward this angle on the next Update, as long as the
    /// axis is being stabilized.
    /// </summary>
    public void SetTargetRollAngle(float value)
    {
        TargetRollAngle = value;
    }
    public void SetTargetPitchAngle(float value)
    {
        TargetPitchAngle = value;
    }
    public void SetTargetYawAngle(float value)
    {
        TargetYawAngle = value;
    }
    /// <summary>
    /// SetManualInputVariables reads this toggle on the next input, and CanCalculateNewAxisForce
    /// reads it every frame.
    /// </summary>
    public void EnableManualAssistanceActive()
    {
        IsManualAssistanceActive = true;
    }
    public void DisableManualAssistanceActive()
    {
        IsManualAssistanceActive = false;
    }
    public void EnableStabilizingPlaneWhenManualAssistanceDisabled()
    {
        StabilizePlaneWhenManualAssistanceDisabled = true;
    }
    public void DisableStabilizingPlaneWhenManualAssistanceDisabled()
    {
        StabilizePlaneWhenManualAssistanceDisabled = false;
    }




    protected override void Start()
    {
        base.Start();
        GameplayActions.Instance.NotifyOnSpawnFlyingSystem();
    }
    /// <summary>
    /// The order matters. The altitude and heading calculations set the turning forces first, and
    /// the Set*TurningForce calls then push this frame's values out. A crashed airplane skips
    /// everything after base.Update, so surfaces keep their last values and the ranking counters
    /// stop.
    /// </summary>
    protected override void Update()
    {
        base.Update();

        if (Owner.IsAirplaneCrashed)
        {
            return;
        }

        CalculateAltitude();
        CalculateHeading();

        // rankingi: mile morskie (wezly razy godziny lotu) i sekundy lotu
        OnlineRankingManager.Instance.AddMilesToTotalAirMiles(SpeedInKnots * Time.deltaTime / 3600.0f);
        // The miles line above uses knots times seconds over 3600: 360 knots over a 0.02 s frame
        // adds 0.002 nautical miles. The two time calls add raw frame time to total pilot time and
        // to crash-free time.
        OnlineRankingManager.Instance.AddTimeToFullPilotTime(Time.deltaTime);
        OnlineRankingManager.Instance.AddTimeToCurrentTimeWithoutCrash(Time.deltaTime);

        SetRollTurningForce();
        SetPitchTurningForce();
        SetYawTurningForce();
    }
    protected override void Awake()
    {
        base.Awake();
    }




    /// <summary>
    /// Chooses the pitch branch. An unhandled mode only logs a warning and leaves PitchTurningForce
    /// unchanged.
    /// </summary>
    private void CalculateAltitude()
    {
        switch (AltitudeControlMode)
        {
            case ControlMode.AUTOMATIC:
                AirplaneSystemCalculator.DrawDebugAltitudeDirections(Owner.transform, AltitudeInMeters, TargetAltitudeInMeters);
                AltitudeAutopilot();
                break;
            case ControlMode.MANUAL:
                AltitudeManualFlying();
                break;
            default:
                Debug.LogWarning("Nie ubslugiwany AltitudeControlMode w FlyingSystem: " + AltitudeControlMode);
                break;
        }
    }
    /// <summary>
    /// Holds the climb or descent rate that the curve requires for the current altitude gap. It
    /// builds up AutopilotPitchTurningForce from the rate-of-climb error, clamps it, and then eases
    /// PitchTurningForce toward it. The curve gives a magnitude from the absolute gap, and its last
    /// key time turns the error into a per-second correction.
    /// </summary>
    private void AltitudeAutopilot()
    {
        float altitudeDifference = TargetAltitudeInMeters - AltitudeInMeters;
        float minRateOfClimbRelativeToTheAltitudeDifference = AltitudeDifferenceToMinRateOfClimb.Evaluate(Mathf.Abs(altitudeDifference));
        //Najdluzszy czas dostosowania RateOfClimb do docelowego.
        float animationCurveLastKeyTime = AltitudeDifferenceToMinRateOfClimb.keys[AltitudeDifferenceToMinRateOfClimb.length - 1].time;
        // Stays 0 when RateOfClimbChangingDirection has the opposite sign to the rate-of-climb
        // error, which leaves the built-up force unchanged this frame. Mathf.Sign of a zero error
        // counts as positive.
        float rateOfClimbCorrection = 0.0f;


        TimeLeftToStabilizeAltitude = AirplaneSystemCalculator.UpdateLeftTimeRelativeToTheDifference(altitudeDifference, AltitudeDifferenceToStabilize, TimeLeftToStabilizeAltitude, TimeToStabilizeAltitude);
        if (TimeLeftToStabilizeAltitude < 0.0f)
        {
            CallAltitudeStabilzedEvent();
        }

        // Climbing: a gap of 100 m with curve value 500 and RateOfClimb 200 gives an error of
        // -300. The clamp keeps 300, dividing by a last key time of 100 gives 3, and the sign of
        // +300 keeps it +3. The clamp limits the correction to the required rate divided by the
        // last key time.
        if (altitudeDifference > 0.0f)
        {
            float rateOfClimbDifferenceFromCurrentToTarget = RateOfClimb - minRateOfClimbRelativeToTheAltitudeDifference;

            if (RateOfClimbChangingDirection * Mathf.Sign(rateOfClimbDifferenceFromCurrentToTarget) >= 0.0f)
            {
                //Korekta jest wieksza gdy RateOfClimbDifferenceFromCurrentToTarget jest wieksze niz 1.
                rateOfClimbCorrection = Mathf.Clamp(Mathf.Abs(rateOfClimbDifferenceFromCurrentToTarget), 0.0f, minRateOfClimbRelativeToTheAltitudeDifference) / animationCurveLastKeyTime;
                rateOfClimbCorrection *= Mathf.Sign(-rateOfClimbDifferenceFromCurrentToTarget);
            }
        }
        else
        {
            // Descending, and also taken when the gap is exactly zero, so the required rate
            // becomes negative. A gap of -100 with curve value 500 gives -500. With RateOfClimb
            // -200 the error is 300, the clamp yields -300, dividing by 100 gives -3, and the sign
            // of 300 keeps it at -3.
            minRateOfClimbRelativeToTheAltitudeDifference = -minRateOfClimbRelativeToTheAltitudeDifference;
            float rateOfClimbDifferenceFromCurrentToTarget = RateOfClimb - minRateOfClimbRelativeToTheAltitudeDifference;

            if (RateOfClimbChangingDirection * Mathf.Sign(rateOfClimbDifferenceFromCurrentToTarget) >= 0.0f)
            {
                //Korekta jest wieksza gdy RateOfClimbDifferenceFromCurrentToTarget jest wieksze niz 1.
                rateOfClimbCorrection = Mathf.Clamp(-Mathf.Abs(rateOfClimbDifferenceFromCurrentToTarget), minRateOfClimbRelativeToTheAltitudeDifference, 0.0f) / animationCurveLastKeyTime;
                rateOfClimbCorrection *= Mathf.Sign(rateOfClimbDifferenceFromCurrentToTarget);
            }
        }

        // With speed 0.2, correction 3 and a 0.02 s frame, the force grows by 0.012 before the
        // clamp to plus or minus AltitudeMaxWingTurnForce.
        AutopilotPitchTurningForce += RateOfClimbCorrectionSpeed * rateOfClimbCorrection * Time.deltaTime;
        AutopilotPitchTurningForce = Mathf.Clamp(AutopilotPitchTurningForce, -AltitudeMaxWingTurnForce, AltitudeMaxWingTurnForce);


        //Predkosc samolotu a predkosc obracania skrzydel.
        PitchTurningForce = Mathf.MoveTowards(PitchTurningForce, AutopilotPitchTurningForce, AngleAdjustingSpeed.Evaluate(SpeedInKnots) * Time.deltaTime);
        if (ShowDebugLogs)
        {
            Debug.Log("AutopilotPitchTurningForce: " + AutopilotPitchTurningForce + "  PitchTurningForce: " + PitchTurningForce);
        }
    }
    /// <summary>
    /// Fires the altitude stabilized notification at most once per target, because the flag is
    /// cleared only when a new target altitude is set.
    /// </summary>
    private void CallAltitudeStabilzedEvent()
    {
        if (!IsAltitudeStabilized)
        {
            IsAltitudeStabilized = true;
            GameplayActions.Instance.NotifyOnAutoAltitudeStabilized();
        }
    }
    /// <summary>
    /// Compares the altitude in feet. The IsToBigAltitude flag keeps this false until the
    /// stabilizer has seen the airplane back below the maximum.
    /// </summary>
    private bool IsCorrectAltitude()
    {
        if (AltitudeInFeets < MaxAirplaneAltitude && !IsToBigAltitude)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// There are two paths. With a correct altitude and pitch not stabilized, the force follows the
    /// raw manual value. Otherwise the stabilizer runs, including whenever the altitude is wrong,
    /// in a stall or with assistance off. It shifts TargetPitchAngle by the rate-of-climb
    /// correction, applies the over-altitude override, and then steers the force from the pitch
    /// angle gap.
    /// </summary>
    private void AltitudeManualFlying()
    {
        //Jezeli altitude jest poprawne, a nie uzyskujemy uzyskujemy manual assistance, lub flaga pitch nie jest true.
        if (IsCorrectAltitude() && CanCalculateNewAxisForce(StabilizePitchWhenManualAssistanceIsDisabled) == false)
        {
            if (IsAngleAdjustingSpeedUsedOnPitchWithoutStabilization)
            {
                PitchTurningForce = Mathf.MoveTowards(PitchTurningForce, TargetManualPitchTurningForce, AngleAdjustingSpeed.Evaluate(SpeedInKnots) * Time.deltaTime);
            }
            else
            {
                PitchTurningForce = TargetManualPitchTurningForce;
            }

            return;
        }

        //Korekta pitch, oraz ujecie jej wartosci na sekunde.
        float pitchCorrection = PitchCorrectionPerSecondToRateOfClimb.Evaluate(Mathf.Abs(RateOfClimb)) * Time.deltaTime * Mathf.Sign(RateOfClimb);
        // The shift follows the sign of RateOfClimb. For example, climbing with a curve value of 2
        // per second over a 0.02 s frame adds 0.04 degrees to the target.
        TargetPitchAngle += pitchCorrection;

        // Must run after the correction so that the over-altitude target wins for this frame.
        UpdateTargetPitchAngleWhenWrongAltitude();
        PitchTurningForce = UpdateAngleTurningForce(TargetPitchAngle, CurrentPitchValue, PitchAngleDifferenceToPitchForce, PitchTurningForce);
    }
    /// <summary>
    /// In manual mode roll and yaw are computed separately. The heading autopilot sets only
    /// RollTurningForce and leaves YawTurningForce at its last value.
    /// </summary>
    private void CalculateHeading()
    {
        switch (HeadingControlMode)
        {
            case ControlMode.AUTOMATIC:
                AirplaneSystemCalculator.DrawDebugHeadingDirections(Owner.transform, CurrentHeadingInDegrees, TargetHeadingInDegrees);
                HeadingAutopilot();
                break;
            case ControlMode.MANUAL:
                HeadingManualFlying();
                YawManualFlying();
                break;
            default:
                Debug.LogWarning("Nie ubslugiwany HeadingControlMode w FlyingSystem: " + HeadingControlMode);
                break;
        }
    }
    /// <summary>
    /// Starts from a full roll force toward the side that closes the heading gap and caps it
    /// through AirplaneSystemCalculator against the bank the gap allows. It scales the force down
    /// by the remaining bank gap in the two listed cases, then eases RollTurningForce toward the
    /// result.
    /// </summary>
    private void HeadingAutopilot()
    {
        var headingDifference = AirplaneSystemCalculator.GetHeadingDifference(TargetHeadingInDegrees, CurrentHeadingInDegrees);
        // Mathf.Sign returns 1 for 0, so an exact heading match still starts from a positive full
        // roll force before the later scaling.
        var rollForce = MaxTurningForce * Mathf.Sign(headingDifference);
        var maximumRollAngle = MaxRollAngleToHeadingDifference.Evaluate(Mathf.Abs(headingDifference));


        // The countdown starts again from TimeToStabilizeHeading whenever the calculator decides
        // so, and the event fires on the first negative value.
        TimeLeftToStabilizeHeading = AirplaneSystemCalculator.UpdateLeftTimeRelativeToTheDifference(headingDifference, HeadingDifferenceToStabilize, TimeLeftToStabilizeHeading, TimeToStabilizeHeading);
        if (TimeLeftToStabilizeHeading < 0.0f)
        {
            CallHeadingStabilzedEvent();
        }

        rollForce = AirplaneSystemCalculator.ChangeForceIfOutOfMaxValue(CurrentRollValue, maximumRollAngle, MaxTurningForce, rollForce);
        // The gap between the allowed bank and the current bank magnitude. A maximum of 20 and a
        // current roll of -15 give 5, so the force is scaled by RollForceToRollAngle evaluated at
        // 5.
        var differenceBetweenTargetAndCurrentRollValue = Mathf.Abs(maximumRollAngle - Mathf.Abs(CurrentRollValue));
        bool isSignNeedChangedDirection = Mathf.Sign(CurrentRollValue) == Mathf.Sign(-headingDifference);

        /*  Kiedy jest false to samlot wraca (za pomoca procentowej wartosci RollForce) do 0 stopni, oraz obraca sie w tym
        **  w kierunku, co znaczne ograniczy spadki Altitude.
        */
        if (isSignNeedChangedDirection || Mathf.Abs(headingDifference) < HeadingDifferenceForceSoftDirectionChange)
        {
            rollForce *= RollForceToRollAngle.Evaluate(differenceBetweenTargetAndCurrentRollValue);
        }

        // Uses the same speed-dependent rate limit as every other force change.
        RollTurningForce = Mathf.MoveTowards(RollTurningForce, rollForce, AngleAdjustingSpeed.Evaluate(SpeedInKnots) * Time.deltaTime);
    }
    private void CallHeadingStabilzedEvent()
    {
        if (!IsHeadingStabilized)
        {
            IsHeadingStabilized = true;
            GameplayActions.Instance.NotifyOnAutoHeadingStabilized();
        }
    }
    /// <summary>
    /// Without stabilization on roll, the force follows the raw manual value, eased or at once
    /// depending on the roll flag. With stabilization, it steers from the gap between
    /// TargetRollAngle and the current roll.
    /// </summary>
    private void HeadingManualFlying()
    {
        if (CanCalculateNewAxisForce(StabilizeRollWhenManualAssistanceIsDisabled) == false)
        {
            if (IsAngleAdjustingSpeedUsedOnRollWithoutStabilization)
            {
                RollTurningForce = Mathf.MoveTowards(RollTurningForce, TargetManualRollTurningForce, AngleAdjustingSpeed.Evaluate(SpeedInKnots) * Time.deltaTime);
            }
            else
            {
                RollTurningForce = TargetManualRollTurningForce;
            }

            return;
        }

        RollTurningForce = UpdateAngleTurningForce(TargetRollAngle, CurrentRollValue, RollAngleDifferenceToRollForce, RollTurningForce);
    }
    /// <summary>
    /// Uses the same raw-force path as roll when yaw is not stabilized. Otherwise
    /// UpdateAngleTurningForce drives the yaw force with the multiplier chosen below.
    /// </summary>
    private void YawManualFlying()
    {
        if (CanCalculateNewAxisForce(StabilizeYawWhenManualAssistanceIsDisabled) == false)
        {
            if (IsAngleAdjustingSpeedUsedOnYawWithoutStabilization)
            {
                YawTurningForce = Mathf.MoveTowards(YawTurningForce, TargetManualYawTurningForce, AngleAdjustingSpeed.Evaluate(SpeedInKnots) * Time.deltaTime);
            }
            else
            {
                YawTurningForce = TargetManualYawTurningForce;
            }

            return;
        }

        // When both target yaw and target roll are zero the multiplier is 0. The computed force is
        // then zero, and the yaw force eases back to zero instead of steering.
        float turningForceMultiplier = TargetYawAngle == 0 && TargetRollAngle == 0 ? 0 : -1;

        float currentAngleForYaw = TargetYawAngle * -1.0f;
        if (CanCalculateYawTurningForce(TargetYawAngle, currentAngleForYaw))
        {
            YawTurningForce = UpdateAngleTurningForce(TargetYawAngle, YawTurningForce, RollAngleDifferenceToRollForce, YawTurningForce, turningForceMultiplier);
        }
    }
    /// <summary>
    /// Returns false only when both angles share a sign and the target lies closer to zero than the
    /// current value. All other cases, including zeros, return true.
    /// </summary>
    private bool CanCalculateYawTurningForce(float targetAngleValue, float currentAngleValue)
    {
        bool canCalculateNewForce = true;

        var difference = targetAngleValue - currentAngleValue;

        if (difference < 0.0f && targetAngleValue > 0.0f && currentAngleValue > 0.0f)
        {
            canCalculateNewForce = false;
        }
        else if (difference > 0.0f && targetAngleValue < 0.0f && currentAngleValue < 0.0f)
        {
            canCalculateNewForce = false;
        }

        return canCalculateNewForce;
    }
    /// <summary>
    /// At or above the maximum, the target is overwritten every frame. The first frame back below
    /// resets the target to level and clears the flag, which lets pitch input through again.
    /// </summary>
    private void UpdateTargetPitchAngleWhenWrongAltitude()
    {
        if (AltitudeInFeets >= MaxAirplaneAltitude)
        {
            TargetPitchAngle = TargetPitchAngleIfWrongAltitude;
            IsToBigAltitude = true;
        }
        else if (IsToBigAltitude)
        {
            TargetPitchAngle = 0.0f;
            IsToBigAltitude = false;
        }
    }
    /// <summary>
    /// Target 10 and current 4 give a gap of 6 and sign +1. With the default multiplier -1 and a
    /// curve value of 0.5, that gives -0.5 of MaxTurningForce. The returned force moves toward this
    /// by at most AngleAdjustingSpeed times deltaTime. A zero gap still has sign 1, so the curve
    /// value at 0 decides the force there.
    /// </summary>
    private float UpdateAngleTurningForce(float targetAngleValue, float currentAngleValue, AnimationCurve angleDifferenceToAngleForce, float angleTurningForce, float turningForceMultiplier = -1.0f)
    {
        //Zwraca wielkosc jak daleko celowy axis angle znajduje sie od aktualnego.
        float axisAngleDifferenceToTargetAngle = targetAngleValue - currentAngleValue;


        var axisForce = MaxTurningForce * Mathf.Sign(axisAngleDifferenceToTargetAngle) * turningForceMultiplier;
        axisForce *= angleDifferenceToAngleForce.Evaluate(Mathf.Abs(axisAngleDifferenceToTargetAngle));


        return Mathf.MoveTowards(angleTurningForce, axisForce, AngleAdjustingSpeed.Evaluate(SpeedInKnots) * Time.deltaTime);
    }
    /// <summary>
    /// Writes through refs so the three axes can share one routine. The angle target is used by the
    /// stabilizer, the force by the raw path, and the flag by CanCalculateNewAxisForce.
    /// </summary>
    private void SetManualInputVariables(float value, AnimationCurve manualInputForceToAxisAngle,
                                          ref float targetAxisAngle, ref float axisTurningForce, ref bool shouldStabilizeWhenManualAssistanceIsDisabled)
    {
        if (Mathf.Abs(value) <= InputSignalInaccuracy)
        {
            value = 0f;
        }

        //Pobiera TargetAxis z AnimationCurve. Z wartosci 0 do 1, zwraca wartosc axisAngle.
        if (!IsPlaneInStall && IsManualAssistanceActive)
        {
            // Positive input gives the negated curve angle. For example, input 0.5 with a curve
            // value of 15 sets a target of -15 degrees. This matches the default -1 multiplier in
            // UpdateAngleTurningForce.
            targetAxisAngle = manualInputForceToAxisAngle.Evaluate(value) * -1;
        }
        else
        {
            // Unassisted or stalled: the angle target is reset to 0, and the input itself becomes
            // the force used when the axis is not stabilized.
            targetAxisAngle = 0;
            axisTurningForce = value;

            if (StabilizePlaneWhenManualAssistanceDisabled)
            {
                //Jezeli jest false, to po puszczeniu przycisku input, samolot wraca do 0 stopni, w przeciwnym wypadku by w tej plaszczyznie lecial.
                shouldStabilizeWhenManualAssistanceIsDisabled = value == 0f ? true : false;
            }
        }
    }
    /// <summary>
    /// Resets only the stabilized flag. The countdown timer carries over to the new target.
    /// </summary>
    private void ResetAutomaticsAltitudeParameters()
    {
        IsAltitudeStabilized = false;
    }
    private void ResetAutomaticHeadingParameters()
    {
        IsHeadingStabilized = false;
    }
    /// <summary>
    /// Sends one value to every roll surface and every yoke. The pitch method below does the same,
    /// and the yaw method uses rudder pedals instead of yokes.
    /// </summary>
    private void SetRollTurningForce()
    {
        foreach (var controlSurfaceRoll in ControlSurfacesRollCollection)
        {
            controlSurfaceRoll.SetRollAxis(RollTurningForce);
        }

        foreach (var yoke in YokesCollection)
        {
            yoke.SetRollAmount(RollTurningForce);
        }
    }
    private void SetPitchTurningForce()
    {
        foreach (var controlSurfacePitch in ControlSurfacesPitchCollection)
        {
            controlSurfacePitch.SetPitchAxis(PitchTurningForce);
        }

        foreach (var yoke in YokesCollection)
        {
            yoke.SetPitchAmount(PitchTurningForce);
        }
    }
    private void SetYawTurningForce()
    {
        foreach (var controlSurfaceYaw in ControlSurfacesYawCollection)
        {
            controlSurfaceYaw.SetYawAxis(YawTurningForce);
        }

        foreach (var rudder in RudderPedalsCollection)
        {
            rudder.SetRudderDeflection(YawTurningForce);
        }
    }
    /// <summary>
    /// A stall always returns false. Otherwise, assistance on returns true, and assistance off
    /// defers to the axis flag. For example, with assistance off and the roll flag false, the
    /// raw-force path runs.
    /// </summary>
    private bool CanCalculateNewAxisForce(bool axisPermission)
    {
        if (IsPlaneInStall)
        {
            return false;
        }
        else if (!IsManualAssistanceActive && !axisPermission)
        {
            return false;
        }

        return true;
    }
    /// <summary>
    /// Matches by CurrentSide, so surfaces on other sides keep working.
    /// </summary>
    private void DisableControlSurfaces(List<ControlSurface> wingCollection, ControlSurface.Side wingSide)
    {
        foreach (var controlSurface in wingCollection)
        {
            if (controlSurface.CurrentSide == wingSide)
            {
                controlSurface.SetDisabledStatus();
            }
        }
    }
    private void SetControlSurfacesDeflectionEfficiency(List<ControlSurface> wingCollection, ControlSurface.Side wingSide, float efficiency)
    {
        foreach (var controlSurface in wingCollection)
        {
            if (controlSurface.CurrentSide == wingSide)
            {
                controlSurface.SetCurrentDeflectionEfficiency(efficiency);
            }
        }
    }
    /// <summary>
    /// Each yaw surface needs a Wing component on its GameObject. The side is ignored here, unlike
    /// the other per-side helpers.
    /// </summary>
    private void SetControlSurfacesWingTipAngle(List<ControlSurface> wingCollection, float wingTipAngle)
    {
        foreach (var controlSurface in wingCollection)
        {
            controlSurface.GetComponent<Wing>().WingTipAngle = wingTipAngle;
        }
    }







}
