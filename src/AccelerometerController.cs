/*
 * Turns device tilt into flight control input. Each Update copies the accelerometer state from
 * InputSettings and, unless that state is DISABLE, runs the base loop that calls CheckInput for
 * every active action. CheckInput drops an action that is not accelerometer type, or that arrives
 * while there is no player airplane or it is slower than RecalibrateKnotsLevel. When the pause
 * menu is shown or the state is NONCALIBRATED, CheckInput recalibrates the zero point; it then
 * maps the offset tilt angle through a sine and the action's sensitivity curve. Recalibrate stores
 * the current raw angle as ZeroInputValue, either at once or two seconds later through a
 * coroutine.
 */
using UnityEngine;
using System.Collections;
public class AccelerometerController : DeviceController
{
    #region class members
    /// <summary>
    /// Minimum airplane speed in knots, compared with SpeedInKnots in CheckInput; below it no
    /// accelerometer input is processed or recalibrated.
    /// </summary>
    public float RecalibrateKnotsLevel { get { return recalibrateKnotsLevel; } private set { recalibrateKnotsLevel = value; } }
    /// <summary>
    /// Set to DEFAULT_DELAY_VALUE on every Update while the shared state is NONCALIBRATED, and set
    /// to zero when the delayed recalibration coroutine finishes.
    /// </summary>
    public float TimeOfRecalibrateDelay { get { return timeOfRecalibrateDelay; } private set { timeOfRecalibrateDelay = value; } }

    /// <summary>
    /// Accelerometer state from the previous Update; Update copies the current state here before
    /// refreshing it.
    /// </summary>
    private InputSettings.AccelerometerState lastAccelerometerState = new InputSettings.AccelerometerState();
    /// <summary>
    /// Copy of InputSettings.Instance.ActualAccelerometerState taken at the start of each Update;
    /// TryToLockDeviceOrientation reads this copy rather than InputSettings.
    /// </summary>
    private InputSettings.AccelerometerState actualAccelerometerState = new InputSettings.AccelerometerState();
    /// <summary>
    /// Per-axis flags set while recalibrating. CheckInput clears both whenever the pause menu is
    /// not displayed, so both can be true only across consecutive calls made during a pause.
    /// </summary>
    private bool xAxisCalibrated = false;
    private bool yAxisCalibrated = false;
    /// <summary>
    /// Enumerator of the most recently started delayed recalibration, exposed through
    /// WaitForSecondCorutine.
    /// </summary>
    private IEnumerator waitForSecondCorutine = null;
    private float recalibrateKnotsLevel = 2.0f;
    private float timeOfRecalibrateDelay = 1.0f;
    private static float DEFAULT_DELAY_VALUE = 2.0f;
    public IEnumerator WaitForSecondCorutine { get { return waitForSecondCorutine; } set { waitForSecondCorutine = value; } }
    #endregion

    #region class methods

    #region Public And Protected Methods
    /// <summary>
    /// Set in Awake and reset to null whenever any instance is destroyed.
    /// </summary>
    public static AccelerometerController Instance { get; private set; }
    #endregion Public And Protected Methods

    #region Private Methods
    private InputSettings.AccelerometerState LastAccelerometerState { get { return lastAccelerometerState; } set { lastAccelerometerState = value; } }
    private InputSettings.AccelerometerState ActualAccelerometerState { get { return actualAccelerometerState; } set { actualAccelerometerState = value; } }
    /// <summary>
    /// Landscape side the current zero point belongs to; CheckInput compares it with
    /// Input.deviceOrientation to detect a flip between the two landscape sides.
    /// </summary>
    private DeviceOrientation LastKnownDeviceOrientation { get; set; }
    
    /// <summary>
    /// Locks the screen to the landscape side the device reports, using LandscapeLeft for portrait,
    /// face up or unknown readings. If the cached state is DISABLE, auto rotation is restored
    /// instead.
    /// </summary>
    public void TryToLockDeviceOrientation()
    {
        if (ActualAccelerometerState != InputSettings.AccelerometerState.DISABLE)

        {
            Debug.Log("============= CURRENT DEVICE ORIENTATION: " + Input.deviceOrientation.ToString().ToUpper());

            switch (Input.deviceOrientation)
            {
                case DeviceOrientation.LandscapeLeft:
                    {
                        Debug.Log("============= LOCK DEVICE ORIENTATION TO LANDSCAPE LEFT");
                        Screen.orientation = ScreenOrientation.LandscapeLeft;
                    }
                    break;
                case DeviceOrientation.LandscapeRight:
                    {
                        Debug.Log("============= LOCK DEVICE ORIENTATION TO LANDSCAPE RIGHT");
                        Screen.orientation = ScreenOrientation.LandscapeRight;
                    }
                    break;
                default:
                    {
                        Debug.Log("============= LOCK DEVICE ORIENTATION TO LANDSCAPE LEFT");
                        Screen.orientation = ScreenOrientation.LandscapeLeft;
                    }
                    break;
            }
        }
        else
        {
            Debug.Log("============= UNLOCK DEVICE AUTOROTATION");
            Screen.orientation = ScreenOrientation.AutoRotation;
        }
    }

    protected override void Start()
    {
        base.Start();

        // Seeds the recorded orientation so the first flip check in CheckInput compares against
        // the orientation at start.
        LastKnownDeviceOrientation = Input.deviceOrientation;
    }

    protected override void Awake()
    {
        base.Awake();

        Instance = this;
    }

    protected virtual void OnDestroy()
    {
        Instance = null;
    }

    protected override void Update()
    {
        // The previous state must be saved before the cached copy is refreshed from InputSettings.
        LastAccelerometerState = ActualAccelerometerState;
        ActualAccelerometerState = InputSettings.Instance.ActualAccelerometerState;

        // While the state is NONCALIBRATED, the recalibration delay is held at its two second
        // default until the coroutine zeroes it.
        if (InputSettings.Instance.ActualAccelerometerState == InputSettings.AccelerometerState.NONCALIBRATED)
            TimeOfRecalibrateDelay = DEFAULT_DELAY_VALUE;

        // With the accelerometer disabled the base Update is skipped, so CheckInput is not called
        // and no tilt value is sent for any action.
        if (InputSettings.Instance.ActualAccelerometerState == InputSettings.AccelerometerState.DISABLE)
            return;

        base.Update();
    }

    protected override void CheckInput(GameplayInputActions.Actions action, InputActionData actionData, bool getCurrentActionInputValue = false)
    {
        //Musi istniec world gameplay
        if (AirplanesMaster.Instance.PlayerAirplane == null)
            return;

        //Typ akcji musi byc accelerometr
        if (actionData.Action.InputType != InputAction.Type.ACCELEROMETER)
            return;       

        //Predkosc samolotu
        if (AirplanesMaster.Instance.PlayerAirplane.CurrentFlyingSystem.SpeedInKnots < RecalibrateKnotsLevel)
            return;

        // Outside the pause menu both flags are reset on every call, so in the NONCALIBRATED state
        // each call marks only its own axis and PauseMenuDisplayed is not cleared here.
        if (!InputSettings.Instance.PauseMenuDisplayed)
        {
            xAxisCalibrated = false;
            yAxisCalibrated = false;
        }


        // Example: with the pause menu up, the X action's call sets xAxisCalibrated and the Y
        // action's call sets yAxisCalibrated, and the check below then clears PauseMenuDisplayed.
        if (InputSettings.Instance.PauseMenuDisplayed || InputSettings.Instance.ActualAccelerometerState == InputSettings.AccelerometerState.NONCALIBRATED)
        {
            if (actionData.Action.Axis == InputAction.AxisType.AXIS_X && xAxisCalibrated == false)
            {
                xAxisCalibrated = true;
            }

            if (actionData.Action.Axis == InputAction.AxisType.AXIS_Y && yAxisCalibrated == false)
            {
                yAxisCalibrated = true;
            }

            // At a full start speed, every call that reaches this branch starts a coroutine that
            // takes the zero point two seconds later, while the state switches to ENABLE at once.
            // Otherwise the current angle becomes the zero point immediately.
            if (GameMaster.Instance.CurrentMissionPropertiesToSpawn.StartPercentSpeed == 1.0f)
            {
                WaitForSecondCorutine = WaitForSeconds(actionData);
                StartCoroutine(WaitForSecondCorutine);
                if (InputSettings.Instance.ActualAccelerometerState == InputSettings.AccelerometerState.NONCALIBRATED)
                    InputSettings.Instance.ActualAccelerometerState = InputSettings.AccelerometerState.ENABLE;
            }
            else
            {
                Recalibrate(actionData);
            }
        }

        if (xAxisCalibrated && yAxisCalibrated)
            InputSettings.Instance.PauseMenuDisplayed = false;

        // On Android, a flip between the two landscape sides mirrors the stored zero, so 0.3
        // becomes 0.7. The new side is recorded so the mirroring happens once per flip.
        if (CheckIfDeviceOrientationChanged() && Application.platform == RuntimePlatform.Android)
        {
            actionData.ZeroInputValue = 1.0f - actionData.ZeroInputValue;
            LastKnownDeviceOrientation = Input.deviceOrientation;
        }

        // Previous value sent for this action, taken from the shared static table; 0 if nothing
        // has been sent yet.
        actionData.InputValue = GetCurrentActionValue(action);

        CurrentActionInputValue = actionData.Action.GetValue();
        // The raw reading is a tilt angle in degrees, shifted by the calibrated zero; the sine
        // below bounds it to -1..1, so 30 degrees past zero gives 0.5 and 90 degrees gives 1.
        CurrentActionInputValue -= actionData.ZeroInputValue;
        
        //Normalize accelerometer input
        CurrentActionInputValue = Mathf.Sin(CurrentActionInputValue * Mathf.Deg2Rad);

        // The magnitude is scaled by the action multiplier and the global accelerometer
        // sensitivity, shaped by the Sensitivity curve, and the sign is restored; for example, 0.5
        // with multipliers 1 and 2 evaluates the curve at 1.0.
        float multiplier = actionData.Action.InputMultiplier * InputSettings.Instance.AccelerometerSensitivityMultiplier;
        CurrentActionInputValue = actionData.Action.Sensitivity.Evaluate(Mathf.Abs(CurrentActionInputValue) * multiplier) * Mathf.Sign(CurrentActionInputValue);

        // Nothing is sent while both the new and the previously sent values are zero, so a
        // centered device stays silent but a return to center is sent once.
        if (CurrentActionInputValue == 0.0f && actionData.InputValue == 0.0f)
            return;

        actionData.InputValue = CurrentActionInputValue;

        // Passing true lets the base drop a zero value when another controller last drove this
        // action.
        base.CheckInput(action, actionData, true);
    }

    /// <summary>
    /// Takes the current raw angle as the new zero and records the landscape side, mapping any
    /// other orientation to LandscapeRight. It also promotes NONCALIBRATED to ENABLE.
    /// </summary>
    private void Recalibrate(InputActionData actionData)
    {
        actionData.ZeroInputValue = actionData.Action.GetValue();
        LastKnownDeviceOrientation = GetCurrentDeviceOrientation();
        
        if (InputSettings.Instance.ActualAccelerometerState == InputSettings.AccelerometerState.NONCALIBRATED)
            InputSettings.Instance.ActualAccelerometerState = InputSettings.AccelerometerState.ENABLE;
    }

    //To rozwiaze problem sporadycznie wyskakujacego bledu
    IEnumerator WaitForSeconds(InputActionData actionData)
    {
        // Waits two seconds of scaled game time, then recalibrates using the angle at that moment.
        yield return new WaitForSeconds(2.0f);
        TimeOfRecalibrateDelay = 0.0f;
        Recalibrate(actionData);
    }

    /// <summary>
    /// True only when the device reports a landscape side different from the recorded one;
    /// portrait, face up, face down and unknown readings never count as a change.
    /// </summary>
    private bool CheckIfDeviceOrientationChanged()
    {
        switch (Input.deviceOrientation)
        {
            case DeviceOrientation.LandscapeLeft:
            case DeviceOrientation.LandscapeRight:
                {
                    if (Input.deviceOrientation != LastKnownDeviceOrientation)
                        return true;
                }
                break;
        }

        return false;
    }

    /// <summary>
    /// Landscape readings pass through unchanged; every other orientation falls back to
    /// LandscapeRight.
    /// </summary>
    private DeviceOrientation GetCurrentDeviceOrientation()
    {
        switch (Input.deviceOrientation)
        {
            case DeviceOrientation.LandscapeLeft:
                {
                    return DeviceOrientation.LandscapeLeft;
                }
            case DeviceOrientation.LandscapeRight:
                {
                    return DeviceOrientation.LandscapeRight;
                }
            default:
                {
                    return DeviceOrientation.LandscapeRight;
                }
        }
    }
    #endregion Private Methods

    #endregion
}
