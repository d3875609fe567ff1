/*
 * Runs a two-part, event-driven game tutorial and stores its progress. Part one shows mentor hints
 * and pulsing highlights the first time the player reaches the main menu, hangar, licenses or an
 * airplane purchase. Part two is offered by a confirmation on the world map and walks through
 * buying an international airplane, starting a flight, skipping it and landing. Each step is a
 * handler on a GameplayGUIActions, GameplayActions or GameplayInputActions event; later steps
 * subscribe one-shot handlers that remove themselves and call the next step. Boolean flags guard
 * each step so it runs once, and Save and Load write and read those flags in one fixed binary
 * order.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Implements ISave through Load and Save. It overrides the PropertiesCache Awake, Start and
/// Update, and each override calls the base version first.
/// </summary>
public class TutorialManager : PropertiesCache, ISave
{
    /// <summary>
    /// Mission properties path that StartTutorialMissionAtFirstTime hands to StartTutorialMission.
    /// </summary>
    [SerializeField] private string tutorialMissionPropertiesForFirstTimePath;
    /// <summary>
    /// Mission properties path that StartTutorialMissionAtNextTime hands to StartTutorialMission.
    /// </summary>
    [SerializeField] private string tutorialMissionPropertiesForNextTimePath;
    /// <summary>
    /// Identifier that StartTutorialMission resolves through AirplaneManager to pick the airplane
    /// spawned for the tutorial mission.
    /// </summary>
    [SerializeField] private AirplaneManager.AirplaneIdentifiers firstTutorialAirplaneIdentifier = AirplaneManager.AirplaneIdentifiers.CESSNA_340;
    /// <summary>
    /// Exact value HangarVisitsCount must reach for the upgrade hint to show. With the default of
    /// 5, the fifth counted hangar visit shows it.
    /// </summary>
    [SerializeField] private int hangarVisitsToShowUpgradeInformation = 5;

    /// <summary>
    /// Message keys from here down are passed unchanged to PopUpManager's ShowMentorMessage,
    /// ShowHangarMentorMessage, ShowConfirmation or ShowInformation.
    /// </summary>
    [Header("First tutorial part"), SerializeField] private string tutorialMessagePlayerProfileFirstKey;
    [SerializeField] private string tutorialMessagePlayerProfileSecondKey;

    [Space(5), SerializeField] private string tutorialMessageMainMenuFirstKey;
    [SerializeField] private string tutorialMessageMainMenuSecondKey;

    [Space(5), SerializeField] private string tutorialMessageHangarMenuFirstKey;
    [SerializeField] private string tutorialMessageHangarMenuSecondKey;

    [Space(5), SerializeField] private string tutorialMessageHangarMenuUpgradeKey;

    [Space(5), SerializeField] private string tutorialMessageAirplanePurchaseFirstKey;
    [SerializeField] private string tutorialMessageAirplanePurchaseSecondKey;

    /// <summary>
    /// Key of the yes/no popup that TryToStartSecondPartTutorial shows on the world map.
    /// </summary>
    [Space(5), SerializeField] private string tutorialConfirmationSecondPartOfTutorialKey;
    /// <summary>
    /// Mentor message shown by DisableSecondPartOfTutorial after the player declines part two.
    /// </summary>
    [Space(5), SerializeField] private string tutorialSkipSecondPartOfTutorialKey;

    [Header("Second tutorial part"), SerializeField] private string tutorialMessageWorldMapIntroductionFirstKey;
    [SerializeField] private string tutorialMessageWorldMapIntroductionSecondKey;
    [SerializeField] private string tutorialMessageWorldMapIntroductionThirdKey;

    [Space(5), SerializeField] private string tutorialMessageBuyInternationalAirplaneFirstKey;
    [SerializeField] private string tutorialMessageBuyInternationalAirplaneSecondKey;
    [SerializeField] private string tutorialMessageBuyInternationalAirplaneThirdKey;

    [Space(5), SerializeField] private string tutorialMessageStartingFlightFirstKey;
    [SerializeField] private string tutorialMessageStartingFlightSecondKey;
    [SerializeField] private string tutorialMessageStartingFlightThirdKey;
    [SerializeField] private string tutorialMessageStartingFlightFourthKey;
    [SerializeField] private string tutorialMessageStartingFlightFifthKey;

    [Space(5), SerializeField] private string tutorialMessageInternationalFlightFirstKey;
    [SerializeField] private string tutorialMessageInternationalFlightSecondKey;
    [SerializeField] private string tutorialMessageInternationalFlightThirdKey;

    [Space(5), SerializeField] private string tutorialMessageLandingFirstKey;
    [SerializeField] private string tutorialMessageLandingSecondKey;

    [Space(5), SerializeField] private string tutorialMessageShopInformationKey;
    /// <summary>
    /// Seconds value exposed read-only through TutorialPopUpsVisibleTime.
    /// </summary>
    [Space(5), SerializeField] private float tutorialPopUpsVisibleTime = 4.0f;

    /// <summary>
    /// Assigned in Awake. If more than one instance wakes, the last one to do so is the one
    /// returned.
    /// </summary>
    public static TutorialManager Instance { get; private set; }

    // PROPERTIES

    public string TutorialMissionPropertiesForFirstTimePath { get { return tutorialMissionPropertiesForFirstTimePath; } }
    public string TutorialMissionPropertiesForNextTimePath { get { return tutorialMissionPropertiesForNextTimePath; } }

    public AirplaneManager.AirplaneIdentifiers FirstTutorialAirplaneIdentifier { get { return firstTutorialAirplaneIdentifier; } }
    /// <summary>
    /// Public completion flags, set only inside this class and read-only for other code.
    /// </summary>
    public bool IsLandingFinished { get; private set; }
    public bool IsStartingFlightFinished { get; private set; }
    /// <summary>
    /// SetDefaultData sets this to true, so part-two steps stay allowed until the player declines
    /// the confirmation popup.
    /// </summary>
    public bool IsTutorialSecondPartEnabled { get; private set; }
    /// <summary>
    /// Set to true by either answer to the confirmation. While it is false, every world-map show
    /// opens the confirmation again.
    /// </summary>
    public bool IsSecondPartOfTutorialConfirmationPopUpClosed { get; private set; }

    private int HangarVisitsToShowUpgradeInformation { get { return hangarVisitsToShowUpgradeInformation; } }
    /// <summary>
    /// Gates every part-one hint and highlight start. Only SetDefaultData, Load and
    /// TurnOffFirstPartOfTutorial change it.
    /// </summary>
    private bool IsTutorialFirstPartEnabled { get; set; }

    /// <summary>
    /// One-shot flags for the part-one hints. Each handler sets its flag after showing the hint, so
    /// the hint does not repeat after a save and reload.
    /// </summary>
    private bool IsMainMenuHintDisplayed { get; set; }
    private bool IsHangarMenuHintDisplayed { get; set; }
    private bool IsAirplanePurchaseHintDisplayed { get; set; }
    private bool IsAirplaneUpgradeHintDisplayed { get; set; }

    /// <summary>
    /// Progress flags for part two, in chain order. Each step checks that the previous flag is true
    /// and that its own flag is false.
    /// </summary>
    private bool IsWorldMapIntroductionFinished { get; set; }
    private bool IsBuyInternationalAirplanesFinished { get; set; }
    private bool IsInternationalFlightFinished { get; set; }

    /// <summary>
    /// Set when the matching highlight is stopped. This keeps the Start handlers from restarting it
    /// on later menu shows.
    /// </summary>
    private bool IsCampaignButtonScalingFinished { get; set; }
    private bool IsFirstLicenseScalingFinished { get; set; }
    private bool IsShowShopInformationFinished { get; set; }

    /// <summary>
    /// Counts hangar shows while the upgrade hint is still pending. It is persisted as the last
    /// Int32 of the save layout.
    /// </summary>
    private int HangarVisitsCount { get; set; }
    public float TutorialPopUpsVisibleTime { get { return tutorialPopUpsVisibleTime; } }

    private string TutorialMessagePlayerProfileFirstKey { get { return tutorialMessagePlayerProfileFirstKey; } }
    private string TutorialMessagePlayerProfileSecondKey { get { return tutorialMessagePlayerProfileSecondKey; } }

    private string TutorialMessageMainMenuFirstKey { get { return tutorialMessageMainMenuFirstKey; } }
    private string TutorialMessageMainMenuSecondKey { get { return tutorialMessageMainMenuSecondKey; } }

    private string TutorialMessageHangarMenuFirstKey { get { return tutorialMessageHangarMenuFirstKey; } }
    private string TutorialMessageHangarMenuSecondKey { get { return tutorialMessageHangarMenuSecondKey; } }
    private string TutorialMessageHangarMenuUpgradeKey { get { return tutorialMessageHangarMenuUpgradeKey; } }

    private string TutorialMessageAirplanePurchaseFirstKey { get { return tutorialMessageAirplanePurchaseFirstKey; } }
    private string TutorialMessageAirplanePurchaseSecondKey { get { return tutorialMessageAirplanePurchaseSecondKey; } }

    private string TutorialConfirmationSecondPartOfTutorialKey { get { return tutorialConfirmationSecondPartOfTutorialKey; } }
    private string TutorialSkipSecondPartOfTutorialKey { get { return tutorialSkipSecondPartOfTutorialKey; } }

    private string TutorialMessageWorldMapIntroductionFirstKey { get { return tutorialMessageWorldMapIntroductionFirstKey; } }
    private string TutorialMessageWorldMapIntroductionSecondKey { get { return tutorialMessageWorldMapIntroductionSecondKey; } }
    private string TutorialMessageWorldMapIntroductionThirdKey { get { return tutorialMessageWorldMapIntroductionThirdKey; } }

    private string TutorialMessageBuyInternationalAirplaneFirstKey { get { return tutorialMessageBuyInternationalAirplaneFirstKey; } }
    private string TutorialMessageBuyInternationalAirplaneSecondKey { get { return tutorialMessageBuyInternationalAirplaneSecondKey; } }
    private string TutorialMessageBuyInternationalAirplaneThirdKey { get { return tutorialMessageBuyInternationalAirplaneThirdKey; } }

    private string TutorialMessageStartingFlightFirstKey { get { return tutorialMessageStartingFlightFirstKey; } }
    private string TutorialMessageStartingFlightSecondKey { get { return tutorialMessageStartingFlightSecondKey; } }
    private string TutorialMessageStartingFlightThirdKey { get { return tutorialMessageStartingFlightThirdKey; } }
    private string TutorialMessageStartingFlightFourthKey { get { return tutorialMessageStartingFlightFourthKey; } }
    private string TutorialMessageStartingFlightFifthKey { get { return tutorialMessageStartingFlightFifthKey; } }

    private string TutorialMessageInternationalFlightFirstKey { get { return tutorialMessageInternationalFlightFirstKey; } }
    private string TutorialMessageInternationalFlightSecondKey { get { return tutorialMessageInternationalFlightSecondKey; } }
    private string TutorialMessageInternationalFlightThirdKey { get { return tutorialMessageInternationalFlightThirdKey; } }

    private string TutorialMessageLandingFirstKey { get { return tutorialMessageLandingFirstKey; } }
    private string TutorialMessageLandingSecondKey { get { return tutorialMessageLandingSecondKey; } }

    private string TutorialMessageShopInformationKey { get { return tutorialMessageShopInformationKey; } }

    // METHODS

    public void StartTutorialMissionAtFirstTime()
    {
        StartTutorialMission(TutorialMissionPropertiesForFirstTimePath);
    }

    public void StartTutorialMissionAtNextTime()
    {
        StartTutorialMission(TutorialMissionPropertiesForNextTimePath);
    }

    /// <summary>
    /// Clears the part-one gate and saves at once. After this, the part-one hint handlers and
    /// highlight starters return early, but the stop handlers still run.
    /// </summary>
    public void TurnOffFirstPartOfTutorial()
    {
        IsTutorialFirstPartEnabled = false;
        GameSaveManager.Instance.SaveTutorialManager();
    }

    /// <summary>
    /// Restores state in the order Save writes it: fifteen booleans, then one Int32. A null reader
    /// leaves the current state untouched.
    /// </summary>
    public void Load(BinaryReader binaryReader)
    {
        if (binaryReader == null)
            return;

        // Resets first, so any field the try block does not reach keeps the value set by
        // SetDefaultData. A save that ends early, for example after ten booleans, still leaves a
        // consistent starting state.
        SetDefaultData();

        try
        {
            IsMainMenuHintDisplayed = binaryReader.ReadBoolean();
            IsHangarMenuHintDisplayed = binaryReader.ReadBoolean();
            IsAirplanePurchaseHintDisplayed = binaryReader.ReadBoolean();
            IsAirplaneUpgradeHintDisplayed = binaryReader.ReadBoolean();

            IsTutorialFirstPartEnabled = binaryReader.ReadBoolean();
            IsTutorialSecondPartEnabled = binaryReader.ReadBoolean();
            IsSecondPartOfTutorialConfirmationPopUpClosed = binaryReader.ReadBoolean();

            IsWorldMapIntroductionFinished = binaryReader.ReadBoolean();
            IsBuyInternationalAirplanesFinished = binaryReader.ReadBoolean();
            IsStartingFlightFinished = binaryReader.ReadBoolean();
            IsInternationalFlightFinished = binaryReader.ReadBoolean();
            IsLandingFinished = binaryReader.ReadBoolean();

            IsCampaignButtonScalingFinished = binaryReader.ReadBoolean();
            IsFirstLicenseScalingFinished = binaryReader.ReadBoolean();
            IsShowShopInformationFinished = binaryReader.ReadBoolean();

            // Read last, matching its position in Save. The read fails if the stream ends before
            // these four bytes.
            HangarVisitsCount = binaryReader.ReadInt32();
        }
        catch (Exception exception)
        {
            // A failed read, such as EndOfStreamException on a shorter save, is only logged.
            // Fields read before the failure keep their loaded values.
            Debug.Log("[TutorialManager] zostanie uzupelniony domyslnymi wartosciami.  [" + exception.Message + "]");
        }
    }

    /// <summary>
    /// The write order must stay identical to the read order in Load. That is fifteen one-byte
    /// booleans and then a four-byte Int32, 19 bytes in all. Adding a field means appending it to
    /// both methods in the same position.
    /// </summary>
    public void Save(BinaryWriter binaryWriter)
    {
        if (binaryWriter == null)
            return;

        binaryWriter.Write(IsMainMenuHintDisplayed);
        binaryWriter.Write(IsHangarMenuHintDisplayed);
        binaryWriter.Write(IsAirplanePurchaseHintDisplayed);
        binaryWriter.Write(IsAirplaneUpgradeHintDisplayed);

        binaryWriter.Write(IsTutorialFirstPartEnabled);
        binaryWriter.Write(IsTutorialSecondPartEnabled);
        binaryWriter.Write(IsSecondPartOfTutorialConfirmationPopUpClosed);

        binaryWriter.Write(IsWorldMapIntroductionFinished);
        binaryWriter.Write(IsBuyInternationalAirplanesFinished);
        binaryWriter.Write(IsStartingFlightFinished);
        binaryWriter.Write(IsInternationalFlightFinished);
        binaryWriter.Write(IsLandingFinished);

        binaryWriter.Write(IsCampaignButtonScalingFinished);
        binaryWriter.Write(IsFirstLicenseScalingFinished);
        binaryWriter.Write(IsShowShopInformationFinished);

        binaryWriter.Write(HangarVisitsCount);
    }

    /// <summary>
    /// Resets in memory only. Nothing here calls GameSaveManager, so the stored state changes only
    /// at the next save.
    /// </summary>
    public void ResetTutorialState()
    {
        SetDefaultData();
    }

    // UNITY METHODS

    protected override void Start()
    {
        // Events are attached in Start rather than Awake. By then Unity has run Awake on the
        // objects loaded with the scene, so the other singletons used in AttachToEvents have had
        // their Awake.
        base.Start();

        AttachToEvents();
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();

        // Publishes the singleton before SetDefaultData, so other objects can reach it from their
        // own Start.
        Instance = this;
        SetDefaultData();
    }

    protected virtual void OnDestroy()
    {
        // Unsubscribes so the event sources keep no references to this destroyed component.
        DetachFromEvents();
    }

    // PRIVATE METHODS

    private void StartTutorialMission(string tutorialMissionPropertiesPath)
    {
        // Fills GameMaster's mission path and spawn airplane first, then calls its load method,
        // and reports the tutorial start to analytics afterwards.
        GameMaster.Instance.CurrentMissionPropertiesToSpawnPath = tutorialMissionPropertiesPath;
        GameMaster.Instance.CurrentAirplaneToSpawn = AirplaneManager.Instance.GetAirplaneByIdentifier(FirstTutorialAirplaneIdentifier);
        GameMaster.Instance.StartCurrentMissionPropertiesLevelToLoad();

        GoogleAnalyticsManager.Instance.NotifyTutorialStart();
    }

    /// <summary>
    /// Default state: no part-one hint shown, both tutorial parts enabled, the confirmation not yet
    /// answered, no part-two step finished and a hangar count of zero.
    /// </summary>
    private void SetDefaultData()
    {
        IsMainMenuHintDisplayed = false;
        IsHangarMenuHintDisplayed = false;
        IsAirplanePurchaseHintDisplayed = false;
        IsAirplaneUpgradeHintDisplayed = false;

        IsTutorialFirstPartEnabled = true;
        IsTutorialSecondPartEnabled = true;
        IsSecondPartOfTutorialConfirmationPopUpClosed = false;

        IsWorldMapIntroductionFinished = false;
        IsBuyInternationalAirplanesFinished = false;
        IsStartingFlightFinished = false;
        IsInternationalFlightFinished = false;
        IsLandingFinished = false;

        IsCampaignButtonScalingFinished = false;
        IsFirstLicenseScalingFinished = false;

        HangarVisitsCount = 0;
    }

    /// <summary>
    /// Permanent subscriptions. Several handlers share OnShowWorldMapMenu, and each re-checks the
    /// flags, so one world-map show can either start the chain or resume it at the first unfinished
    /// step.
    /// </summary>
    private void AttachToEvents()
    {
        GameplayGUIActions.Instance.OnShowPlayerProfileMenu += TryToShowPlayerProfileMenuTutorial;
        GameplayGUIActions.Instance.OnShowMainMenu += TryToShowMainMenuTutorial;
        GameplayGUIActions.Instance.OnShowHangarMenu += TryToShowHangarMenuTutorial;

        GameplayActions.Instance.OnAirplanePurchaseSuccessful += TryToAirplanePurchaseTutorial;

        // TryToStartSecondPartTutorial opens the confirmation, and the steps after it are only
        // reached once the player answers it.
        GameplayGUIActions.Instance.OnShowWorldMapMenu += TryToStartSecondPartTutorial;
        GameplayGUIActions.Instance.OnShowWorldMapMenu += TryToBuyInternationalAirplaneTutorial;
        // Lets TryToStartingFlightTutorial run on the awaiting-flight tab when earlier steps
        // finished in a previous session. Its guard stops repeats.
        GameplayGUIActions.Instance.OnAwaitingFlightTabShow += TryToStartingFlightTutorial;
        // Finishes the starting-flight step when the player returns to the world map with the
        // fly-to flag set by TryToStartingFlightTutorialAirpotrsIconPart.
        GameplayGUIActions.Instance.OnShowWorldMapMenu += TryToSetFinishStatusOfStartingFlightTutorial;
        // This handler removes itself on its first call, so after that it is only reached directly
        // from TryToSetFinishStatusOfStartingFlightTutorial.
        GameplayGUIActions.Instance.OnShowWorldMapMenu += TryToInternationalFlightTutorial;
        GameplayGUIActions.Instance.OnShowWorldMapMenu += TryToLandingTutorial;

        GameplayGUIActions.Instance.OnShowHangarMenu += TryToAirplaneUpgradeTutorial;

        // Landing completes on the landing reward event. It only takes effect once
        // TryToLandingTutorialPrepareToLand has set the land-in flag.
        GameplayActions.Instance.OnSuccessfulPlayerLandingReward += TryToSetFinishStatusOfLandingTutorial;
        GameplayGUIActions.Instance.OnShowMainMenu += TryToStartScalingCampaginButton;

        // On a licenses show the campaign-button highlight is stopped before the first-license
        // highlight is started, in the order these two lines add them.
        GameplayGUIActions.Instance.OnShowLicenses += TryToStoptScalingCampaginButton;
        GameplayGUIActions.Instance.OnShowLicenses += TryToStartScalingFirstLicense;
        GameplayGUIActions.Instance.OnShowMissions += TryToStopScalingFirstLicense;

        // Fuel and money popups share one handler, so whichever appears first shows the shop
        // information, once.
        GameplayGUIActions.Instance.OnFuelPopUpDisplay += TryToShowTutorialShopInformation;
        GameplayGUIActions.Instance.OnMoneyPopUpDisplay += TryToShowTutorialShopInformation;

        // The back button drops every pending one-shot step handler. The chain restarts from the
        // saved flags on the next world-map show.
        GameplayInputActions.Instance.OnBackButton += ResetSecondGameLoopTutorialLinkedActions;
    }

    /// <summary>
    /// Mirrors AttachToEvents and also calls ResetSecondGameLoopTutorialLinkedActions. That removes
    /// any one-shot handlers still pending, plus the world-map international-flight handler.
    /// </summary>
    private void DetachFromEvents()
    {
        GameplayGUIActions.Instance.OnShowPlayerProfileMenu -= TryToShowPlayerProfileMenuTutorial;
        GameplayGUIActions.Instance.OnShowMainMenu -= TryToShowMainMenuTutorial;
        GameplayGUIActions.Instance.OnShowHangarMenu -= TryToShowHangarMenuTutorial;

        GameplayActions.Instance.OnAirplanePurchaseSuccessful -= TryToAirplanePurchaseTutorial;

        GameplayGUIActions.Instance.OnShowWorldMapMenu -= TryToStartSecondPartTutorial;
        GameplayGUIActions.Instance.OnShowWorldMapMenu -= TryToBuyInternationalAirplaneTutorial;
        GameplayGUIActions.Instance.OnAwaitingFlightTabShow -= TryToStartingFlightTutorial;
        GameplayGUIActions.Instance.OnShowWorldMapMenu -= TryToSetFinishStatusOfStartingFlightTutorial;
        GameplayGUIActions.Instance.OnShowWorldMapMenu -= TryToLandingTutorial;

        GameplayGUIActions.Instance.OnShowHangarMenu -= TryToAirplaneUpgradeTutorial;

        GameplayActions.Instance.OnSuccessfulPlayerLandingReward -= TryToSetFinishStatusOfLandingTutorial;
        ResetSecondGameLoopTutorialLinkedActions();

        GameplayGUIActions.Instance.OnShowMainMenu -= TryToStartScalingCampaginButton;

        GameplayGUIActions.Instance.OnShowLicenses -= TryToStoptScalingCampaginButton;
        GameplayGUIActions.Instance.OnShowLicenses -= TryToStartScalingFirstLicense;
        GameplayGUIActions.Instance.OnShowMissions -= TryToStopScalingFirstLicense;

        GameplayGUIActions.Instance.OnFuelPopUpDisplay -= TryToShowTutorialShopInformation;
        GameplayGUIActions.Instance.OnMoneyPopUpDisplay -= TryToShowTutorialShopInformation;

        GameplayInputActions.Instance.OnBackButton -= ResetSecondGameLoopTutorialLinkedActions;
    }

    /// <summary>
    /// Removes every handler the part-two steps add for one use. Removing a handler that is not
    /// subscribed has no effect, so this can run at any stage of the chain.
    /// </summary>
    private void ResetSecondGameLoopTutorialLinkedActions()
    {
        GameplayGUIActions.Instance.OnAwaitingFlightTabShow -= BuyInternationalAirplaneTutorialAwaitingFlightPart;
        GameplayGUIActions.Instance.OnShowWorldMapMenu -= TryToInternationalFlightTutorial;
        GameplayGUIActions.Instance.OnInternationalShopWindowShow -= BuyInternationalAirplaneTutorialShopPart;
        GameplayActions.Instance.OnInternationalAirplanePurchaseSuccessful -= SetFinishStatusOfBuyInternationalAirplaneTutorial;
        GameplayActions.Instance.OnWaitForSelectFlightDestination -= TryToStartingFlightTutorialAirpotrsIconPart;
        GameplayActions.Instance.OnSelectedFlightDestination -= TryToStartingFlightTutorialFlyToPopup;
        GameplayActions.Instance.OnContinentalFlightReadyToLand -= SetFinishStatusOfInternationalFlightTutorial;

        GameplayGUIActions.Instance.OnLandNowPopUpDisplay -= TryToLandingTutorialPrepareToLand;
    }

    /// <summary>
    /// Shows the two profile hints whenever the profile menu opens while no profile exists. No flag
    /// is set, so they repeat until a profile is created.
    /// </summary>
    private void TryToShowPlayerProfileMenuTutorial()
    {
        if (ProfileManager.Instance.TotalProfilesCount > 0)
            return;

        PopUpManager.Instance.ShowMentorMessage(TutorialMessagePlayerProfileFirstKey);
        PopUpManager.Instance.ShowMentorMessage(TutorialMessagePlayerProfileSecondKey);

        GameSaveManager.Instance.SaveTutorialManager();
    }

    /// <summary>
    /// Shows the main-menu hints and a 3-second success medal once. It needs part one enabled and
    /// the hint not yet shown.
    /// </summary>
    private void TryToShowMainMenuTutorial()
    {
        if (IsMainMenuHintDisplayed == true || IsTutorialFirstPartEnabled == false)
            return;

        PopUpManager.Instance.ShowMentorMessage(TutorialMessageMainMenuFirstKey);
        PopUpManager.Instance.ShowMentorMessage(TutorialMessageMainMenuSecondKey);
        PopUpManager.Instance.ShowSuccessMedalForSeconds(3.0f);

        IsMainMenuHintDisplayed = true;

        GameSaveManager.Instance.SaveTutorialManager();
    }

    private void TryToShowHangarMenuTutorial()
    {
        // A null last-selected mission passes this check. Only a last mission whose content
        // version is not NORMAL suppresses the hangar hint.
        if (MissionManager.Instance.LastSelectedMissionPropertiesData != null
            && MissionManager.Instance.GetContentVersionForMissionPath(MissionManager.Instance.LastSelectedMissionPropertiesData.ResourcePath) != ContentVersionManager.ContentVersion.NORMAL)
            return;

        if (IsHangarMenuHintDisplayed == true || IsTutorialFirstPartEnabled == false)
            return;

        PopUpManager.Instance.ShowHangarMentorMessage(TutorialMessageHangarMenuFirstKey);
        PopUpManager.Instance.ShowHangarMentorMessage(TutorialMessageHangarMenuSecondKey);

        IsHangarMenuHintDisplayed = true;

        GameSaveManager.Instance.SaveTutorialManager();
    }

    /// <summary>
    /// Same content-version and once-only checks as the hangar hint, triggered by a successful
    /// airplane purchase. The purchased airplane's properties are not used.
    /// </summary>
    private void TryToAirplanePurchaseTutorial(AirplaneProperties airplaneProperties)
    {
        if (MissionManager.Instance.LastSelectedMissionPropertiesData != null
            && MissionManager.Instance.GetContentVersionForMissionPath(MissionManager.Instance.LastSelectedMissionPropertiesData.ResourcePath) != ContentVersionManager.ContentVersion.NORMAL)
            return;

        if (IsAirplanePurchaseHintDisplayed == true || IsTutorialFirstPartEnabled == false)
            return;

        PopUpManager.Instance.ShowHangarMentorMessage(TutorialMessageAirplanePurchaseFirstKey);
        PopUpManager.Instance.ShowHangarMentorMessage(TutorialMessageAirplanePurchaseSecondKey);
        PopUpManager.Instance.ShowSuccessMedalForSeconds(3.0f);

        IsAirplanePurchaseHintDisplayed = true;

        GameSaveManager.Instance.SaveTutorialManager();
    }

    /// <summary>
    /// Counts hangar shows and shows the upgrade hint on the visit where the count equals the
    /// threshold. With the default of 5, visits 1 to 4 return at the comparison and the fifth shows
    /// the hint.
    /// </summary>
    private void TryToAirplaneUpgradeTutorial()
    {
        if (MissionManager.Instance.LastSelectedMissionPropertiesData != null
            && MissionManager.Instance.GetContentVersionForMissionPath(MissionManager.Instance.LastSelectedMissionPropertiesData.ResourcePath) != ContentVersionManager.ContentVersion.NORMAL)
            return;

        if (IsAirplaneUpgradeHintDisplayed == true || IsTutorialFirstPartEnabled == false)
            return;

        // The count only rises while the hint is pending, part one is enabled and the content
        // check passes. After the hint, the flag stops further counting.
        ++HangarVisitsCount;

        if (HangarVisitsCount != HangarVisitsToShowUpgradeInformation)
            return;

        PopUpManager.Instance.ShowHangarMentorMessage(TutorialMessageHangarMenuUpgradeKey);

        if (HangarGUIController.Instance != null)
        {
            HangarGUIController.Instance.StartScalingAirplaneUpgrades();
            // Attaches to the popup just shown, so the upgrade buttons keep pulsing until the
            // player confirms that hint.
            PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(HangarGUIController.Instance.StopScalingAirplaneUpgrades);
        }

        IsAirplaneUpgradeHintDisplayed = true;

        GameSaveManager.Instance.SaveTutorialManager();
    }

    /// <summary>
    /// Asks once whether to run part two. The yes and no handlers are attached to the confirmation
    /// just opened, and both mark it as answered.
    /// </summary>
    private void TryToStartSecondPartTutorial()
    {
        if (IsSecondPartOfTutorialConfirmationPopUpClosed == false)
        {
            PopUpManager.Instance.ShowConfirmation(TutorialConfirmationSecondPartOfTutorialKey);
            PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(StartSecondPartOfTutorial);
            PopUpManager.Instance.LastAddedPopUpController.AttachToFailEvent(DisableSecondPartOfTutorial);
        }
    }

    /// <summary>
    /// Yes path. It enables part two and marks the confirmation closed, then starts the world-map
    /// introduction before saving.
    /// </summary>
    private void StartSecondPartOfTutorial()
    {
        IsTutorialSecondPartEnabled = true;
        IsSecondPartOfTutorialConfirmationPopUpClosed = true;

        TryToWorldMapIntroductionTutorial();
        GameSaveManager.Instance.SaveTutorialManager();
    }

    /// <summary>
    /// No path. It disables part two and gives the player the Cessna 340 directly, so a player who
    /// declines still owns the airplane that part two has the player acquire.
    /// </summary>
    private void DisableSecondPartOfTutorial()
    {
        IsTutorialSecondPartEnabled = false;
        IsSecondPartOfTutorialConfirmationPopUpClosed = true;

        // The airplane is looked up by index in InternationalAirplaneManager. It is then added to
        // both InternationalAirplaneManager, at the shop's default international airport, and
        // AirplaneManager.
        int cessnaIndexInternationalManager = InternationalAirplaneManager.Instance.GetAirplaneIndexByType(AirplaneManager.AirplaneIdentifiers.CESSNA_340);
        AirplaneProperties cessnaProperties = InternationalAirplaneManager.Instance.GetAirplaneByIndex(cessnaIndexInternationalManager);

        InternationalAirplaneManager.Instance.AddAirplaneToPurchased(cessnaProperties, ShopSettings.Instance.DefaultInternationalAirportIndex);
        AirplaneManager.Instance.AddAirplaneToPurchased(cessnaProperties);

        PopUpManager.Instance.ShowMentorMessage(TutorialSkipSecondPartOfTutorialKey);
        GameSaveManager.Instance.SaveTutorialManager();
    }

    // ------------------------------------------------------------------------------

    private void TryToWorldMapIntroductionTutorial()
    {
        // First part-two step. It hides the fleet button, blocks airplane windows and focuses
        // Frankfurt, then shows three intro messages.
        if (IsWorldMapIntroductionFinished == true || IsTutorialSecondPartEnabled == false)
            return;

        if (WorldMapController.Instance != null)
        {
            WorldMapController.Instance.SetYourFleetButtonVisibilityState(false);
            WorldMapController.Instance.BlockAllShowingWindowForAirplane();
        }

        FocusCameraFrankfurtOnInternationalAirport();

        PopUpManager.Instance.ShowMentorMessage(TutorialMessageWorldMapIntroductionFirstKey);
        PopUpManager.Instance.ShowMentorMessage(TutorialMessageWorldMapIntroductionSecondKey);
        PopUpManager.Instance.ShowMentorMessage(TutorialMessageWorldMapIntroductionThirdKey);

        // LastAddedPopUpController here is the third intro message. Frankfurt's capacity and
        // popularity pulse while it is displayed and stop when the player confirms it.
        if (WorldMapController.Instance != null)
        {
            PopUpManager.Instance.LastAddedPopUpController.AttachToDisplayEvent(WorldMapController.Instance.StartScalingFrankfurtCapacity);
            PopUpManager.Instance.LastAddedPopUpController.AttachToDisplayEvent(WorldMapController.Instance.StartScalingFrankfurtPopularity);
            PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(WorldMapController.Instance.StopScalingFrankfurtCapacity);
            PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(WorldMapController.Instance.StopScalingFrankfurtPopularity);
        }

        // Confirming the third message marks the introduction finished and moves straight on to
        // the buy step.
        PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(SetFinishStatusOfWorldMapIntroductionTutorial);
    }

    /// <summary>
    /// Finds Frankfurt's index in InternationalAirportsManager and makes the world-map camera
    /// follow that airport's transform. The London and Moscow variants below work the same way.
    /// </summary>
    private void FocusCameraFrankfurtOnInternationalAirport()
    {
        int frankfurtInternationalAirportIndex = InternationalAirportsManager.Instance.GetInternationalAirportIndex(AirportProperties.AirportType.FRANKFURT);
        WorldMapSceneReferences.Instance.HangarCameraController.SetFollowTarget(InternationalAirportsManager.Instance.AirportsCollection[frankfurtInternationalAirportIndex].transform);
    }

    private void FocusCameraLondonOnInternationalAirport()
    {
        int londonInternationalAirportIndex = InternationalAirportsManager.Instance.GetInternationalAirportIndex(AirportProperties.AirportType.LONDON);
        WorldMapSceneReferences.Instance.HangarCameraController.SetFollowTarget(InternationalAirportsManager.Instance.AirportsCollection[londonInternationalAirportIndex].transform);
    }

    private void FocusCameraMoscowOnInternationalAirport()
    {
        int moscowInternationalAirportIndex = InternationalAirportsManager.Instance.GetInternationalAirportIndex(AirportProperties.AirportType.MOSCOW);
        WorldMapSceneReferences.Instance.HangarCameraController.SetFollowTarget(InternationalAirportsManager.Instance.AirportsCollection[moscowInternationalAirportIndex].transform);
    }

    /// <summary>
    /// Saves before calling the next step, so the introduction stays finished even if the buy step
    /// is abandoned.
    /// </summary>
    private void SetFinishStatusOfWorldMapIntroductionTutorial()
    {
        IsWorldMapIntroductionFinished = true;

        GameSaveManager.Instance.SaveTutorialManager();

        TryToBuyInternationalAirplaneTutorial();
    }

    /// <summary>
    /// Starts the buy step. The fleet button is re-shown and only Frankfurt's airplane window is
    /// unblocked, and the fleet button and that window pulse.
    /// </summary>
    private void TryToBuyInternationalAirplaneTutorial()
    {
        if (IsWorldMapIntroductionFinished == false || IsBuyInternationalAirplanesFinished == true || IsTutorialSecondPartEnabled == false)
            return;

        if (WorldMapController.Instance != null)
        {
            WorldMapController.Instance.SetYourFleetButtonVisibilityState(true);
            WorldMapController.Instance.SetShowFlyingAirplanesWindowBlockedStatus(true);
            WorldMapController.Instance.BlockAllShowingWindowForAirplane();
            WorldMapController.Instance.UnblockSingleShowingWindowForAirplane(AirportProperties.AirportType.FRANKFURT);
        }

        FocusCameraFrankfurtOnInternationalAirport();

        PopUpManager.Instance.ShowMentorMessage(TutorialMessageBuyInternationalAirplaneFirstKey);

        if (WorldMapController.Instance != null)
        {
            WorldMapController.Instance.StartScalingYourFleet();
            WorldMapController.Instance.StartScalingFrankfurtShowingWindowForAirplane();
        }

        // One-shot handler. The next sub-step runs when the awaiting-flight tab opens, and is
        // dropped by the back button.
        GameplayGUIActions.Instance.OnAwaitingFlightTabShow += BuyInternationalAirplaneTutorialAwaitingFlightPart;
    }

    /// <summary>
    /// Unsubscribes first, so a second show of the tab does not repeat this sub-step. It then moves
    /// the highlight to the shop and keeps the window from being hidden.
    /// </summary>
    private void BuyInternationalAirplaneTutorialAwaitingFlightPart()
    {
        GameplayGUIActions.Instance.OnAwaitingFlightTabShow -= BuyInternationalAirplaneTutorialAwaitingFlightPart;

        if (WorldMapController.Instance != null)
        {
            WorldMapController.Instance.StopScalingYourFleet();
            WorldMapController.Instance.StopScalingFrankfurtShowingWindowForAirplane();
            WorldMapController.Instance.StartScalingShop();
            WorldMapController.Instance.HideAllInternationalIdleAirplanes();

            WorldMapController.Instance.SetHideWindowDisableStatus(true);
        }

        PopUpManager.Instance.ShowMentorMessage(TutorialMessageBuyInternationalAirplaneSecondKey);

        // The third sub-step waits for the international shop window to open.
        GameplayGUIActions.Instance.OnInternationalShopWindowShow += BuyInternationalAirplaneTutorialShopPart;
    }

    /// <summary>
    /// Unsubscribes first. It then narrows the shop to the Cessna 340 record, shows and pulses its
    /// rent icon, and waits for a successful international purchase.
    /// </summary>
    private void BuyInternationalAirplaneTutorialShopPart()
    {
        GameplayGUIActions.Instance.OnInternationalShopWindowShow -= BuyInternationalAirplaneTutorialShopPart;

        if (WorldMapController.Instance != null)
        {
            WorldMapController.Instance.BlockAllShowingWindowForAirplane();
            WorldMapController.Instance.StopScalingShop();
            WorldMapController.Instance.HideAllInternationalIdleAirplanes();
            WorldMapController.Instance.HideAllInternationalAirplaneRecords();
            WorldMapController.Instance.ShowInternationalCessna340Record();
            WorldMapController.Instance.ShowCessna340RentIcon();
            WorldMapController.Instance.StartScalingCessna340RentIcon();
        }

        PopUpManager.Instance.ShowMentorMessage(TutorialMessageBuyInternationalAirplaneThirdKey);

        GameplayActions.Instance.OnInternationalAirplanePurchaseSuccessful += SetFinishStatusOfBuyInternationalAirplaneTutorial;
    }

    /// <summary>
    /// Any successful international purchase finishes this step. The airplaneProperties argument is
    /// not checked against the Cessna 340.
    /// </summary>
    private void SetFinishStatusOfBuyInternationalAirplaneTutorial(AirplaneProperties airplaneProperties)
    {
        GameplayActions.Instance.OnInternationalAirplanePurchaseSuccessful -= SetFinishStatusOfBuyInternationalAirplaneTutorial;

        if (WorldMapController.Instance != null)
        {
            WorldMapController.Instance.StopScalingCessna340RentIcon();
        }

        IsBuyInternationalAirplanesFinished = true;

        GameSaveManager.Instance.SaveTutorialManager();

        // Goes straight to the starting-flight step, whose guard now passes because
        // IsBuyInternationalAirplanesFinished was just set.
        TryToStartingFlightTutorial();
    }

    //------------------------------------------------------------------------------

    private void TryToStartingFlightTutorial()
    {
        // Needs the buy step finished and this step pending. It is also reached from the permanent
        // awaiting-flight tab subscription when resuming a saved session.
        if (IsBuyInternationalAirplanesFinished == false || IsStartingFlightFinished == true || IsTutorialSecondPartEnabled == false)
            return;

        // Locks the map down to the Frankfurt window and the idle Cessna 340. It hides the shop,
        // upgrade and Cessna upgrade icon, and keeps the window from being hidden.
        if (WorldMapController.Instance != null)
        {
            WorldMapController.Instance.BlockAllShowingWindowForAirplane();
            WorldMapController.Instance.UnblockSingleShowingWindowForAirplane(AirportProperties.AirportType.FRANKFURT);

            WorldMapController.Instance.SetShowFlyingAirplanesWindowBlockedStatus(true);
            WorldMapController.Instance.SetShopButtonVisibilityState(false);
            WorldMapController.Instance.SetUpgradeButtonVisibilityState(false);
            WorldMapController.Instance.HideAllInternationalIdleAirplanes();
            WorldMapController.Instance.ShowIdleInternationalCessna340();
            WorldMapController.Instance.HideCessna340UpgradeIcon();

            WorldMapController.Instance.SetHideWindowDisableStatus(true);
        }

        PopUpManager.Instance.ShowMentorMessage(TutorialMessageStartingFlightFirstKey);

        // The Cessna's to-fly icon starts pulsing only after the first starting-flight message is
        // confirmed.
        if (WorldMapController.Instance != null)
        {
            PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(WorldMapController.Instance.StartScalingCessna340ToFlyIcon);
        }

        PopUpManager.Instance.ShowMentorMessage(TutorialMessageStartingFlightSecondKey);

        WorldMapController.Instance.DontShowCancelDestinationSelectionButton();
        // The next sub-step runs when the game waits for a flight destination. The airplane index
        // it receives is not used.
        GameplayActions.Instance.OnWaitForSelectFlightDestination += TryToStartingFlightTutorialAirpotrsIconPart;
    }

    /// <summary>
    /// Shows three more messages, each with its own highlight. Pulsing moves from the selected
    /// airport buttons to unreachable ones with the camera on Moscow. Unreachable buttons are then
    /// hidden and the camera returns to Frankfurt, and on the fifth message only London's button is
    /// left, pulsing with the camera on London.
    /// </summary>
    private void TryToStartingFlightTutorialAirpotrsIconPart(int airplaneIndex)
    {
        GameplayActions.Instance.OnWaitForSelectFlightDestination -= TryToStartingFlightTutorialAirpotrsIconPart;

        FocusCameraFrankfurtOnInternationalAirport();

        if (WorldMapController.Instance != null)
        {
            WorldMapController.Instance.BlockAllShowingWindowForAirplane();
            WorldMapController.Instance.StopScalingCessna340ToFlyIcon();
            WorldMapController.Instance.SetHideWindowDisableStatus(false);
            WorldMapController.Instance.StartScalingAllSelectedAirportButtons();
        }

        PopUpManager.Instance.ShowMentorMessage(TutorialMessageStartingFlightThirdKey);

        if (WorldMapController.Instance != null)
        {
            PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(WorldMapController.Instance.StopScalingAllSelectedAirportButtons);
            PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(WorldMapController.Instance.StartScalingAllUnreachableAirportButtons);
            PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(FocusCameraMoscowOnInternationalAirport);
        }

        PopUpManager.Instance.ShowMentorMessage(TutorialMessageStartingFlightFourthKey);

        if (WorldMapController.Instance != null)
        {
            PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(WorldMapController.Instance.StopScalingAllUnreachableAirportButtons);
            PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(WorldMapController.Instance.HideAllUnreachableAirportButtons);
            PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(FocusCameraFrankfurtOnInternationalAirport);
        }

        PopUpManager.Instance.ShowMentorMessage(TutorialMessageStartingFlightFifthKey);

        if (WorldMapController.Instance != null)
        {
            PopUpManager.Instance.LastAddedPopUpController.AttachToDisplayEvent(WorldMapController.Instance.ShowOnlyLondonSelectedAirportButton);
            PopUpManager.Instance.LastAddedPopUpController.AttachToDisplayEvent(WorldMapController.Instance.StartScalingAllSelectedAirportButtons);
            PopUpManager.Instance.LastAddedPopUpController.AttachToDisplayEvent(FocusCameraLondonOnInternationalAirport);
        }

        // The fly-to flag marks the flight as started from the tutorial.
        // TryToSetFinishStatusOfStartingFlightTutorial reads it on the next world-map show.
        SceneFlagsManager.Instance.ActivateIsTutorialMissionFlyToFlag();
        GameplayActions.Instance.OnSelectedFlightDestination += TryToStartingFlightTutorialFlyToPopup;
    }

    /// <summary>
    /// Assumes the most recently added popup is the fly-to popup when a destination is chosen. The
    /// cast throws InvalidCastException otherwise, and hiding its cancel button keeps the tutorial
    /// flight from being cancelled.
    /// </summary>
    private void TryToStartingFlightTutorialFlyToPopup(int airportIndex)
    {
        GameplayActions.Instance.OnSelectedFlightDestination -= TryToStartingFlightTutorialFlyToPopup;

        FlyToPopUpController flyToPopUpController = (FlyToPopUpController)PopUpManager.Instance.LastAddedPopUpController;
        flyToPopUpController.HideCancelButton();
    }

    /// <summary>
    /// Runs on every world-map show but acts only while the fly-to flag is set. It then marks the
    /// step finished, clears the flag, saves and continues.
    /// </summary>
    private void TryToSetFinishStatusOfStartingFlightTutorial()
    {
        if (SceneFlagsManager.Instance.IsTutorialMissionFlyToFlag == true)
        {
            IsStartingFlightFinished = true;
            SceneFlagsManager.Instance.DisableIsTutorialMissionFlyToFlag();
            GameSaveManager.Instance.SaveTutorialManager();

            TryToInternationalFlightTutorial();
        }
    }

    /// <summary>
    /// Removes itself from OnShowWorldMapMenu first, so only its first world-map call comes from
    /// that event. Calls from the starting-flight finish come directly.
    /// </summary>
    private void TryToInternationalFlightTutorial()
    {
        GameplayGUIActions.Instance.OnShowWorldMapMenu -= TryToInternationalFlightTutorial;

        // Needs the starting flight finished and this step pending. A world-map show before then
        // simply returns, now unsubscribed.
        if (IsStartingFlightFinished == false || IsInternationalFlightFinished == true || IsTutorialSecondPartEnabled == false)
            return;

        if (WorldMapController.Instance != null)
        {
            WorldMapController.Instance.BlockAllShowingWindowForAirplane();
            WorldMapController.Instance.SetYourFleetButtonVisibilityState(false);
        }

        PopUpManager.Instance.ShowMentorMessage(TutorialMessageInternationalFlightFirstKey);
        PopUpManager.Instance.ShowMentorMessage(TutorialMessageInternationalFlightSecondKey);

        if (WorldMapController.Instance != null)
        {
            // Confirming the second message focuses the first airplane in an international tunnel
            // and pulses the skip-flight control on the active flight list.
            PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(FocusCameraOnFirstInternationalTunnelAirplane);
            PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(WorldMapController.Instance.StartPulsingSkipFlightOnActiveFlightList);
        }

        PopUpManager.Instance.ShowMentorMessage(TutorialMessageInternationalFlightThirdKey);

        // The skip flag stays set until SetFinishStatusOfInternationalFlightTutorial clears it
        // when the continental flight is ready to land.
        SceneFlagsManager.Instance.ActivateIsTutorialSkipPartFlag();
        GameplayActions.Instance.OnContinentalFlightReadyToLand += SetFinishStatusOfInternationalFlightTutorial;
    }

    private void FocusCameraOnFirstInternationalTunnelAirplane()
    {
        if (WorldMapController.Instance != null)
        {
            WorldMapController.Instance.FocusCameraOnFirstInternationalTunnelAirplane();
        }
    }

    /// <summary>
    /// One-shot handler. The skipped tunnel argument is not used. It clears the skip flag, records
    /// the step, saves and moves on to landing.
    /// </summary>
    private void SetFinishStatusOfInternationalFlightTutorial(FlightTunnel skippedTunnel)
    {
        GameplayActions.Instance.OnContinentalFlightReadyToLand -= SetFinishStatusOfInternationalFlightTutorial;

        SceneFlagsManager.Instance.DisableIsTutorialSkipPartFlag();

        IsInternationalFlightFinished = true;

        GameSaveManager.Instance.SaveTutorialManager();

        TryToLandingTutorial();
    }

    // ------------------------------------------------------------------------------

    private void TryToLandingTutorial()
    {
        // Also runs from every world-map show. The land-in flag check below keeps the hint from
        // showing again while a tutorial landing is already under way.
        if (IsInternationalFlightFinished == false || IsLandingFinished == true || IsTutorialSecondPartEnabled == false)
            return;

        if (SceneFlagsManager.Instance.IsTutorialMissionLandInFlag == true)
            return;

        if (WorldMapController.Instance != null)
        {
            WorldMapController.Instance.BlockAllShowingWindowForAirplane();
            WorldMapController.Instance.SetYourFleetButtonVisibilityState(false);
        }

        // Focuses London, the destination left selectable in the starting-flight step, and pulses
        // the first landing button.
        FocusCameraLondonOnInternationalAirport();

        PopUpManager.Instance.ShowMentorMessage(TutorialMessageLandingFirstKey);

        if (WorldMapController.Instance != null)
        {
            WorldMapController.Instance.StartScalingFirstLandingButton();
        }

        // Waits for the land-now popup. The back button drops this wait through
        // ResetSecondGameLoopTutorialLinkedActions.
        GameplayGUIActions.Instance.OnLandNowPopUpDisplay += TryToLandingTutorialPrepareToLand;
    }

    private void TryToLandingTutorialPrepareToLand()
    {
        GameplayGUIActions.Instance.OnLandNowPopUpDisplay -= TryToLandingTutorialPrepareToLand;

        if (WorldMapController.Instance != null)
        {
            WorldMapController.Instance.StopScalingFirstLandingButton();
        }

        // Sets the land-in flag for TryToSetFinishStatusOfLandingTutorial. It then assumes the
        // last added popup is the land-now CancelableConfirmationPopUpController and hides its No
        // and Cancel buttons, so the only remaining choice is to land.
        SceneFlagsManager.Instance.ActivateIsTutorialMissionLandInFlag();

        ((CancelableConfirmationPopUpController)PopUpManager.Instance.LastAddedPopUpController).HideNoButton(true);
        ((CancelableConfirmationPopUpController)PopUpManager.Instance.LastAddedPopUpController).HideCancelButton(true);
    }

    /// <summary>
    /// Runs on every landing reward but acts only while the land-in flag is set. This tells a
    /// tutorial landing apart from ordinary ones.
    /// </summary>
    private void TryToSetFinishStatusOfLandingTutorial()
    {
        if (SceneFlagsManager.Instance.IsTutorialMissionLandInFlag == true)
        {
            PopUpManager.Instance.ShowMentorMessage(TutorialMessageLandingSecondKey);

            IsLandingFinished = true;
            SceneFlagsManager.Instance.DisableIsTutorialMissionLandInFlag();
            GameSaveManager.Instance.SaveTutorialManager();

            // Called after the save, so the completion achievement and analytics run with the
            // landing already recorded.
            FinishSecondLoopGameTutorial();
        }
    }

    /// <summary>
    /// Wraps up part two with the completion achievement, analytics, the fleet button and airplane
    /// windows restored, and a 5-second success medal.
    /// </summary>
    private void FinishSecondLoopGameTutorial()
    {
        TryToAddTutorialCompleteAchievement();

        GoogleAnalyticsManager.Instance.NotifyOnTutorialCompleted();
        if (WorldMapController.Instance != null)
        {
            WorldMapController.Instance.SetYourFleetButtonVisibilityState(true);
            WorldMapController.Instance.UnblockAllShowingWindowForAirplane();
        }
        GoogleAnalyticsManager.Instance.NotifyTutorialFinished();

        PopUpManager.Instance.ShowSuccessMedalForSeconds(5.0f);
    }

    /// <summary>
    /// Shows the shop information once. The flag is set before the popup is shown, so a fuel and
    /// money popup in quick succession do not show it twice.
    /// </summary>
    private void TryToShowTutorialShopInformation()
    {
        if (IsShowShopInformationFinished)
            return;

        IsShowShopInformationFinished = true;

        PopUpManager.Instance.ShowInformation(TutorialMessageShopInformationKey);

        GameSaveManager.Instance.SaveTutorialManager();
    }

    /// <summary>
    /// Adds 1 to the TUTORIAL_COMPLETE achievement value. Each completed landing step adds one
    /// more.
    /// </summary>
    private void TryToAddTutorialCompleteAchievement()
    {
        AchievementManager.Instance.AchievementAddValue(AchievementData.Type.TUTORIAL_COMPLETE, 1);
    }

    /// <summary>
    /// Pulses the campaign button on each main-menu show until the licenses screen has been opened.
    /// Part one must be enabled.
    /// </summary>
    private void TryToStartScalingCampaginButton()
    {
        if (IsCampaignButtonScalingFinished || IsTutorialFirstPartEnabled == false)
            return;

        MainMenuGUIController.Instance.StartScalingCampaginButton();
    }

    /// <summary>
    /// The first licenses show stops the pulse and records it as finished, whether or not part one
    /// is enabled.
    /// </summary>
    private void TryToStoptScalingCampaginButton()
    {
        if (IsCampaignButtonScalingFinished)
            return;

        MainMenuGUIController.Instance.StopScalingCampaginButton();
        IsCampaignButtonScalingFinished = true;

        GameSaveManager.Instance.SaveTutorialManager();
    }

    /// <summary>
    /// Pulses the first license on each licenses show until the missions screen has been opened.
    /// Part one must be enabled.
    /// </summary>
    private void TryToStartScalingFirstLicense()
    {
        if (IsFirstLicenseScalingFinished || IsTutorialFirstPartEnabled == false)
            return;

        MainMenuGUIController.Instance.StartScalingFirstLicense();
    }

    /// <summary>
    /// The first missions show stops the first-license pulse and records it as finished.
    /// </summary>
    private void TryToStopScalingFirstLicense()
    {
        if (IsFirstLicenseScalingFinished)
            return;

        MainMenuGUIController.Instance.StopScalingFirstLicense();
        IsFirstLicenseScalingFinished = true;

        GameSaveManager.Instance.SaveTutorialManager();
    }
}
