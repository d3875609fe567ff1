/*
 * Drives the in-game HUD. Each frame, Update calls FadeControl, which starts a fade-in coroutine
 * while the screen is touched and a delayed fade-out coroutine otherwise. Both coroutines write
 * alpha to the top panel and control-layout canvas groups through UpdateCanvasGroupAlpha,
 * following the GUISettings fade type. CurrentFadeState is shared by the two entry points so that
 * each fade starts only once per change of touch state. Update also resolves the stored message
 * key again through LanguageManager every frame, while public setters switch control layouts,
 * drive the drop-water button and fill the archive field from LastMessageArchiveManager.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class HUDView : View 
{
    [SerializeField]
    private GameObject onScreenControls;

    [SerializeField]
    private CanvasGroup topPanelCanvasGroup;

    [SerializeField]
    private CanvasGroup controlLayoutsCanvasGroup;

    [SerializeField]
    private Text lastMessageField;

    [SerializeField]
    private Text lastMessageArchiveField;

    [SerializeField]
    private GameObject mapButton;

    [SerializeField]
    private GameObject closeAllTopPanelOptionsNode;

    [SerializeField]
    private GameObject dropWaterButton;

    [SerializeField]
    private Image dropWaterFillLevel;

    [SerializeField]
    private Text dropWaterLabel;

    /// <summary>
    /// Each entry pairs a layout Type with the GameObject that is toggled for it; when two entries
    /// share a Type, GetLayoutGraphicsByType returns the first one.
    /// </summary>
    [SerializeField]
    private List<ScreenControlsLayout> availableControlLayouts = new List<ScreenControlsLayout>();

    private GameObject OnScreenControls
    {
        get
        {
            return onScreenControls;
        }
    }

    private List<ScreenControlsLayout> AvailableControlLayouts
    {
        get
        {
            return this.availableControlLayouts;
        }
    }

    private CanvasGroup TopPanelCanvasGroup
    {
        get
        {
            return topPanelCanvasGroup;
        }
    }

    private CanvasGroup ControlLayoutsCanvasGroup
    {
        get
        {
            return controlLayoutsCanvasGroup;
        }
    }

    /// <summary>
    /// Step in curve time, used only by StartFadeIn when it searches the fade-in curve for the
    /// point that matches the current alpha.
    /// </summary>
    private float AnimationCurveTimeTick
    {
        get
        {
            return 0.01f;
        }
    }

    /// <summary>
    /// Starts as FADE_IN, the enum's default value, so the first FadeInGUI call does nothing and
    /// the first frame without a touch starts a fade-out.
    /// </summary>
    private FadeState CurrentFadeState
    {
        get;
        set;
    }

    private Text LastMessageField 
    {
        get 
        {
            return this.lastMessageField;
        }
    }

    private Text LastMessageArchiveField 
    {
        get 
        {
            return this.lastMessageArchiveField;
        }
    }

    private GameObject MapButton
    {
        get
        {
            return this.mapButton;
        }
    }

    private GameObject CloseAllTopPanelOptionsNode
    {
        get
        {
            return this.closeAllTopPanelOptionsNode;
        }
    }

    private GameObject DropWaterButton
    {
        get
        {
            return this.dropWaterButton;
        }
    }

    private Image DropWaterFillLevel
    {
        get
        {
            return this.dropWaterFillLevel;
        }
    }

    private Text DropWaterLabel
    {
        get
        {
            return this.dropWaterLabel;
        }
    }

    /// <summary>
    /// The key is stored rather than the final text so that Update can resolve it each frame; a
    /// null or empty key leaves LastMessageField unchanged.
    /// </summary>
    private string CurrentLastMessageKey
    {
        get;
        set;
    }

    private object[] CurrentLastMessageParameters
    {
        get;
        set;
    }

    public void SetOnScreenControlsLayout(ControlLayoutManager.LayoutTypes layoutType)
    { 
        // All layouts are hidden first, so an unknown type leaves none visible after the error is
        // logged.
        this.HideAllLayouts();

        GameObject layoutGraphics = this.GetLayoutGraphicsByType(layoutType); 
      
        if(layoutGraphics == null)
        {
            Debug.LogError("The target layout type was not found in the available list of on-screen layouts");
            return;
        }

        layoutGraphics.SetActive(true);
    }

    public void SetScreenControlsActive(bool state)
    {
        this.OnScreenControls.SetActive(state);
    }

    public void FadeInGUI()
    { 
        if(this.CurrentFadeState == FadeState.FADE_IN)
            return;

        // Cancels any pending fade-out, including its inactivity wait, so a touch during that wait
        // keeps the panels from fading.
        StopAllCoroutines();

        this.CurrentFadeState = FadeState.FADE_IN;

        StartCoroutine(StartFadeIn());
    }

    public void FadeOutGUI()
    {
        // The state check keeps the per-frame calls from FadeControl from restarting the fade-out
        // and its inactivity wait on every frame.
        if(this.CurrentFadeState != FadeState.FADE_OUT)
        {
            StopAllCoroutines();

            this.CurrentFadeState = FadeState.FADE_OUT;

            StartCoroutine(StartFadeOut());
        }
    }

    public void SetDropWaterLabelText(string text)
    {
        DropWaterLabel.text = text;
    }

    public void SetDropWaterFillLevel(float fillAmount)
    {
        DropWaterFillLevel.fillAmount = fillAmount;
    }

    public void SetDropWaterButtonVisibility(bool state)
    {
        DropWaterButton.SetActive(state);
    }

    /// <summary>
    /// Only stores the key and parameters; Update produces the displayed text from them.
    /// </summary>
    public void SetLastMessage(string lastMessageKey, params object[] parameters)
    {
        this.CurrentLastMessageKey = lastMessageKey;
        this.CurrentLastMessageParameters = parameters;
    }

    public void EnableCloseAllTopPanelOptionsNode()
    {
        this.CloseAllTopPanelOptionsNode.SetActive(true);
    }

    public void DisableCloseAllTopPanelOptionsNode()
    {
        this.CloseAllTopPanelOptionsNode.SetActive(false);
    }

    public void ShowLastMessageArchiveField()
    {
        if(LastMessageArchiveManager.Instance == null)
            return;

        List<string> messages = LastMessageArchiveManager.Instance.GetLastMessagesFromLatest();

        // Cleared first so that repeated calls replace the text rather than add to it; every
        // message, the last included, is followed by a newline, in the order
        // GetLastMessagesFromLatest returns them. An empty list still shows the field, blank.
        this.LastMessageArchiveField.text = string.Empty;

        foreach(string message in messages)
        {
            this.LastMessageArchiveField.text += message;
            this.LastMessageArchiveField.text += "\n";
        }

        this.LastMessageArchiveField.gameObject.SetActive(true);
    }

    /// <summary>
    /// The drop-water button and the archive field start hidden; the archive field is hidden again
    /// whenever a fade-in finishes.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        DropWaterButton.SetActive(false);
        HideLastMessageArchiveField();
        HideMapButtonIfWorldMap();
    }

    protected override void Update()
    {
        base.Update();

        FadeControl();

        if(!string.IsNullOrEmpty(this.CurrentLastMessageKey))
        {
            // Resolved every frame, so the shown text follows a language change without another
            // SetLastMessage call.
            this.LastMessageField.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(this.CurrentLastMessageKey, CurrentLastMessageParameters);
        }
    }

    protected override void Awake()
    {
        base.Awake();
    }

    private void HideMapButtonIfWorldMap()
    {
        if(SceneFlagsManager.Instance.LoadWorldMapOnMissionExitFlag == true)
            this.MapButton.SetActive(false);
    }

    private void HideLastMessageArchiveField()
    {
        this.LastMessageArchiveField.gameObject.SetActive(false);
    }

    private void FadeControl()
    {
        // Runs every frame; FadeInGUI and FadeOutGUI ignore repeat calls through CurrentFadeState.
        if(TouchInputFunction.IsScreenTouchedByUser())
        {
            FadeInGUI();
        }
        else
        {
            FadeOutGUI();
        }
    }

    private void HideAllLayouts()
    {
        for(int i = 0; i < this.AvailableControlLayouts.Count; i++)
        { 
            this.AvailableControlLayouts[i].gameObject.SetActive(false);
        }
    }

    private GameObject GetLayoutGraphicsByType(ControlLayoutManager.LayoutTypes type)
    {
        for(int i = 0; i < this.AvailableControlLayouts.Count; i++)
        {
            if(this.AvailableControlLayouts[i].Type == type)
                return this.AvailableControlLayouts[i].gameObject;
        }

        return null;   
    }

    #region FADE ROUTINES

    IEnumerator StartFadeIn()
    {     
        if(GUISettings.Instance == null)
            yield break;
        
        float currentTime = 0.0f;
        // The minimum is used because FADE_CONTROLS keeps the top panel at 1, so the control
        // layouts' alpha decides where the fade resumes.
        float currentCanvasAlpha = Mathf.Min(this.TopPanelCanvasGroup.alpha, this.ControlLayoutsCanvasGroup.alpha);

        // Advances curve time in 0.01 steps until the curve reaches the current alpha, so an
        // interrupted fade-out resumes from its present alpha instead of jumping. For example, on
        // a linear 0-to-1 curve over one second, with alpha at 0.5, the search stops near time
        // 0.5.
        while(GUISettings.Instance.FadeInProcess.Evaluate(currentTime) < currentCanvasAlpha)
        {    
            currentTime += this.AnimationCurveTimeTick;
        }

        while(currentCanvasAlpha < 1.0f)
        {
            currentCanvasAlpha = GUISettings.Instance.FadeInProcess.Evaluate(currentTime);
            UpdateCanvasGroupAlpha(currentCanvasAlpha);
            // Unscaled delta time keeps the fade at real-time speed when Time.timeScale is changed
            // or set to 0.
            currentTime += Time.unscaledDeltaTime;
            yield return null;
        }

        HideLastMessageArchiveField();
    }

    IEnumerator StartFadeOut()
    {
        if(GUISettings.Instance == null)
            yield break;

        // WaitForSecondsRealtime counts unscaled time, so the wait lasts InactiveTimeToFade real
        // seconds whatever Time.timeScale is, including 0.
        yield return new WaitForSecondsRealtime(GUISettings.Instance.InactiveTimeToFade);

        float currentTime = 0.0f;
        // This starting value only decides whether the loop runs: if both groups are already at 0
        // nothing changes; otherwise the curve plays from time 0.
        float currentCanvasAlpha = Mathf.Max(this.TopPanelCanvasGroup.alpha, this.ControlLayoutsCanvasGroup.alpha);

        while(currentCanvasAlpha > 0.0f)
        {
            currentCanvasAlpha = GUISettings.Instance.FadeOutProcess.Evaluate(currentTime);
            UpdateCanvasGroupAlpha(currentCanvasAlpha);
            currentTime += Time.unscaledDeltaTime;
            yield return null;
        }
    }

    private void UpdateCanvasGroupAlpha(float alpha)
    {
        GUISettings.GUIFadeType fadeType = GUISettings.Instance.CurrentGUIFadeType;

        // Tutorial missions override the configured fade type, so the HUD stays fully visible
        // during them.
        if(SceneFlagsManager.Instance.IsCurrentMissionIsTutorialMissionFlag)
        {
            fadeType = GUISettings.GUIFadeType.NONE;
        }

        // FADE_CONTROLS keeps the top panel opaque and fades only the control layouts; NONE and
        // any other value hold both groups at 1, while the calling coroutine still runs until its
        // curve ends.
        switch(fadeType)
        {
            case GUISettings.GUIFadeType.FADE_ALL:
                this.TopPanelCanvasGroup.alpha = alpha;
                this.ControlLayoutsCanvasGroup.alpha = alpha;
            break;

            case GUISettings.GUIFadeType.FADE_CONTROLS:
                this.TopPanelCanvasGroup.alpha = 1.0f;
                this.ControlLayoutsCanvasGroup.alpha = alpha;
            break;

            case GUISettings.GUIFadeType.NONE:
                this.TopPanelCanvasGroup.alpha = 1.0f;
                this.ControlLayoutsCanvasGroup.alpha = 1.0f;
            break;

            default:
                this.TopPanelCanvasGroup.alpha = 1.0f;
                this.ControlLayoutsCanvasGroup.alpha = 1.0f;
            break;
        }
    }

    #endregion

    /// <summary>
    /// Records which fade was requested last; it is set before the coroutine starts and is not
    /// reset when the coroutine ends.
    /// </summary>
    enum FadeState
    {
        FADE_IN, 
        FADE_OUT
    }
}
