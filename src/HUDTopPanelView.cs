/*
 * Draws the top panel: localized time and time-penalty text, three mutually exclusive speed-up
 * indicators, and an optional warning icon and text. Each ShowSpeedUpX method first hides all
 * three indicators and then shows its own, unless HideTimeSpeedUpButton has set the force-hide
 * flag. Update hides every indicator on every frame when the airplane to spawn is the F-16 or the
 * Concorde. The warning objects are null-checked, so they may be left unassigned, but the time and
 * speed-up objects must be assigned.
 */
using UnityEngine;
using UnityEngine.UI;

public class HUDTopPanelView : View
{   

    [SerializeField] private Text timeInformation;
    [SerializeField] private string timeInformationKey;
    
    [SerializeField] private Text timePenaltyInformation;
    [SerializeField] private string timePenaltyInformationKey;
    [SerializeField] private FadeAfterTime timePenaltyInformationFadeEffect;
    
    [SerializeField] private GameObject speedUpX1;
    [SerializeField] private GameObject speedUpX2;
    [SerializeField] private GameObject speedUpX4;

    [SerializeField] private GameObject warningIcon;
    [SerializeField] private Text warningText;

    public Text 
    TimeInformation
    {
        get { return timeInformation; }
    }

    public Text
    TimePenaltyInformation
    {
        get { return timePenaltyInformation; }
    }

    private string 
    TimeInformationKey
    {
        get { return timeInformationKey; }
    }

    private string
    TimePenaltyInformationKey
    {
        get { return timePenaltyInformationKey; }
    }

    private FadeAfterTime
    TimePenaltyInformationFadeEffect
    {
        get { return timePenaltyInformationFadeEffect; }
    }

    private GameObject
    SpeedUpX1
    {
        get { return speedUpX1; }
    }

    private GameObject
    SpeedUpX2
    {
        get { return speedUpX2; }
    }

    private GameObject
    SpeedUpX4
    {
        get { return speedUpX4; }
    }

    private GameObject
    WarningIcon
    {
        get { return warningIcon; }
    }

    private Text
    WarningText
    {
        get { return warningText; }
    }

    /// <summary>
    /// Only HideTimeSpeedUpButton sets this flag, and it sets it to true, so once set the
    /// indicators stay hidden for the life of this view.
    /// </summary>
    private bool
    IsAllSpeedButtonsForceHide
    {
        set;
        get;
    }



    public void
    SetTimeInformation(float time)
    {
        ShowTimeInformation();
        // The localized text is built by LanguageManager from the inspector key and the time
        // value, so its format depends on that key's entry.
        TimeInformation.text = LanguageManager.Instance.
        GetFinalTextForCurrentLanguage(TimeInformationKey, time);
    }

    public void
    HideTimeInformation()
    {
        TimeInformation.gameObject.SetActive(false);
    }

    public void
    SetTimePenaltyInformation(float time)
    {
        // Making the text visible also calls SetDefaultValues on the fade component, so every new
        // penalty does this again.
        ShowTimePenaltyInformation();
        TimePenaltyInformation.text = LanguageManager.Instance.
        GetFinalTextForCurrentLanguage(TimePenaltyInformationKey, time);
    }

    public void 
    HideTimeSpeedUpButton()
    {
        IsAllSpeedButtonsForceHide = true;
        HideAllSpeedUpButtons();
    }

    public void 
    ShowSpeedUpX1()
    {
        HideAllSpeedUpButtons();
        if(!IsAllSpeedButtonsForceHide)
        {
            SpeedUpX1.SetActive(true);
        }
    }

    public void 
    ShowSpeedUpX2()
    {
        HideAllSpeedUpButtons();
        if(!IsAllSpeedButtonsForceHide)
        {
            SpeedUpX2.SetActive(true);
        }
    }

    public void
    ShowSpeedUpX4()
    {
        HideAllSpeedUpButtons();  
        if(!IsAllSpeedButtonsForceHide)
        {
            SpeedUpX4.SetActive(true);
        }
    }

    public void 
    ShowWarningIcon()
    {
        if(WarningIcon != null)
        {
            WarningIcon.SetActive(true);
        }
    }

    public void 
    HideWarningIcon()
    {
        if(WarningIcon != null)
        {
            WarningIcon.SetActive(false);
        }
    }

    public void 
    ToggleWarningText()
    {
        if(WarningText != null)
        {
            // Tests activeSelf rather than activeInHierarchy, so an inactive parent does not
            // change which branch runs.
            if(!WarningText.gameObject.activeSelf)
            {
                ShowWarningText();
            }
            else
            {
                HideWarningText();
            }
        }
    }

    public void 
    UpdateWarningText(string text)
    {
        if(WarningText != null)
        {
            WarningText.text = text;
        }
    }


    protected override void
    Start()
    {
        base.Start();
        // Warning text starts out visible; ToggleWarningText then alternates it.
        ShowWarningText();
    }

    protected override void
    Update()
    {
        base.Update();
        // Checked every frame, so for these two airplanes any indicator shown by ShowSpeedUpX is
        // hidden again by the next Update.
        if(GameMaster.Instance.CurrentAirplaneToSpawn.AirplaneIdentificationName
        == AirplaneManager.AirplaneIdentifiers.GENERAL_DYNAMICS_F_16_FIGHTING_FALCON ||
           GameMaster.Instance.CurrentAirplaneToSpawn.AirplaneIdentificationName
           == AirplaneManager.AirplaneIdentifiers.CONCORDE)
        {
            HideAllSpeedUpButtons();
        }
    }

    protected override void
    Awake()
    {
        base.Awake();
    }

    private void
    ShowWarningText()
    {
        if(WarningText != null)
        {
            WarningText.gameObject.SetActive(true);
        }
    }

    private void
    HideWarningText()
    {
        if(WarningText != null)
        {
            WarningText.gameObject.SetActive(false);
        }
    }

    private void
    ShowTimeInformation()
    {
        TimeInformation.gameObject.SetActive(true);
    }

    private void
    ShowTimePenaltyInformation()
    {
        TimePenaltyInformation.gameObject.SetActive(true);
        TimePenaltyInformationFadeEffect.SetDefaultValues();
    }

    /// <summary>
    /// No null checks here, so all three indicator objects must be assigned in the inspector.
    /// </summary>
    private void
    HideAllSpeedUpButtons()
    {
        SpeedUpX1.SetActive(false);
        SpeedUpX2.SetActive(false);
        SpeedUpX4.SetActive(false);
    }

}
