/*
 * Spawns localized pop-up windows from template references and controls how they appear on screen.
 * An Arabic variant is picked when LanguageManager reports Arabic; otherwise the default variant
 * is used. Public Show methods turn a message key into text through LanguageManager, configure the
 * chosen template, and pass it to AddPopUpToQueue or DisplayPopUpWithoutQueue, which each
 * instantiate a copy. Queued copies sit in DisplayedPopUps: the head is visible and the rest wait
 * inactive until a pop-up success or fail event advances the queue. A mission fail event destroys
 * every queued copy. Awake must run before any Show call, because it sets Instance and creates the
 * list.
 */
using UnityEngine;
using System.Collections.Generic;

public class PopUpManager : PropertiesCache
{
    /// <summary>
    /// Each reference here is a template, not a live window. Every Show call instantiates a fresh
    /// copy of one of them, so settings written to a template before spawning (message, header,
    /// timeout) stay on it for later calls too.
    /// </summary>
    [Header("=== References ===")]    
    [SerializeField] private InformationPopUpController informationPopUp;
    [SerializeField] private ConfirmationPopUpController confirmationPopUp;
    [SerializeField] private ConfirmationPopUpController cancelableConfirmationPopUp;
    [SerializeField] private ConfirmationPopUpController cloudSavePopUp;
    [SerializeField] private ImagePopUpController imagePopUp;
    [SerializeField] private MissionSuccessScreenPopupController missionSuccessPopup;
    [SerializeField] private MissionFailScreenPopupController missionFailPopup;
    [SerializeField] private LanguageSelectionPopupController languageSelectionPopup;
    [SerializeField] private AddMoneyPopUpController addMoneyPopUp;
    [SerializeField] private AddFuelPopUpController addFuelPopUp;
    [SerializeField] private InformationPopUpController mentorCharacterPopUp;
    [SerializeField] private InformationPopUpController mentorCharacterWithBackgroundPopUp;
    [SerializeField] private InformationPopUpController mentorHangarCharacterPopUp;
    [SerializeField] private ImagePopUpController successMedalPopUp;
    [SerializeField] private OptionsMenuPopUpController optionsMenuPopUp;
    [SerializeField] private FlyToPopUpController flyToPopUp;
    [SerializeField] private CreditsPopUpController creditsPopUp;
    [SerializeField] private PopUpController loadingActionPopUp;
    /// <summary>
    /// These mirror the default set one-to-one. Each Show or Display method picks from this set
    /// only when LanguageManager.Instance exists and its CurrentLanguage is ARABIC. With no
    /// LanguageManager instance, the default set above is used.
    /// </summary>
    [Header("=== Arabic References ===")] 
    [SerializeField] private InformationPopUpController arabicInformationPopUp;
    [SerializeField] private ConfirmationPopUpController arabicConfirmationPopUp;
    [SerializeField] private ConfirmationPopUpController arabicCancelableConfirmationPopUp;
    [SerializeField] private ConfirmationPopUpController arabicCloudSavePopUp;
    [SerializeField] private ImagePopUpController arabicImagePopUp;
    [SerializeField] private MissionSuccessScreenPopupController arabicMissionSuccessPopup;
    [SerializeField] private MissionFailScreenPopupController arabicMissionFailPopup;
    [SerializeField] private LanguageSelectionPopupController arabicLanguageSelectionPopup;
    [SerializeField] private AddMoneyPopUpController arabicAddMoneyPopUp;
    [SerializeField] private AddFuelPopUpController arabicAddFuelPopUp;
    [SerializeField] private InformationPopUpController arabicMentorCharacterPopUp;
    [SerializeField] private InformationPopUpController arabicMentorCharacterWithBackgroundPopUp;
    [SerializeField] private InformationPopUpController arabicMentorHangarCharacterPopUp;    
    [SerializeField] private ImagePopUpController arabicSuccessMedalPopUp;
    [SerializeField] private OptionsMenuPopUpController arabicOptionsMenuPopUp;
    [SerializeField] private FlyToPopUpController arabicFlyToPopUp;
    [SerializeField] private CreditsPopUpController arabicCreditsPopUp;
    [SerializeField] private PopUpController arabicLoadingActionPopUp;
    /// <summary>
    /// Localization keys handed to LanguageManager. A value set in the inspector replaces the
    /// default written here.
    /// </summary>
    [Header("=== Messages keys ===")] 
    [SerializeField] private string quitGameKey = "MENU_QUIT_GAME_POPUP";
    
    [Space(10)]
    [SerializeField] private string fillProfileInformationKey = "PLAYERPROFILE_FILL_INFORMATION";    
    
    [Space(10)]
    [SerializeField] private string buyUpgradeKey = "HANGAR_BUY_UPGRADE_MESSAGE";
    [SerializeField] private string sellUpgradeKey = "HANGAR_SELL_UPGRADE_MESSAGE";

    [Space(10)]
    [SerializeField] private string buyAirplaneKey = "HANGAR_BUY_AIRPLANE_MESSAGE";
    [SerializeField] private string sellAirplaneKey = "HANGAR_SELL_AIRPLANE_MESSAGE";
    
    [Space(10)]
    [SerializeField] private string notEnoughFundsKey = "HANGAR_NOT_ENOUGH_FUNDS_MESSAGE";
    [SerializeField] private string notEnoughFundsChinaKey = "HANGAR_NOT_ENOUGH_FUNDS_INFORMATION";

    [SerializeField] private string noAirplanesKey = "MENU_NO_AIRPLANES_IN_HANGAR";

    [Space(10)]
    [SerializeField] private string buyAirplaneSkinKey = "HANGAR_BUY_AIRPLANE_SKIN_MESSAGE";

    [Space(10)]
    [SerializeField] private string shopDisconnectInformationKey = "SHOP_DISCONNECT_INFORMATION";

    /// <summary>
    /// Set in Awake to the most recently awakened manager. Callers reach the manager only through
    /// this property, so it is null until some Awake has run.
    /// </summary>
    public static PopUpManager Instance { get; private set; }
    private InformationPopUpController InformationPopUp { get { return informationPopUp; } }
    private ConfirmationPopUpController ConfirmationPopUp { get { return confirmationPopUp; } }
    private ConfirmationPopUpController CancelableConfirmationPopUp { get { return cancelableConfirmationPopUp; } }
    private ConfirmationPopUpController CloudSavePopUp { get { return cloudSavePopUp; } }
    private ImagePopUpController ImagePopUp { get { return imagePopUp; } }
    private MissionSuccessScreenPopupController MissionSuccessPopup { get { return missionSuccessPopup; } }
    private MissionFailScreenPopupController MissionFailPopup { get { return missionFailPopup; } }
    private LanguageSelectionPopupController LanguageSelectionPopup { get { return languageSelectionPopup; } }
    private AddMoneyPopUpController AddMoneyPopUp { get { return addMoneyPopUp; } }
    private AddFuelPopUpController AddFuelPopUp { get { return addFuelPopUp; } }
    private InformationPopUpController MentorCharacterPopUp { get { return mentorCharacterPopUp; } }

    private InformationPopUpController MentorCharacterWithBackgroundPopUp
    {
        get { return mentorCharacterWithBackgroundPopUp; }
    }
    private InformationPopUpController MentorHangarCharacterPopUp { get { return mentorHangarCharacterPopUp; } }
    private ImagePopUpController SuccessMedalPopUp { get { return successMedalPopUp; } }
    private OptionsMenuPopUpController OptionsMenuPopUp { get { return optionsMenuPopUp; } }
    private FlyToPopUpController FlyToPopUp { get { return flyToPopUp; } }
    private CreditsPopUpController CreditsPopUp { get { return creditsPopUp; } }
    private PopUpController LoadingActionPopUp { get { return loadingActionPopUp; } }
    private InformationPopUpController ArabicInformationPopUp { get { return arabicInformationPopUp; } }
    private ConfirmationPopUpController ArabicConfirmationPopUp { get { return arabicConfirmationPopUp; } }
    private ConfirmationPopUpController ArabicCancelableConfirmationPopUp { get { return arabicCancelableConfirmationPopUp; } }
    private ConfirmationPopUpController ArabicCloudSavePopUp { get { return arabicCloudSavePopUp; } }
    private ImagePopUpController ArabicImagePopUp { get { return arabicImagePopUp; } }
    private MissionSuccessScreenPopupController ArabicMissionSuccessPopup { get { return arabicMissionSuccessPopup; } }
    private MissionFailScreenPopupController ArabicMissionFailPopup { get { return arabicMissionFailPopup; } }
    private LanguageSelectionPopupController ArabicLanguageSelectionPopup { get { return arabicLanguageSelectionPopup; } }
    private AddMoneyPopUpController ArabicAddMoneyPopUp { get { return arabicAddMoneyPopUp; } }
    private AddFuelPopUpController ArabicAddFuelPopUp { get { return arabicAddFuelPopUp; } }
    private InformationPopUpController ArabicMentorCharacterPopUp { get { return arabicMentorCharacterPopUp; } }

    private InformationPopUpController ArabicMentorCharacterWithBackgroundPopUp
    {
        get { return arabicMentorCharacterWithBackgroundPopUp; }
    }
    private InformationPopUpController ArabicMentorHangarCharacterPopUp { get { return arabicMentorHangarCharacterPopUp; } }
    private ImagePopUpController ArabicSuccessMedalPopUp { get { return arabicSuccessMedalPopUp; } }
    private OptionsMenuPopUpController ArabicOptionsMenuPopUp { get { return arabicOptionsMenuPopUp; } }
    private FlyToPopUpController ArabicFlyToPopUp { get { return arabicFlyToPopUp; } }
    private CreditsPopUpController ArabicCreditsPopUp { get { return arabicCreditsPopUp; } }
    private PopUpController ArabicLoadingActionPopUp { get { return arabicLoadingActionPopUp; } }
    public string QuitGameKey { get { return quitGameKey; } }
    public string FillProfileInformationKey { get { return fillProfileInformationKey; } }
    public string BuyUpgradeKey { get { return buyUpgradeKey; } }
    public string SellUpgradeKey { get { return sellUpgradeKey; } }
    public string BuyAirplaneKey { get { return buyAirplaneKey; } }
    public string SellAirplaneKey { get { return sellAirplaneKey; } }
    public string NotEnoughFundsKey { get { return notEnoughFundsKey; } }
    public string NotEnoughFundsChinaKey { get { return notEnoughFundsChinaKey; } }
    public string NoAirplanesKey { get { return noAirplanesKey; } }
    public string BuyAirplaneSkinKey { get { return buyAirplaneSkinKey; } }
    /// <summary>
    /// The head of the queue is the pop-up currently shown. Null when nothing is queued.
    /// </summary>
    public PopUpController CurrentPopUpController { get { return DisplayedPopUps.Count > 0 ? DisplayedPopUps[0] : null; } }
    /// <summary>
    /// The tail of the queue is the copy appended by the latest AddPopUpToQueue call. Several Show
    /// methods cast it right after queuing so they can configure that copy.
    /// </summary>
    public PopUpController LastAddedPopUpController { get { return DisplayedPopUps.Count > 0 ? DisplayedPopUps[DisplayedPopUps.Count - 1] : null; } }
    /// <summary>
    /// Assigned only by DisplayPopUpWithoutQueue and never reset, so it keeps pointing at the last
    /// out-of-queue copy even after that copy is closed or destroyed.
    /// </summary>
    public PopUpController LastAddedPopUpControllerWithoutQueue {  get; private set; }
    /// <summary>
    /// Index 0 is the active pop-up and every later entry was spawned inactive.
    /// DisplayNextPopUpInQueue pops the head and activates the next. ClearPopUpQueue replaces the
    /// whole list rather than emptying it, so a reference to the old list that a caller kept is not
    /// updated.
    /// </summary>
    public List<PopUpController> DisplayedPopUps { get; private set; }
    private string ShopDisconnectInformationKey { get { return shopDisconnectInformationKey; } }

    /// <summary>
    /// Resolves messageKey with the format parameters through LanguageManager and shows it under
    /// headerValue. The header is used as given and is not looked up as a key.
    /// </summary>
    public void ShowFullInformation(string headerValue, string messageKey, params object[] parameters)
    {
        string message = LanguageManager.Instance.GetFinalTextForCurrentLanguage(messageKey, parameters);
        DisplayInformationWindow(headerValue, message);
    }

    public void ShowFullInformation(string headerValue, string messageKey)
    {
        string message = LanguageManager.Instance.GetFinalTextForCurrentLanguage(messageKey);
        DisplayInformationWindow(headerValue, message);
    }

    /// <summary>
    /// Same as the full version but with an empty header.
    /// </summary>
    public void ShowInformation(string messageKey, params object[] parameters)
    {
        string message = LanguageManager.Instance.GetFinalTextForCurrentLanguage(messageKey, parameters);        
        DisplayInformationWindow(string.Empty, message);
    }

    public void ShowInformation(string messageKey)
    {
        string message = LanguageManager.Instance.GetFinalTextForCurrentLanguage(messageKey);
        DisplayInformationWindow(string.Empty, message);
    }

    /// <summary>
    /// Shows the message at once without touching the queue, so it can appear over a queued pop-up
    /// that is already visible.
    /// </summary>
    public void ShowInformationWithoutQueue(string messageKey)
    {
        string message = LanguageManager.Instance.GetFinalTextForCurrentLanguage(messageKey);
        DisplayInformationWindowWithoutQueue(string.Empty, message);
    }

    public void ShowConfirmation(string messageKey, params object[] parameters)
    {
        string message = LanguageManager.Instance.GetFinalTextForCurrentLanguage(messageKey, parameters);
        DisplayConfirmationWindow(message);
    }

    /// <summary>
    /// Only the first part is localized; secondMessage is appended verbatim after a blank line. For
    /// example, a key resolving to "Buy?" and a secondMessage of "Cost: 100" give "Buy?", an empty
    /// line, then "Cost: 100".
    /// </summary>
    public void ShowConfirmationTwoMessageVersion(string firstMessageKey, string secondMessage)
    {
        string firstMessage = LanguageManager.Instance.GetFinalTextForCurrentLanguage(firstMessageKey);
        string message = firstMessage + System.Environment.NewLine + System.Environment.NewLine + secondMessage;
        DisplayConfirmationWindow(message);
    }

    public void ShowConfirmation(string messageKey)
    {
        string message = LanguageManager.Instance.GetFinalTextForCurrentLanguage(messageKey);
        DisplayConfirmationWindow(message);
    }

    /// <summary>
    /// Bypasses the queue like ShowInformationWithoutQueue, using the non-cancelable confirmation
    /// template.
    /// </summary>
    public void ShowConfirmationWithoutQueue(string messageKey)
    {
        string message = LanguageManager.Instance.GetFinalTextForCurrentLanguage(messageKey);
        DisplayConfirmationWindowWithoutQueue(message);
    }

    /// <summary>
    /// Uses the separate cancelable template, so its copy is a different prefab from
    /// ShowConfirmation's even though the message flow is identical.
    /// </summary>
    public void ShowCancelableConfirmation(string messageKey, params object[] parameters)
    {
        string message = LanguageManager.Instance.GetFinalTextForCurrentLanguage(messageKey, parameters);
        DisplayCancelableConfirmationWindow(message);
    }

    public void ShowCancelableConfirmation(string messageKey)
    {
        string message = LanguageManager.Instance.GetFinalTextForCurrentLanguage(messageKey);        
        DisplayCancelableConfirmationWindow(message);
    }

    /// <summary>
    /// The cloud save window is another ConfirmationPopUpController template, queued like a
    /// confirmation.
    /// </summary>
    public void ShowCloudSavePopUp(string messageKey, params object[] parameters)
    {
        string message = LanguageManager.Instance.GetFinalTextForCurrentLanguage(messageKey, parameters);
        DisplayCloudSaveWindow(message);
    }

    public void ShowCloudSavePopUp(string messageKey)
    {
        string message = LanguageManager.Instance.GetFinalTextForCurrentLanguage(messageKey);
        DisplayCloudSaveWindow(message);
    }

    /// <summary>
    /// Builds the text the same way as ShowConfirmationTwoMessageVersion: the localized first key,
    /// a blank line, then the raw second string.
    /// </summary>
    public void ShowCancelableConfirmationTwoMessageVersion(string firstMessageKey, string secondMessage)
    {
        string firstMessage = LanguageManager.Instance.GetFinalTextForCurrentLanguage(firstMessageKey);
        string message = firstMessage + System.Environment.NewLine + System.Environment.NewLine + secondMessage;        
        DisplayCancelableConfirmationWindow(message);
    }   
    
    /// <summary>
    /// Mentor windows close after TutorialManager's TutorialPopUpsVisibleTime, which is applied in
    /// DisplayMentorMessageWindow. TutorialManager.Instance must therefore exist when this is
    /// called.
    /// </summary>
    public void ShowMentorMessage(string messageKey, params object[] parameters)
    {
        string message = LanguageManager.Instance.GetFinalTextForCurrentLanguage(messageKey, parameters);
        DisplayMentorMessageWindow(message);
    }

    public void ShowMentorMessageWithBackground(string messageKey, params object[] parameters)
    {
        string message = LanguageManager.Instance.GetFinalTextForCurrentLanguage(messageKey, parameters);
        DisplayMentorMessageWindowWithBackground(message);
    }

    /// <summary>
    /// Unlike the other mentor methods, this one configures and queues the hangar template inline.
    /// It also takes no format parameters. The timeout again comes from TutorialManager.
    /// </summary>
    public void ShowHangarMentorMessage(string messageKey)
    {        
        string message = LanguageManager.Instance.GetFinalTextForCurrentLanguage(messageKey);        
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            ArabicMentorHangarCharacterPopUp.SetPopUpMessage(message);
            ArabicMentorHangarCharacterPopUp.SetPopUpTimeOut(TutorialManager.Instance.TutorialPopUpsVisibleTime);
            AddPopUpToQueue(ArabicMentorHangarCharacterPopUp);
        }
        else
        {
            MentorHangarCharacterPopUp.SetPopUpMessage(message);
            MentorHangarCharacterPopUp.SetPopUpTimeOut(TutorialManager.Instance.TutorialPopUpsVisibleTime);
            AddPopUpToQueue(MentorHangarCharacterPopUp);
        }
    }

    /// <summary>
    /// Looks up the sprite by key in SpritesManager and delegates to ShowImageForSeconds. A
    /// displayTime of 0 leaves the timeout as the template already has it.
    /// </summary>
    public void ShowImage(SpritesManager.PopUpImagesKeys imageKey, float displayTime = 0.0f)
    {
        Sprite popUpImage = SpritesManager.Instance.GetPopUpImage(imageKey);
        ShowImageForSeconds(popUpImage, displayTime);
    }

    public void ShowImage(Sprite image, float displayTime = 0.0f)
    {
        ShowImageForSeconds(image, displayTime);
    }    

    /// <summary>
    /// The timeout is written only for a nonzero displayTime. A call with 0 after an earlier call
    /// with, say, 3 seconds therefore spawns a copy of a template still configured with 3. The
    /// sprite itself is always replaced before queuing.
    /// </summary>
    public void ShowImageForSeconds(Sprite image, float displayTime)
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            ArabicImagePopUp.SetPopUpImage(image);            
            if (displayTime != 0.0f)
            {                
                ArabicImagePopUp.SetPopUpTimeOut(displayTime);
            }
            AddPopUpToQueue(ArabicImagePopUp);
        }
        else
        {
            ImagePopUp.SetPopUpImage(image);
            if (displayTime != 0.0f)
            {
                ImagePopUp.SetPopUpTimeOut(displayTime);
            }
            AddPopUpToQueue(ImagePopUp);
        }
    }

    /// <summary>
    /// The timeout is set unconditionally here, including for 0, unlike ShowImageForSeconds.
    /// </summary>
    public void ShowSuccessMedalForSeconds(float displayTime)
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            ArabicSuccessMedalPopUp.SetPopUpTimeOut(displayTime);
            AddPopUpToQueue(ArabicSuccessMedalPopUp);
        }
        else
        {
            SuccessMedalPopUp.SetPopUpTimeOut(displayTime);
            AddPopUpToQueue(SuccessMedalPopUp);
        }
    }

    /// <summary>
    /// Relies on AddPopUpToQueue having appended the new copy, so LastAddedPopUpController is that
    /// copy and the cast to MissionSuccessScreenPopupController holds. The exit level is set on the
    /// spawned copy rather than the template, after it is already in the queue.
    /// </summary>
    public void ShowMissionComplete(LevelSettings.AllLevels levelToLoadOnExit)
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            AddPopUpToQueue(ArabicMissionSuccessPopup);
        }
        else
        {
            AddPopUpToQueue(MissionSuccessPopup);
        }
        ((MissionSuccessScreenPopupController)LastAddedPopUpController).CurrentMissionSuccessScreenController.LevelToLoadOnExit = levelToLoadOnExit;
    }

    /// <summary>
    /// A visible success screen takes precedence: if the head of the queue is one, the fail screen
    /// is not shown at all.
    /// </summary>
    public void ShowMissionFail(LevelSettings.AllLevels levelToLoadOnExit)
    {
        if(CurrentPopUpController != null && CurrentPopUpController is MissionSuccessScreenPopupController)
        {
            return;
        }
        // Destroys everything queued so that the fail screen lands in an empty list and
        // AddPopUpToQueue shows it immediately instead of spawning it inactive behind other
        // windows.
        ClearPopUpQueue();
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            AddPopUpToQueue(ArabicMissionFailPopup);
        }
        else
        {
            AddPopUpToQueue(MissionFailPopup);
        }
        ((MissionFailScreenPopupController)LastAddedPopUpController).CurrentMissionFailScreenController.LevelToLoadOnExit = levelToLoadOnExit;
    }


    /// <summary>
    /// Queued like a message pop-up, so it waits behind any window already displayed.
    /// </summary>
    public void ShowLanguageSelectionPopup()
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {            
            AddPopUpToQueue(ArabicLanguageSelectionPopup);
        }
        else
        {
            AddPopUpToQueue(LanguageSelectionPopup);
        }
    }

    /// <summary>
    /// Shown immediately outside the queue, so it neither waits for nor blocks queued pop-ups.
    /// </summary>
    public void ShowOptionsMenuPopup()
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {         
            DisplayPopUpWithoutQueue(ArabicOptionsMenuPopUp);
        }
        else
        {
            DisplayPopUpWithoutQueue(OptionsMenuPopUp);
        }
    }

    /// <summary>
    /// Queues the copy first, then fills in flight data on that copy through
    /// LastAddedPopUpController. ShowCancelButtonInFlyToPopUpPrefab afterwards acts on the template
    /// reference, not on the spawned copy.
    /// </summary>
    public void ShowFlyToPopUp(string targetLocation, string usedAirplane, int usedFuel, int income, string flightTime)
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            AddPopUpToQueue(ArabicFlyToPopUp);
        }
        else
        {
            AddPopUpToQueue(FlyToPopUp);
        }
        ((FlyToPopUpController)LastAddedPopUpController).SetPopUpData(targetLocation, usedAirplane, usedFuel, income, flightTime);
        ShowCancelButtonInFlyToPopUpPrefab();
    }

    /// <summary>
    /// Does nothing when no PurchaseManager exists. Without a server connection it queues an
    /// information pop-up with the shop disconnect key instead of opening the shop window.
    /// </summary>
    public void ShowAddMoneyPopUp()
    {
        if (PurchaseManager.Instance == null)
        {
            return;
        }

        if (ServerTimeManager.Instance.HaveServerConection)
        {
            if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
            {
                DisplayPopUpWithoutQueue(ArabicAddMoneyPopUp);
            }
            else
            {
                DisplayPopUpWithoutQueue(AddMoneyPopUp);
            }
        }
        else
        {
            ShowInformation(this.ShopDisconnectInformationKey);
        }
    }

    /// <summary>
    /// Same gating as ShowAddMoneyPopUp: PurchaseManager must exist and ServerTimeManager must
    /// report a connection, otherwise the disconnect message is queued.
    /// </summary>
    public void ShowAddFuelPopUp()
    {
        if (PurchaseManager.Instance == null)
        {
            return;
        }

        if (ServerTimeManager.Instance.HaveServerConection)
        {
            if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
            {
                DisplayPopUpWithoutQueue(ArabicAddFuelPopUp);
            }
            else
            {
                DisplayPopUpWithoutQueue(AddFuelPopUp);
            }
        }
        else
        {
            ShowInformation(this.ShopDisconnectInformationKey);
        }
    }

    /// <summary>
    /// Credits, like options and the shops, are displayed outside the queue.
    /// </summary>
    public void ShowCreditsPopUp()
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            DisplayPopUpWithoutQueue(ArabicCreditsPopUp);
        }
        else
        {
            DisplayPopUpWithoutQueue(CreditsPopUp);
        }
    }

    /// <summary>
    /// Displayed outside the queue, so it does not hold back or get held back by queued windows.
    /// The copy is reachable afterwards through LastAddedPopUpControllerWithoutQueue.
    /// </summary>
    public void ShowLoadingActionPopUp()
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            DisplayPopUpWithoutQueue(ArabicLoadingActionPopUp);
        }
        else
        {
            DisplayPopUpWithoutQueue(LoadingActionPopUp);
        }
    }

    /// <summary>
    /// Calls HideCancelButton on the template for the current language, not on any spawned copy.
    /// </summary>
    public void HideCancelButtonInFlyToPopUpPrefab()
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            ArabicFlyToPopUp.HideCancelButton();
        }
        else
        {
            FlyToPopUp.HideCancelButton();
        }
    }

    /// <summary>
    /// Counterpart to HideCancelButtonInFlyToPopUpPrefab, also acting on the template.
    /// ShowFlyToPopUp calls it after each spawn.
    /// </summary>
    public void ShowCancelButtonInFlyToPopUpPrefab()
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            ArabicFlyToPopUp.ShowCancelButton();
        }
        else
        {
            FlyToPopUp.ShowCancelButton();
        }
    }

    /// <summary>
    /// Event subscription happens in Start rather than Awake. GameplayGUIActions.Instance and
    /// GameplayActions.Instance are dereferenced here and must exist by then.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        AttachToEvents();
    }

    protected override void Update()
    {
        base.Update();
    }

    /// <summary>
    /// Creates the queue before any Show call can append to it. A second manager awakening later
    /// would replace Instance.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        DisplayedPopUps = new List<PopUpController>();
    }

    /// <summary>
    /// Unsubscribes so the gameplay events no longer call into this destroyed manager.
    /// </summary>
    protected virtual void OnDestroy()
    {
        DetachFromEvents();
    }

    /// <summary>
    /// Both success and fail of a pop-up advance the queue the same way. A mission fail wipes it.
    /// </summary>
    protected void AttachToEvents()
    {
        GameplayGUIActions.Instance.OnPopUpSuccess += DisplayNextPopUpInQueue;
        GameplayGUIActions.Instance.OnPopUpFail += DisplayNextPopUpInQueue;
        GameplayActions.Instance.OnMissionFail += ClearPopUpQueue;
    }

    protected void DetachFromEvents()
    {
        GameplayGUIActions.Instance.OnPopUpSuccess -= DisplayNextPopUpInQueue;
        GameplayGUIActions.Instance.OnPopUpFail -= DisplayNextPopUpInQueue;
        GameplayActions.Instance.OnMissionFail -= ClearPopUpQueue;
    }

    /// <summary>
    /// The null check skips entries whose GameObject was already destroyed elsewhere, which Unity's
    /// overloaded equality reports as null. A new list is assigned instead of clearing the old one,
    /// so callers iterating the old list are not disturbed.
    /// </summary>
    private void ClearPopUpQueue()
    {
        foreach (PopUpController popUp in DisplayedPopUps)
        {
            if(popUp != null)
            {
                Destroy(popUp.gameObject);
            }
        }
        DisplayedPopUps = new List<PopUpController>();
    }

    /// <summary>
    /// Header and message are written to the template, and then AddPopUpToQueue spawns a copy of
    /// it.
    /// </summary>
    private void DisplayInformationWindow(string header, string message)
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            ArabicInformationPopUp.SetPopUpHeader(header);
            ArabicInformationPopUp.SetPopUpMessage(message);
            AddPopUpToQueue(ArabicInformationPopUp);
        }
        else
        {
            InformationPopUp.SetPopUpHeader(header);
            InformationPopUp.SetPopUpMessage(message);
            AddPopUpToQueue(InformationPopUp);
        }
    }

    /// <summary>
    /// Same configuration as DisplayInformationWindow but shown immediately, outside the queue.
    /// </summary>
    private void DisplayInformationWindowWithoutQueue(string header, string message)
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            ArabicInformationPopUp.SetPopUpHeader(header);
            ArabicInformationPopUp.SetPopUpMessage(message);
            DisplayPopUpWithoutQueue(ArabicInformationPopUp);
        }
        else
        {
            InformationPopUp.SetPopUpHeader(header);
            InformationPopUp.SetPopUpMessage(message);
            DisplayPopUpWithoutQueue(InformationPopUp);
        }
    }
       

    /// <summary>
    /// The confirmation template has only a message, with no header.
    /// </summary>
    private void DisplayConfirmationWindow(string message)
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            ArabicConfirmationPopUp.SetPopUpMessage(message);
            AddPopUpToQueue(ArabicConfirmationPopUp);
        }
        else
        {
            ConfirmationPopUp.SetPopUpMessage(message);
            AddPopUpToQueue(ConfirmationPopUp);
        }
    }

    /// <summary>
    /// Immediate, out-of-queue counterpart of DisplayConfirmationWindow.
    /// </summary>
    private void DisplayConfirmationWindowWithoutQueue(string message)
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            ArabicConfirmationPopUp.SetPopUpMessage(message);
            DisplayPopUpWithoutQueue(ArabicConfirmationPopUp);
        }
        else
        {
            ConfirmationPopUp.SetPopUpMessage(message);
            DisplayPopUpWithoutQueue(ConfirmationPopUp);
        }
    }

    /// <summary>
    /// Same flow as DisplayConfirmationWindow with the cancelable template.
    /// </summary>
    private void DisplayCancelableConfirmationWindow(string message)
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            ArabicCancelableConfirmationPopUp.SetPopUpMessage(message);
            AddPopUpToQueue(ArabicCancelableConfirmationPopUp);
        }
        else
        {
            CancelableConfirmationPopUp.SetPopUpMessage(message);
            AddPopUpToQueue(CancelableConfirmationPopUp);
        }
    }

    /// <summary>
    /// Same flow as DisplayConfirmationWindow with the cloud save template.
    /// </summary>
    private void DisplayCloudSaveWindow(string message)
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            ArabicCloudSavePopUp.SetPopUpMessage(message);
            AddPopUpToQueue(ArabicCloudSavePopUp);
        }
        else
        {
            CloudSavePopUp.SetPopUpMessage(message);
            AddPopUpToQueue(CloudSavePopUp);
        }
    }
    
    /// <summary>
    /// The timeout is taken from TutorialManager on every call, so a change there affects the next
    /// mentor message.
    /// </summary>
    private void DisplayMentorMessageWindow(string message)
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            ArabicMentorCharacterPopUp.SetPopUpMessage(message);
            ArabicMentorCharacterPopUp.SetPopUpTimeOut(TutorialManager.Instance.TutorialPopUpsVisibleTime);
            AddPopUpToQueue(ArabicMentorCharacterPopUp);
        }
        else
        {
            MentorCharacterPopUp.SetPopUpMessage(message);
            MentorCharacterPopUp.SetPopUpTimeOut(TutorialManager.Instance.TutorialPopUpsVisibleTime);
            AddPopUpToQueue(MentorCharacterPopUp);
        }
    }

    /// <summary>
    /// Identical to DisplayMentorMessageWindow but using the template that has a background.
    /// </summary>
    private void DisplayMentorMessageWindowWithBackground(string message)
    {
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            ArabicMentorCharacterWithBackgroundPopUp.SetPopUpMessage(message);
            ArabicMentorCharacterWithBackgroundPopUp.SetPopUpTimeOut(TutorialManager.Instance.TutorialPopUpsVisibleTime);
            AddPopUpToQueue(ArabicMentorCharacterWithBackgroundPopUp);
        }
        else
        {
            MentorCharacterWithBackgroundPopUp.SetPopUpMessage(message);
            MentorCharacterWithBackgroundPopUp.SetPopUpTimeOut(TutorialManager.Instance.TutorialPopUpsVisibleTime);
            AddPopUpToQueue(MentorCharacterWithBackgroundPopUp);
        }
    }

    /// <summary>
    /// The copy is instantiated before the component check. If the copy has no PopUpController, the
    /// method returns with the new GameObject left in the scene and nothing added to the queue.
    /// </summary>
    private void AddPopUpToQueue(PopUpController popUpToSpawn)
    {
        GameObject popUpObjectToSpawn = Instantiate(popUpToSpawn.gameObject);
        PopUpController spawnedPopUp = popUpObjectToSpawn.GetComponent<PopUpController>();
        if (spawnedPopUp == null)
        {
            return;
        }
        // Runs before counting, so a destroyed entry empties the whole queue first. For example,
        // with [A, B] where A was destroyed elsewhere, B is destroyed and the new copy becomes the
        // head and is shown.
        CheckForMissingPopUps();
        // Anything already queued means the new copy must wait, so it starts inactive.
        // DisplayNextPopUpInQueue activates it when it reaches index 0.
        if (DisplayedPopUps.Count > 0)
        {
            popUpObjectToSpawn.SetActive(false);
        }
        else
        {
            spawnedPopUp.ShowPopUpWindow();
        }        
        DisplayedPopUps.Add(spawnedPopUp);
    }

    /// <summary>
    /// Spawns and shows a copy at once without adding it to DisplayedPopUps.
    /// DisplayNextPopUpInQueue receives no information about which pop-up raised a success or fail
    /// event, so it cannot tell this copy from a queued one.
    /// </summary>
    private void DisplayPopUpWithoutQueue(PopUpController popUpToSpawn)
    {
        GameObject popUpObjectToSpawn = Instantiate(popUpToSpawn.gameObject);
        PopUpController spawnedPopUp = popUpObjectToSpawn.GetComponent<PopUpController>();
        if (spawnedPopUp == null)
        {
            return;
        }        
        LastAddedPopUpControllerWithoutQueue = spawnedPopUp;
        // Still prunes the queue of destroyed entries, which can destroy queued copies even though
        // this copy is not queued.
        CheckForMissingPopUps();
        spawnedPopUp.ShowPopUpWindow();
    }

    /// <summary>
    /// Any single missing entry makes the whole queue be discarded. Returning right after
    /// ClearPopUpQueue avoids continuing the foreach, although the iterated list itself is not
    /// modified since ClearPopUpQueue assigns a new one.
    /// </summary>
    private void CheckForMissingPopUps()
    {
        foreach(PopUpController currentWindow in DisplayedPopUps)
        {
            if(currentWindow == null)
            {
                ClearPopUpQueue();
                return;
            }
        }
    }

    /// <summary>
    /// Called on a pop-up success or fail. It drops the head (the window just closed), then
    /// activates and shows the next entry, which was spawned inactive. With an empty list both
    /// checks fail and nothing happens.
    /// </summary>
    private void DisplayNextPopUpInQueue()
    {
        if (DisplayedPopUps.Count != 0)
        {
            DisplayedPopUps.RemoveAt(0);
        }
        if (DisplayedPopUps.Count != 0)
        {
            DisplayedPopUps[0].gameObject.SetActive(true);
            DisplayedPopUps[0].ShowPopUpWindow();
        }
    }
}
