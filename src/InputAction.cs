/*
 * Serializable binding that reads one value from the source chosen by InputType. GetValue reads
 * keys or axes through Unity Input or Moga_Input, a ScreenJoystickController axis, or the device
 * accelerometer. Key sources return MaxValue, minus MaxValue or 0, and the accelerometer returns a
 * tilt angle in degrees. InvertAxis negates the result for axis, joystick, accelerometer and
 * MOGA_AXIS sources. The Sensitivity curve and InputMultiplier are only stored here, for
 * controllers to apply.
 */
using UnityEngine;

[System.Serializable]
public class InputAction
{
    #region enums / structures
    public enum Type
    {
        NONE,
        BUTTON,
        AXIS,
        SCREEN_JOYSTICK,
        ACCELEROMETER,
        MOGA_BUTTON,
        MOGA_AXIS
    }

    public enum AxisType
    {
        AXIS_X,
        AXIS_Y
    }
    #endregion

    #region class members
    [SerializeField]
    private Type inputType = Type.NONE;
    [SerializeField]
    private KeyCode positiveKeyCode = KeyCode.None;
    [SerializeField]
    private KeyCode negativeKeyCode = KeyCode.None;
    [SerializeField]
    private bool haveActionOnlyOnPress = false;
    [SerializeField]
    private string axisName = string.Empty;

    [SerializeField]
    private ScreenJoystickController screenJoystickController = null;
    [SerializeField]
    private AxisType axis = AxisType.AXIS_X;
    [SerializeField]
    private bool invertAxis = false;
    [SerializeField]
    private float inputMultiplier = 1.0f;
    [SerializeField]
    private AnimationCurve sensitivity = null;

    [SerializeField]
    private bool emulationMogaAxisByButton = false;
    #endregion

    #region class methods

    #region Public And Protected Methods
    public Type InputType { get { return inputType; } set { inputType = value; } }

    public KeyCode PositiveKeyCode { get { return positiveKeyCode; } set { positiveKeyCode = value; } }
    public KeyCode NegativeKeyCode { get { return negativeKeyCode; } set { negativeKeyCode = value; } }

    /// <summary>
    /// The press-only flag is reported only for BUTTON and MOGA_BUTTON; every other type reads
    /// false.
    /// </summary>
    public bool HaveActionOnlyOnPress
    {
        get { return (InputType == Type.BUTTON || InputType == Type.MOGA_BUTTON) ? haveActionOnlyOnPress : false; }
        set { haveActionOnlyOnPress = value; }
    }

    public string AxisName { get { return axisName; } set { axisName = value; } }
    public ScreenJoystickController CurrentScreenJoystickController { get { return screenJoystickController; } set { screenJoystickController = value; } }
    public AxisType Axis { get { return axis; } set { axis = value; } }
    public bool InvertAxis { get { return invertAxis; } set { invertAxis = value; } }
    public AnimationCurve Sensitivity { get { return sensitivity; } set { sensitivity = value; } }
    /// <summary>
    /// Read from InputSettings.Instance on each access, so that instance must exist whenever a
    /// key-based source is read.
    /// </summary>
    public static float MaxValue { get { return InputSettings.Instance.MaxInputValue;  } }
    public bool EmulationMogaAxisByButton { get { return emulationMogaAxisByButton; } set { emulationMogaAxisByButton = value; } }
    public float InputMultiplier { get { return inputMultiplier; } set { inputMultiplier = value; } }
    /// <summary>
    /// True only while the last MOGA_AXIS read took its value from the keys; it is reset on every
    /// MOGA_AXIS read.
    /// </summary>
    public bool ButtonEmulatesAxisNow { get; private set; }

    public virtual float GetValue()
    {
        float resultValue = 0;

        switch (InputType)
        {
            case Type.NONE:
                break;
            // The positive key gives MaxValue and the negative key gives -MaxValue; if both are
            // held, the second check sees MaxValue and returns 0.
            case Type.BUTTON:
                if (PositiveKeyCode != KeyCode.None && Input.GetKey(PositiveKeyCode))
                    resultValue = MaxValue;
                if (NegativeKeyCode != KeyCode.None && Input.GetKey(NegativeKeyCode))
                    resultValue = (resultValue == MaxValue) ? 0 : -MaxValue;
                break;
            case Type.AXIS:
                resultValue = Input.GetAxis(AxisName);
                if (InvertAxis)
                    resultValue = -resultValue;
                break;
            case Type.SCREEN_JOYSTICK:
                resultValue = GetJoystickValue(CurrentScreenJoystickController);
                if (InvertAxis)
                    resultValue = -resultValue;
                break;
            case Type.ACCELEROMETER:

                // Angle in degrees, 0 to 180, between straight down and the x,y projection of
                // gravity, signed by x: (0,-1) gives 0, (1,0) gives +90 and (-1,0) gives -90.
                if(Axis == AxisType.AXIS_X)
                {
                    resultValue = Vector2.Angle(-Vector2.up, new Vector2(Input.acceleration.x, Input.acceleration.y));

                    if (Input.acceleration.x < 0.0f)
                        resultValue = -resultValue;
                }
                else
                if(Axis == AxisType.AXIS_Y)
                {
                    // Same angle taken from the z,y projection; it is negative when z is positive
                    // and negated again when the device reports LandscapeRight.
                    resultValue = Vector2.Angle(-Vector2.up, new Vector2(Input.acceleration.z, Input.acceleration.y));

                    if (Input.acceleration.z > 0.0f)
                        resultValue = -resultValue;

                    resultValue *= (Input.deviceOrientation == DeviceOrientation.LandscapeRight) ? -1 : 1;
                }

                if (InvertAxis)
                    resultValue = -resultValue;

                break;
            case Type.MOGA_BUTTON:
                if (PositiveKeyCode != KeyCode.None && Moga_Input.GetKey(PositiveKeyCode))
                    resultValue = MaxValue;
                if (NegativeKeyCode != KeyCode.None && Moga_Input.GetKey(NegativeKeyCode))
                    resultValue = (resultValue == MaxValue) ? 0 : -MaxValue;
                break;
            case Type.MOGA_AXIS:               
                // The analog axis takes priority; the keys are read only when it is exactly 0 and
                // emulation is enabled.
                resultValue = Moga_Input.GetAxis(AxisName);

                ButtonEmulatesAxisNow = false;

                if (resultValue == 0 && EmulationMogaAxisByButton)
                {
                    if (PositiveKeyCode != KeyCode.None && Moga_Input.GetKey(PositiveKeyCode))
                    {
                        resultValue = MaxValue;
                        ButtonEmulatesAxisNow = true;
                    }
                    if (NegativeKeyCode != KeyCode.None && Moga_Input.GetKey(NegativeKeyCode))
                    {
                        resultValue = (resultValue == MaxValue) ? 0 : -MaxValue;
                        ButtonEmulatesAxisNow = true;
                    }
                }
                
                if (InvertAxis)
                    resultValue = -resultValue;
                break;
            // Reached only for values outside the declared enum members.
            default:
                Debug.LogWarning("InputAction - brak zaimplementowanego typu: " + InputType);
                break;
        }

        return resultValue;
    }
    #endregion Public And Protected Methods

    #region Private Methods
    protected virtual void Start()
    {
    }

    protected virtual void Update()
    {
    }

    /// <summary>
    /// A missing joystick reads 0; otherwise the value of the configured axis is returned.
    /// </summary>
    private float GetJoystickValue(ScreenJoystickController joystick)
    {
        float value = 0.0f;

        if (joystick == null)
        {
            value = 0.0f;
        }
        else
        {
            if (Axis == AxisType.AXIS_X)
            {
                value = joystick.XAxisValue;
            }
            else
            {
                if (Axis == AxisType.AXIS_Y)
                {
                    value = joystick.YAxisValue;
                }
            }
        }

        return value;
    }
    #endregion Private Methods

    #endregion
}
