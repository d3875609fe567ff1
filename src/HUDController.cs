/*
 * Drives the in-flight HUD. It forwards water-drop, timer and message calls to its view and top
 * panel, and runs the autopilot panels for heading, altitude, speed and flaps, plus a gear light.
 * Opening a panel first closes every panel and the close-all node, then reopens one only if the
 * model allows it. Saving reads the value from the compass or a top-panel slider, sends it to the
 * model and usually lights the panel green. Initialize subscribes the light and target-value
 * handlers to gameplay events and sets starting lights; OnDestroy removes them.
 */
using UnityEngine;

public class HUDController : Controller
{
    private new HUDModel CurrentModel { get { return (HUDModel)base.CurrentModel; } }
    private new HUDView CurrentView { get { return (HUDView)base.CurrentView; } }
    /// <summary>
    /// Inspector-assigned panels, used without null checks. The five autopilot panels share one
    /// controller type, and only the field used decides which panel a call reaches.
    /// </summary>
    [SerializeField] HUDTopPanelController topPanelController;
    [SerializeField] AutopilotHeadingCompassController headingCompassController;
    [SerializeField] AutopilotPanelController speedPanelController;
    [SerializeField] AutopilotPanelController altitudePanelController;
    [SerializeField] AutopilotPanelController headingPanelController;
    [SerializeField] AutopilotPanelController flapsPanelController;
    [SerializeField] AutopilotPanelController gearPanelController;
    
    //==============================================================================================================
    #region Cached properties:
    //==============================================================================================================
    public HUDTopPanelController TopPanelController
    {
        get { return topPanelController; }
    }

    private AutopilotHeadingCompassController HeadingCompassController
    {
        get { return headingCompassController; }
    }

    private AutopilotPanelController SpeedPanelController
    {
        get { return speedPanelController; }
    }

    private AutopilotPanelController AltitudePanelController
    {
        get { return altitudePanelController; }
    }

    private AutopilotPanelController HeadingPanelController
    {
        get { return headingPanelController; }
    }

    private AutopilotPanelController FlapsPanelController
    {
        get { return flapsPanelController; }
    }

    private AutopilotPanelController GearPanelController
    {
        get { return gearPanelController; }
    }

    private AirplaneController PlayerAirplane
    {
        // Looked up on every access, so it follows whichever airplane is the player's now and may
        // be null, as SetStartLightState checks.
        get { return AirplanesMaster.Instance.PlayerAirplane; }
    }
    #endregion
    //==============================================================================================================
    #region Public methods:
    //==============================================================================================================
    public void SetDropWaterLabelText(string text)
    {
        ((HUDView)CurrentView).SetDropWaterLabelText(text);
    }

    public void SetDropWaterFillLevel(float fillAmount)
    {
        ((HUDView)CurrentView).SetDropWaterFillLevel(fillAmount);
    }

    public void SetDropWaterButtonVisibility(bool state)
    {
        ((HUDView)CurrentView).SetDropWaterButtonVisibility(state);
    }

    public void SetTimeInformation(float time)
    {
        TopPanelController.SetTimeInformation(time);
    }

    public void HideTimeInformation()
    {
        TopPanelController.HideTimeInformation();
    }

    public void SetTimePenaltyInformation(float time)
    {
        TopPanelController.SetTimePenaltyInformation(time);
    }

    public void HideTimeSpeedUpButton()
    {
        TopPanelController.HideTimeSpeedUpButton();
    }

    public void PauseGame()
    {
        // The pause menu is marked as displayed in input settings before the game master is asked
        // to pause.
        InputSettings.Instance.PauseMenuDisplayed = true;
        GameMaster.Instance.PauseGame();
    }

	public void ChooseControlScheme()
	{
		GameMaster.Instance.ChooseControlScheme();
	}
	
    public void UpdateCurrentControlLayout()
    {
        // The model picks the layout; the view is not touched here.
        CurrentModel.UpdateCurrentControlLayout();
    }

    public void SetScreenControlsActive(bool state)
    {
        CurrentView.SetScreenControlsActive(state);
    }

    public void SaveHeadingOptions()
    {
        // Heading comes from the compass, not a slider. The sequence is: remove the close-all
        // node, send the value, close the options, show the target value, turn the light green.
        // OnAutoHeadingStabilized or OnAutoHeadingTurnOff later hides the target value.
        CurrentView.DisableCloseAllTopPanelOptionsNode();
        this.CurrentModel.SendValueToHeadingAutopilot(this.HeadingCompassController.CurrentHeadingValue);
        this.HeadingPanelController.HideAutopilotOptions();
        this.HeadingPanelController.ShowTargetValue();
        this.HeadingPanelController.TurnOnGreenLight();
    }

    public void SaveAltitudeOptions()
    {
        CurrentView.DisableCloseAllTopPanelOptionsNode();
        // Same sequence as heading, with the value read from the top panel's altitude slider.
        this.CurrentModel.SendValueToAltitudeAutopilot(this.TopPanelController.GetCurrentAltitudeSliderValue());
        this.AltitudePanelController.HideAutopilotOptions();
        this.AltitudePanelController.ShowTargetValue();
        this.AltitudePanelController.TurnOnGreenLight();
    }

    public void SaveSpeedOptions()
    {
        CurrentView.DisableCloseAllTopPanelOptionsNode();
        // Same sequence as heading, with the value read from the top panel's speed slider.
        this.CurrentModel.SendValueToSpeedAutopilot(this.TopPanelController.GetCurrentSpeedSliderValue());
        this.SpeedPanelController.HideAutopilotOptions();
        this.SpeedPanelController.ShowTargetValue();
        this.SpeedPanelController.TurnOnGreenLight();
    }

    public void SaveFlapsOptions()
    {
        CurrentView.DisableCloseAllTopPanelOptionsNode();
        // Flaps only close their options here, with no target value and no green light. The flaps
        // light is driven by OnFlapsChangeStart and OnFlapsChangeEnd instead.
        this.CurrentModel.SendValueToFlapsSystem(this.TopPanelController.GetCurrentFlapsSliderValue());
        this.FlapsPanelController.HideAutopilotOptions();
    }

    public void CallLookAroundButtonDown()
    {
        this.CurrentModel.CallLookAroundButtonDown();
    }

    public void CallLookAroundButtonUp()
    {
        this.CurrentModel.CallLookAroundButtonUp();
    }

    public void ShowHeadingOptions()
    {
        // Closing everything first keeps at most one options panel open. If the model refuses
        // autopilot values, all panels simply stay closed.
        this.HideAllOptions();
        if (this.CurrentModel.CanSetAutopilotValues)
        {
            CurrentView.EnableCloseAllTopPanelOptionsNode();
            this.HeadingPanelController.ShowAutopilotOptions();
        }
    }

    public void ShowAltitudeOptions()
    {
        this.HideAllOptions();
        if (this.CurrentModel.CanSetAutopilotValues)
        {
            CurrentView.EnableCloseAllTopPanelOptionsNode();
            this.AltitudePanelController.ShowAutopilotOptions();
        }
    }

    public void ShowSpeedOptions()
    {
        this.HideAllOptions();
        // Speed can also open when the model forces the speed autopilot, even if autopilot values
        // otherwise cannot be set.
        if (this.CurrentModel.CanSetAutopilotValues || this.CurrentModel.ForceEnableSpeedAutopilot)
        {
            CurrentView.EnableCloseAllTopPanelOptionsNode();
            this.SpeedPanelController.ShowAutopilotOptions();
        }
    }

    public void ShowFlapsOptions()
    {
        this.HideAllOptions();
        // Any of three guards leaves every panel closed: flaps have no other states, the flaps
        // system is disabled, or the player's flaps controls are disabled.
        if (this.CurrentModel.PlayerPlaneFlapsSystemHaveOtherStates == false)
        {
            return;
        }
        if (this.CurrentModel.PlayerPlaneFlapsSystemIsDisabled)
        {
            return;
        }
        if (this.CurrentModel.PlayerFlapsControlsIsDisabled)
        {
            return;
        }
        CurrentView.EnableCloseAllTopPanelOptionsNode();
        this.FlapsPanelController.ShowAutopilotOptions();
        // The starting flaps value is refreshed only after the panel has been shown.
        this.CurrentModel.UpdateStartFlapsValue();
    }

    public void HideAllOptions()
    {
        // Gear has no options panel, so it is not hidden here.
        CurrentView.DisableCloseAllTopPanelOptionsNode();
        this.HeadingPanelController.HideAutopilotOptions();
        this.AltitudePanelController.HideAutopilotOptions();
        this.SpeedPanelController.HideAutopilotOptions();
        this.FlapsPanelController.HideAutopilotOptions();
    }

    public void ShowLastMessageArchiveField()
    {
        this.CurrentView.ShowLastMessageArchiveField();
    }
    #endregion
    //==============================================================================================================
    #region Initialization:
    //==============================================================================================================
    public override void Initialize()
    {
        // Handlers are attached after base initialization. The lights then get their start state,
        // and the close-all node is hidden because no panel is open yet.
        base.Initialize();
        this.AttachFunctionsToEvents();
        this.SetStartLightState();
        this.CurrentView.DisableCloseAllTopPanelOptionsNode();
    }

    public void AttachFunctionsToEvents()
    {
        // Stabilizing only hides the target value. Turning off also switches the light to red, so
        // after a save the light stays green until that autopilot is turned off.
        GameplayActions.Instance.OnAutoHeadingStabilized += this.HeadingPanelController.HideTargetValue;
        GameplayActions.Instance.OnAutoAltitudeStabilized += this.AltitudePanelController.HideTargetValue;
        GameplayActions.Instance.OnAutoSpeedStabilized += this.SpeedPanelController.HideTargetValue;
        GameplayActions.Instance.OnAutoHeadingTurnOff += this.HeadingPanelController.HideTargetValue;
        GameplayActions.Instance.OnAutoAltitudeTurnOff += this.AltitudePanelController.HideTargetValue;
        GameplayActions.Instance.OnAutoSpeedTurnOff += this.SpeedPanelController.HideTargetValue;

        GameplayActions.Instance.OnAutoHeadingTurnOff += this.HeadingPanelController.TurnOnRedLight;
        GameplayActions.Instance.OnAutoAltitudeTurnOff += this.AltitudePanelController.TurnOnRedLight;
        GameplayActions.Instance.OnAutoSpeedTurnOff += this.SpeedPanelController.TurnOnRedLight;
        // Gear and flaps lights follow events alone. Gear down is green and gear up is red; flaps
        // are green while a change runs and red when it ends.
        GameplayActions.Instance.OnPlayerGearDown += this.GearPanelController.TurnOnGreenLight;
        GameplayActions.Instance.OnPlayerGearUp += this.GearPanelController.TurnOnRedLight;
        GameplayActions.Instance.OnFlapsChangeStart += this.FlapsPanelController.TurnOnGreenLight;
        GameplayActions.Instance.OnFlapsChangeEnd += this.FlapsPanelController.TurnOnRedLight;
        // A newly spawned airplane resets every light through SetStartLightState.
        GameplayActions.Instance.OnAirplaneSpawn += this.SetStartLightState;
        // Pop-ups close open panels only when they block GUI controls, as
        // HideAllOptionsOnPopUpDisplay checks.
        GameplayGUIActions.Instance.OnPopUpDisplay += HideAllOptionsOnPopUpDisplay;
    }

    public void DetachFunctionsFromEvents()
    {
        // Must remove exactly what AttachFunctionsToEvents added; it runs from OnDestroy.
        GameplayActions.Instance.OnAutoHeadingStabilized -= this.HeadingPanelController.HideTargetValue;
        GameplayActions.Instance.OnAutoAltitudeStabilized -= this.AltitudePanelController.HideTargetValue;
        GameplayActions.Instance.OnAutoSpeedStabilized -= this.SpeedPanelController.HideTargetValue;
        GameplayActions.Instance.OnAutoHeadingTurnOff -= this.HeadingPanelController.HideTargetValue;
        GameplayActions.Instance.OnAutoAltitudeTurnOff -= this.AltitudePanelController.HideTargetValue;
        GameplayActions.Instance.OnAutoSpeedTurnOff -= this.SpeedPanelController.HideTargetValue;

        GameplayActions.Instance.OnAutoHeadingTurnOff -= this.HeadingPanelController.TurnOnRedLight;
        GameplayActions.Instance.OnAutoAltitudeTurnOff -= this.AltitudePanelController.TurnOnRedLight;
        GameplayActions.Instance.OnAutoSpeedTurnOff -= this.SpeedPanelController.TurnOnRedLight;
        GameplayActions.Instance.OnPlayerGearDown -= this.GearPanelController.TurnOnGreenLight;
        GameplayActions.Instance.OnPlayerGearUp -= this.GearPanelController.TurnOnRedLight;
        GameplayActions.Instance.OnFlapsChangeStart -= this.FlapsPanelController.TurnOnGreenLight;
        GameplayActions.Instance.OnFlapsChangeEnd -= this.FlapsPanelController.TurnOnRedLight;
        GameplayActions.Instance.OnAirplaneSpawn -= this.SetStartLightState;
        GameplayGUIActions.Instance.OnPopUpDisplay -= HideAllOptionsOnPopUpDisplay;
    }

    public void SwitchToControlScheme(ControlSchemeManager.ControlSchemes controlScheme)
    {
        CurrentModel.SwitchToControlScheme(controlScheme);
    }

    public void SetLastMessage(string lastMessageKey, params object[] parameters)
    {
        // The model stores the key and parameters before the view shows them, so the last message
        // is kept as well as displayed.
        CurrentModel.SaveLastMessage(lastMessageKey, parameters);
        CurrentView.SetLastMessage(lastMessageKey, parameters);
    }

    #endregion
    //==============================================================================================================
    #region MonoBehaviour:
    //==============================================================================================================
    protected override void Start()
    {
        base.Start();
        // The on-screen layout is taken from the layout manager once, at start. Later changes go
        // through UpdateCurrentControlLayout.
        this.CurrentView.SetOnScreenControlsLayout(ControlLayoutManager.Instance.GetCurrentLayoutType());
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        this.DetachFunctionsFromEvents();
    }
    #endregion
    //==============================================================================================================
    #region Internal methods
    //==============================================================================================================
    private void SetStartLightState()
    {
        // With no player airplane, the gear light is left unchanged. With one, the light is green
        // only if a gear system exists and reports gear down, so an airplane without gear shows
        // red. The other four lights always start red.
        if (this.PlayerAirplane != null)
        {
            if (this.PlayerAirplane.CurrentLandingGearSystem != null && PlayerAirplane.CurrentLandingGearSystem.IsGearDown == true)
            {
                this.GearPanelController.TurnOnGreenLight();
            }
            else
            {
                this.GearPanelController.TurnOnRedLight();
            }
        }
        this.SpeedPanelController.TurnOnRedLight();
        this.AltitudePanelController.TurnOnRedLight();
        this.HeadingPanelController.TurnOnRedLight();
        this.FlapsPanelController.TurnOnRedLight();
    }

    private void HideAllOptionsOnPopUpDisplay()
    {
        // Both checks are needed: with no current pop-up, or with one that does not block GUI
        // controls, open panels stay as they are.
        if (PopUpManager.Instance.CurrentPopUpController != null && PopUpManager.Instance.CurrentPopUpController.BlockGameGUILayoutsControls == true)
        {
            this.HideAllOptions();
        }
    }
    #endregion
}
