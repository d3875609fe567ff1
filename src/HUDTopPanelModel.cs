/*
 * Holds the three autopilot sliders and turns their positions into values. Speed and flaps are
 * read straight from their sliders. Altitude passes the 0–1 slider through an AnimationCurve and
 * rounds the result with a step of 100 via MathematicalCalculator. Initialize subscribes one-shot
 * handlers to the spawn events, and these set each slider's range from the player airplane's
 * systems. The model also sets the game time scale through GameMaster and shows the matching
 * indicator on the view.
 */
using UnityEngine;
using UnityEngine.UI;

public class HUDTopPanelModel : Model
{
    [SerializeField] private Slider speedSlider;
    [SerializeField] private Slider altitudeSlider;
    [SerializeField] private Slider flapsSlider;

    /// <summary>
    /// By default the curve maps slider 0 to 500 and slider 1 to 30000; the inspector may replace
    /// it.
    /// </summary>
    [SerializeField] private AnimationCurve altitudeValueConverter = AnimationCurve.Linear(0f, 500f, 1f, 30000f);
    [SerializeField] private int altitudeSliderValueStep = 100;

    private Slider
    SpeedSlider
    {
        get { return speedSlider; }
    }

    private Slider 
    AltitudeSlider
    {
        get { return altitudeSlider; }
    }

    private Slider 
    FlapsSlider
    {
        get { return flapsSlider; }
    }

    private AirplaneController 
    PlayerAirplane
    {
        get { return AirplanesMaster.Instance.PlayerAirplane; }
    }

    private AnimationCurve 
    AltitudeValueConverter
    {
        get { return altitudeValueConverter; }
    }

    private int 
    AltitudeSliderValueStep
    {
        get { return altitudeSliderValueStep; }
    }

    public float 
    GetCurrentSpeedSliderValue()
    {
        return SpeedSlider.value;
    }

    public string 
    GetCurrentSpeedSliderStringValue()
    {
        // float.ToString uses the current culture, so the decimal separator in the label follows
        // the player's locale.
        return GetCurrentSpeedSliderValue().ToString();
    }

    public float
    GetCurrentAltitudeSliderValue()
    {
        // With the default curve, a slider position of 0.5 evaluates to 500 + 0.5 × 29500 = 15250
        // before rounding by the step.
        float evaluatedValue = AltitudeValueConverter.Evaluate(AltitudeSlider.value);
        return MathematicalCalculator.RoundValueToDigit(evaluatedValue, AltitudeSliderValueStep);
    }

    public string
    GetCurrentAltitudeSliderStringValue()
    {
        return GetCurrentAltitudeSliderValue().ToString();
    }

    public float
    GetCurrentFlapsSliderValue()
    {
        return FlapsSlider.value;
    }

    public string
    GetCurrentFlapsSliderStringValue()
    {
        // The cast truncates toward zero, so a slider at 2.7 selects flaps set index 2.
        int currentSliderIntegerValue = (int)GetCurrentFlapsSliderValue();
        return AirplanesMaster.Instance.
        PlayerAirplane.CurrentFlapsSystem.
        GetFlapsValueToShow(currentSliderIntegerValue);
    }

    public override void
    Initialize()
    {
        base.Initialize();
        GameplayActions.Instance.OnSpawnFlapsSystem += SetStartFlapsSliderValue;
        GameplayActions.Instance.OnSpawnThrottleSystem += SetStartSpeedSliderValue;
        GameplayActions.Instance.OnSpawnFlyingSystem += SetStartAltitudeSliderValue;
    }

    public void
    SetNormalTimeScale()
    {
        GameMaster.Instance.SetDefaultTimeScale();
        ((HUDTopPanelView)CurrentView).ShowSpeedUpX1();
    }

    public void
    SetDoubleTimeScale()
    {
        GameMaster.Instance.SetDoubleTimeScale();
        ((HUDTopPanelView)CurrentView).ShowSpeedUpX2();
    }

    public void
    SetFourfoldTimeScale()
    {
        GameMaster.Instance.SetFourfoldTimeScale();
        ((HUDTopPanelView)CurrentView).ShowSpeedUpX4();
    }

    protected override void
    Start()
    {
        base.Start();
    }

    protected override void
    Update()
    {
        base.Update();
    }

    protected override void
    Awake()
    {
        base.Awake();
    }

    private void
    SetStartSpeedSliderValue()
    {
        // Only the maximum is set; the minimum keeps whatever the slider was configured with.
        SpeedSlider.maxValue = PlayerAirplane.CurrentThrottleSystem.MaxSpeedInKnot;
        GameplayActions.Instance.OnSpawnThrottleSystem -= SetStartSpeedSliderValue;
    }

    private void
    SetStartFlapsSliderValue()
    {
        FlapsSlider.maxValue = PlayerAirplane.CurrentFlapsSystem.MaxFlapsSetIndex;
        GameplayActions.Instance.OnSpawnFlapsSystem -= SetStartFlapsSliderValue;
    }

    private void
    SetStartAltitudeSliderValue()
    {
        // Fixes the slider to a continuous range from 0 to 1, which matches the time domain of the
        // default altitude curve.
        int currentHighestSetIndex = 0;
        AltitudeSlider.minValue = currentHighestSetIndex;
        AltitudeSlider.maxValue = 1f;
        AltitudeSlider.wholeNumbers = false;
        GameplayActions.Instance.OnSpawnFlyingSystem -= SetStartAltitudeSliderValue;
    }
}
