/*
 * Acts as the screen-level hub for gameplay GUI. It publishes itself as a static instance in
 * Awake, subscribes to gameplay and input events, and forwards most calls to the HUD, map, pause
 * menu, scheme chooser, target indicator and tutorial controllers it holds. Pausing or opening the
 * scheme chooser disables the HUD and hides the player message. Unpausing re-applies the current
 * control scheme and layout, re-enables the HUD, restores time scale and shows the message again.
 * The back button is resolved in priority order: an open pop-up, then a visible map, then pause
 * toggling.
 */
using UnityEngine;

public class GameGUIController : Controller
{
    private new GameGUIModel CurrentModel { get { return (GameGUIModel)base.CurrentModel; } }
    private new GameGUIView CurrentView { get { return (GameGUIView)base.CurrentView; } }
    /// <summary>
    /// Inspector-assigned references. Only the tutorial controller, and the chooser on unpause, are
    /// null-checked, so the rest must be set in the scene.
    /// </summary>
    [SerializeField] HUDController gameHUDController;
    [SerializeField] InGameMapController inGameMap;
    [SerializeField] PauseMenuController gamePauseMenuController;
	[SerializeField] ChooseControllShemeController chooseControllShemeController;
    [SerializeField] TargetIndicatorController targetIndicatorController;
    /// <summary>
    /// Optional: the tutorial methods do nothing when this is not assigned.
    /// </summary>
    [SerializeField] HUDTutorialElementsController currentHUDTutorialElementsController;
    
     //==============================================================================================================
    #region Public properties:
    //==============================================================================================================
    public static GameGUIController Instance { get; private set; }

    public PauseMenuController GamePauseMenuController
    {
        get { return gamePauseMenuController; }
    }
	
    public ChooseControllShemeController GameChooseControllShemeController
    {
        get { return chooseControllShemeController; }
    }

    public Vector2 GameGUIResolution
    {
        // Reads sizeDelta of the cached RectTransform. In Unity this equals the rect's size only
        // when its anchors meet at one point; with stretched anchors it is the difference from the
        // anchor rectangle.
        get { return CachedRectTransform.sizeDelta; }
    }

    public InGameMapController InGameMap
    {
        get { return inGameMap; }
    }
    #endregion
    //==============================================================================================================
    #region Cached properties:
    //==============================================================================================================
    /// <summary>
    /// Main HUD Controller on game's screen.
    /// </summary>
    private HUDController GameHUDController
    {
        get { return gameHUDController; }
    }
    
    private TargetIndicatorController CurrentTargetIndicatorController
    {
        get { return targetIndicatorController; }
    }

    private HUDTutorialElementsController CurrentHUDTutorialElementsController
    {
        get { return currentHUDTutorialElementsController; }
    }
    #endregion
    //==============================================================================================================
    #region Public methods:
    //==============================================================================================================
    public void HideGameHUD()
    {
        GameHUDController.gameObject.SetActive(false);
    }

    public void ShowGameHUD()
    {
        GameHUDController.gameObject.SetActive(true);
    }

    public void UpdateCurrentControlLayout()
    {
        GameHUDController.UpdateCurrentControlLayout();
    }

    public void CallSwitchToNextControlScheme()
    {
        // Takes the scheme after the current one and applies it to the HUD. It then refreshes the
        // pause menu so its label matches the new scheme.
        var nextControlScheme = ControlSchemeManager.Instance.GetNextControlScheme();
        GameHUDController.SwitchToControlScheme(nextControlScheme);
        GamePauseMenuController.CallUpdateControlSchemeText();
    }
    
    public void CallSwitchToNextHUDHidingMode()
    {
        // The mode is stored in the shared GUI settings; the pause menu only re-reads it for its
        // label.
        GUISettings.Instance.SwitchHUDHidingModeToNextOne();
        GamePauseMenuController.CallUpdateHUDHidingText();
    }
    
    /// <summary>
    /// Shows or hides world map on the screen.
    /// </summary>
    public void ToggleWorldMap()
    {
        InGameMap.ToggleMap();
        // Inverts the HUD's own active state rather than reading the map's state. HUD visibility
        // therefore depends on how many times this has run since the HUD was last set directly.
        GameHUDController.gameObject.SetActive(!GameHUDController.gameObject.activeSelf);
    }

    public void ShowPlayerMessage(string message)
    {
        // The model changes the time scale before the view shows the message. HidePlayerMessage
        // reverses this through SetNormalTimeScale.
        this.CurrentModel.SetPlayerMessageTimeScale();
        this.CurrentView.ShowPlayerMessage(message);
    }

    public void HidePlayerMessage()
    {
        SetNormalTimeScale();
        this.CurrentView.HidePlayerMessage();
    }

    public void SetLastMessage(string lastMessageKey, params object[] parameters)
    {
        GameHUDController.SetLastMessage(lastMessageKey, parameters);
    }

    public void SetDropWaterLabelText(string text)
    {
        GameHUDController.SetDropWaterLabelText(text);
    }

    public void SetDropWaterFillLevel(float fillAmount)
    {
        GameHUDController.SetDropWaterFillLevel(fillAmount);
    }

    public void ShowDropWaterButton(bool state = true)
    {
        GameHUDController.SetDropWaterButtonVisibility(state);
    }

    public void SetTimeInformation(float time)
    {
        GameHUDController.SetTimeInformation(time);
    }

    public void HideTimeInformation()
    {
        GameHUDController.HideTimeInformation();
    }

    public void SetTimePenaltyInformation(float time)
    {
        GameHUDController.SetTimePenaltyInformation(time);
    }

    public void HideTimeSpeedUpButton()
    {
        GameHUDController.HideTimeSpeedUpButton();
    }

    public void SetTargetIndicatorPosition(Vector3 indicatorPosition, float distance)
    {
        CurrentTargetIndicatorController.SetTargetIndicatorPosition(indicatorPosition, distance);
    }

    public void HideTargetIndicator()
    {
        CurrentTargetIndicatorController.HideTargetIndicator();
    }

    public void ShowWarningIcon()
    {
        // Warning icon and text belong to the HUD's top panel; these methods only forward to it.
        this.GameHUDController.TopPanelController.ShowWarningIcon();
    }

    public void HideWarningIcon()
    {
        this.GameHUDController.TopPanelController.HideWarningIcon();
    }

    public void UpdateWarningText(string text)
    {
        this.GameHUDController.TopPanelController.UpdateWarningText(text);
    }
   
    public void ToggleWarningText()
    {
        this.GameHUDController.TopPanelController.ToggleWarningText();
    }

    #endregion
    //==============================================================================================================
    #region Initialization:
    //==============================================================================================================
    public override void Initialize()
    {
        base.Initialize();        
    }
    #endregion
    //==============================================================================================================
    #region Internal methods:
    //==============================================================================================================
    public void SetNormalTimeScale()
    {
        // Time scale is reset through the HUD's top panel. This is called from HidePlayerMessage
        // and from ActionOnUnpause.
        this.GameHUDController.TopPanelController.SetNormalTimeScale();
    }
    #endregion
    //==============================================================================================================
    #region Tutorial:
    //==============================================================================================================
    public void StartScalingCollection(HUDTutorialElementsView.Elements elementsType)
    {
        // Without a tutorial controller, both tutorial calls do nothing.
        if (CurrentHUDTutorialElementsController != null)
        {
            CurrentHUDTutorialElementsController.StartScalingCollection(elementsType);
        }
    }

    public void StopScalingCurrentCollection()
    {
        if (CurrentHUDTutorialElementsController != null)
        {
            CurrentHUDTutorialElementsController.StopScalingCurrentCollection();
        }
    }
    #endregion
    //==============================================================================================================
    #region MonoBehaviour:
    //==============================================================================================================
    protected override void Start()
    {
        base.Start();

        GameplayGUIActions.Instance.NotifyOnShowGameHUD();
    }

    protected override void Update()
    {
        base.Update();
        // Runs every frame, but TemporaryDebugCode acts only in the editor when H is pressed.
        TemporaryDebugCode();
    }

    protected override void Awake()
    {
        base.Awake();
        // Subscribing here lets pause, map, mission and back-button events reach this object from
        // the start. Every subscription is removed again in DetachFromEvents.
        AttachToEvents();
        Instance = this;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Instance is cleared before the handlers are unhooked, and stays null until another
        // controller runs Awake.
        Instance = null;
        DetachFromEvents();
    }
    #endregion
    //==============================================================================================================
    #region Events handling:
    //==============================================================================================================
    private void HandleBackButtonInput()
    {
        // While any pop-up is open, the back button is ignored here.
        if (PopUpManager.Instance.CurrentPopUpController != null)
        {
            return;
        }
        
        // With the map open, back raises the map event that ToggleWorldMap handles, so the map and
        // HUD toggle and pause is left alone.
        if (InGameMap.IsVisible())
        {
			GameplayInputActions.Instance.NotifyOnHawaiiMap();
            return;
        }

        // Otherwise back toggles pause: an active pause menu unpauses the game, else the HUD
        // starts a pause.
        if (GamePauseMenuController.isActiveAndEnabled)
        {
            GamePauseMenuController.UnpauseGame();
        }
        else
        {
            GameHUDController.PauseGame();
        }
    }

    private void TemporaryDebugCode()
    {
        if(Input.GetKeyDown(KeyCode.H) == false || Application.isEditor == false)
        {
            return;
        }

        var canvasGroup = GetComponent<CanvasGroup>();

        if (canvasGroup == null)
        {
            canvasGroup = gameObject.AddComponent<CanvasGroup>();
        }

        // Any alpha other than exactly 1 becomes 1, so a partly faded group turns fully visible
        // first; an alpha of 1 becomes 0.
        canvasGroup.alpha = (canvasGroup.alpha == 1) ? 0 : 1;
    }

    private void AttachToEvents()
    {
        // Mission success and failure both hide the HUD, and OnFirstSchemeChoose opens the scheme
        // chooser.
        GameplayInputActions.Instance.OnHawaiiMap += ToggleWorldMap;
        GameplayActions.Instance.OnGamePaused += ActionOnPause;
		GameplayActions.Instance.OnFirstSchemeChoose += ChooseControllScheme;
        GameplayActions.Instance.OnGameUnpaused += ActionOnUnpause;
        GameplayActions.Instance.OnMissionSuccess += HideGameHUD;
        GameplayActions.Instance.OnMissionFail += HideGameHUD;
        GameplayInputActions.Instance.OnBackButton += HandleBackButtonInput;
    }

    private void DetachFromEvents()
    {
        // Must mirror AttachToEvents so that no event keeps a delegate to this destroyed object.
        GameplayInputActions.Instance.OnHawaiiMap -= ToggleWorldMap;
        GameplayActions.Instance.OnGamePaused -= ActionOnPause;
        GameplayActions.Instance.OnGameUnpaused -= ActionOnUnpause;
		GameplayActions.Instance.OnFirstSchemeChoose -= ChooseControllScheme;
        GameplayActions.Instance.OnMissionSuccess -= HideGameHUD;
        GameplayActions.Instance.OnMissionFail -= HideGameHUD;
        GameplayInputActions.Instance.OnBackButton -= HandleBackButtonInput;
    }
    
    private void ActionOnPause()
    {
        GamePauseMenuController.Enable();
        GameHUDController.Disable();
        // The hidden message is shown again by ActionOnUnpause.
        this.CurrentView.HidePlayerMessageAtPause();
    }
	
	private void ChooseControllScheme()
    {
		// The chooser takes the pause menu's place and is closed by ActionOnUnpause, so the
		// unpause event ends either state.
		GameChooseControllShemeController.gameObject.SetActive(true);
        GameHUDController.Disable();
        this.CurrentView.HidePlayerMessageAtPause();
    }

    private void ActionOnUnpause()
    {
        GamePauseMenuController.Disable();
		
		if(GameChooseControllShemeController != null)
		{
			GameChooseControllShemeController.gameObject.SetActive(false);
		}
        
        // The current scheme and layout are re-applied before the HUD is enabled, so a scheme
        // changed while paused is already in effect when the HUD reappears.
        GameHUDController.SwitchToControlScheme(ControlSchemeManager.Instance.GetCurrentControlScheme());
        GameHUDController.UpdateCurrentControlLayout();
        GameHUDController.Enable();
        SetNormalTimeScale();

        // Order matters: normal time scale is set first, then the view shows the hidden message
        // again, and the model's after-pause message time scale, which checks that message, is
        // applied last.
        this.CurrentView.ShowPlayerMessageAfterPause();
        this.CurrentModel.SetPlayerMessageTimeScaleAfterPause();
    }

    #endregion
}
