/*
 * Sits between the HUD top panel's model and view, passing slider reads and time-scale changes to
 * the model, and time, penalty, speed-up and warning display calls to the view. Every call casts
 * CurrentModel or CurrentView to the HUD top-panel type. Initialize subscribes three one-shot
 * handlers to the spawn events of the flaps, throttle and flying systems. Each handler refreshes
 * its slider label once and then unsubscribes itself. Initialize then resets the time scale to
 * normal, which also shows the x1 indicator through the model.
 */
using UnityEngine;

public class HUDTopPanelController : Controller
{   

    [SerializeField] private AutopilotPanelController speedPanelController;
    [SerializeField] private AutopilotPanelController altitudePanelController;
    [SerializeField] private AutopilotPanelController flapsPanelController;

    private AutopilotPanelController 
    SpeedPanelController
    {
        get { return speedPanelController; }
    }

    private AutopilotPanelController 
    AltitudePanelController
    {
        get { return altitudePanelController; }
    }

    private AutopilotPanelController 
    FlapsPanelController
    {
        get { return flapsPanelController; }
    }

    /// <summary>
    /// Reads the already formatted speed value from the model and writes it into the speed
    /// autopilot panel's label.
    /// </summary>
    public void  
    UpdateSpeedSliderTextValue()
    {
        // The direct cast throws if the attached model is a different Model subclass.
        string currentSpeedSliderValue = ((HUDTopPanelModel)CurrentModel).GetCurrentSpeedSliderStringValue();
        SpeedPanelController.SetCurrentSliderLabelValue(currentSpeedSliderValue);
    }

    public void  
    UpdateAltitudeSliderTextValue()
    {
        string currentAltitudeSliderValue = ((HUDTopPanelModel)CurrentModel).GetCurrentAltitudeSliderStringValue();
        AltitudePanelController.SetCurrentSliderLabelValue(currentAltitudeSliderValue);  
    }

    /// <summary>
    /// The label text comes from the player airplane's flaps system, keyed by the truncated slider
    /// index, not from the raw number.
    /// </summary>
    public void 
    UpdateFlapsSliderTextValue()
    {
        string currentFlapsSliderValue = ((HUDTopPanelModel)CurrentModel).GetCurrentFlapsSliderStringValue();
        FlapsPanelController.SetCurrentSliderLabelValue(currentFlapsSliderValue);
    }

    /// <summary>
    /// Returns the raw slider position; the altitude getter below returns a curve-mapped, rounded
    /// value instead.
    /// </summary>
    public float 
    GetCurrentSpeedSliderValue()
    {
        return ((HUDTopPanelModel)CurrentModel).GetCurrentSpeedSliderValue();
    }

    public float 
    GetCurrentAltitudeSliderValue()
    {
        return ((HUDTopPanelModel)CurrentModel).GetCurrentAltitudeSliderValue();
    }

    public float 
    GetCurrentFlapsSliderValue()
    {
        return ((HUDTopPanelModel)CurrentModel).GetCurrentFlapsSliderValue();
    }

    public void 
    SetTimeInformation(float time)
    {
        ((HUDTopPanelView)CurrentView).SetTimeInformation(time);
    }

    public void 
    HideTimeInformation()
    {
        ((HUDTopPanelView)CurrentView).HideTimeInformation();
    }

    public void 
    SetTimePenaltyInformation(float time)
    {
        ((HUDTopPanelView)CurrentView).SetTimePenaltyInformation(time);
    }

    public void 
    HideTimeSpeedUpButton()
    {
        ((HUDTopPanelView)CurrentView).HideTimeSpeedUpButton();
    }

    /// <summary>
    /// The model changes the game time scale through GameMaster and also switches the visible
    /// speed-up indicator, so both stay in step.
    /// </summary>
    public void 
    SetNormalTimeScale()
    {
        ((HUDTopPanelModel)CurrentModel).SetNormalTimeScale();
    }

    public void 
    SetDoubleTimeScale()
    {
        ((HUDTopPanelModel)CurrentModel).SetDoubleTimeScale();
    }

    public void 
    SetFourfoldTimeScale()
    {
        ((HUDTopPanelModel)CurrentModel).SetFourfoldTimeScale();
    }

    public void 
    ShowWarningIcon()
    {
        ((HUDTopPanelView)CurrentView).ShowWarningIcon();
    }

    public void 
    HideWarningIcon()
    {
        ((HUDTopPanelView)CurrentView).HideWarningIcon();
    }

    public void 
    UpdateWarningText(string text)
    {
        ((HUDTopPanelView)CurrentView).UpdateWarningText(text);
    }

    /// <summary>
    /// Flips only the warning text's visibility; the icon is handled separately by ShowWarningIcon
    /// and HideWarningIcon.
    /// </summary>
    public void 
    ToggleWarningText()
    {
        ((HUDTopPanelView)CurrentView).ToggleWarningText();
    }


    public override void 
    Initialize()
    {
        base.Initialize();
        // Each handler removes itself on its first call, so a label is filled in only for the
        // first spawn of each system after Initialize.
        GameplayActions.Instance.OnSpawnFlapsSystem += SetStartFlapsSliderTextValue;
        GameplayActions.Instance.OnSpawnThrottleSystem += SetStartSpeedSliderTextValue;
        GameplayActions.Instance.OnSpawnFlyingSystem += SetStartAltitudeSliderTextValue;
        // Runs after the base initialization so the view is available when the model shows the x1
        // indicator.
        SetNormalTimeScale();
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
    SetStartFlapsSliderTextValue()
    {
        UpdateFlapsSliderTextValue();
        // Unsubscribing inside the handler does not affect the invocation already in progress,
        // because the event's delegate list is immutable.
        GameplayActions.Instance.OnSpawnFlapsSystem -= SetStartFlapsSliderTextValue;
    }

    private void
    SetStartSpeedSliderTextValue()
    {
        UpdateSpeedSliderTextValue();
        GameplayActions.Instance.OnSpawnThrottleSystem -= SetStartSpeedSliderTextValue;
    }

    private void
    SetStartAltitudeSliderTextValue()
    {
        UpdateAltitudeSliderTextValue();
        GameplayActions.Instance.OnSpawnFlyingSystem -= SetStartAltitudeSliderTextValue;
    }
}
