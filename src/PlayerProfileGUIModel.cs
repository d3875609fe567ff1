/*
 * Holds the profile screen's logic. It keeps the logo and photo indices picked for a profile until
 * they are written to Player, and runs the quit confirmation, with IsWaitingToCloseApp marking a
 * pending prompt. Choosing a profile registers the name with ProfileManager, saves, announces the
 * change, and then either offers to repeat the tutorial or loads the main menu. Optional managers
 * such as Facebook, social data and achievements are null-checked before use.
 */
using UnityEngine;

// Model should be initialized before its Controller
// Model is an object that provides controller with data to display and to find user input
// Model also has logic methods for its GUI
// Model should not be aware of others Controllers or Models except those in the same View
// Model should be aware of View Controller

public class PlayerProfileGUIModel : Model
{
    #region Public Properties

    /// <summary>
    /// True from QuitGame until the prompt succeeds or fails; the controller's back handler reads
    /// it to close the app on a second press.
    /// </summary>
    public bool IsWaitingToCloseApp { get; private set; }

    #endregion

    #region Serialize Fields

    [SerializeField]
    private PlayerValue currentPlayerLevelValue;
    [SerializeField]
    private string repeatTutorialPopupLocalizationKey;

    #endregion

    #region Private Properties

    private PlayerValue CurrentPlayerLevelValue
    {
        get { return currentPlayerLevelValue; }
    }

    private string RepeatTutorialPopupLocalizationKey
    {
        get { return repeatTutorialPopupLocalizationKey; }
    }

    /// <summary>
    /// Pending logo and photo choices, seeded from Player in UpdateDisplayedPlayerInformation and
    /// copied back in UpdatePlayerIcons.
    /// </summary>
    private int NewProfileCompanyLogoIndex { get; set; }
    private int NewPlayerPhotoIndex { get; set; }

    private string NewProfileName { get; set; }
    private string NewProfileCompanyName { get; set; }

    #endregion

    #region Public Methods

    public void CallForFacebookAccountData()
    {
        Debug.Log("przed wywolaniem facebookowego badziewiaka");
        if (FacebookManager.Instance != null)
            FacebookManager.Instance.TryToUpdateProfileDataByFacebook();
    }

    public void QuitGame()
    {
        string popupKey = PopUpManager.Instance.QuitGameKey;
        PopUpManager.Instance.ShowConfirmation(popupKey);
        // Handlers attach to LastAddedPopUpController, so they must follow ShowConfirmation
        // directly; success quits and fail clears the pending flag.
        PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(CloseApplication);
        PopUpManager.Instance.LastAddedPopUpController.AttachToFailEvent(CancelCloseApplication);

        IsWaitingToCloseApp = true;
    }

    public void CloseApplication()
    {
        Debug.Log("Application closed");

        IsWaitingToCloseApp = false;
        // The flag is reset first, and Application.Quit has no effect in the Unity editor.
        Application.Quit();
    }

    public void CancelCloseApplication()
    {
        IsWaitingToCloseApp = false;
    }

    public void SetSelectedCompanyLogoIndex(int index)
    {
        // Negative indices are dropped, leaving the previous choice and icon in place.
        if (index < 0)
            return;

        NewProfileCompanyLogoIndex = index;
        ((PlayerProfileGUIView)CurrentView).SetCompanyIcon(index);
    }

    public void SetSelectedPlayerPhotoIndex(int index)
    {
        NewPlayerPhotoIndex = index;
        ((PlayerProfileGUIView)CurrentView).SetPlayerProfilePhoto(index);
    }

    public void ChooseProfile()
    {
        string newName = ((PlayerProfileGUIView)CurrentView).NameInputField.textComponent.text;

        // Names are read from the input fields' rendered text components rather than from the
        // InputField text property.
        NewProfileName = ((PlayerProfileGUIView)CurrentView).NameInputField.textComponent.text;
        NewProfileCompanyName = ((PlayerProfileGUIView)CurrentView).CompanyInputField.textComponent.text;

        // Reports whether a new profile was created; if not, only the pending icons are written to
        // the existing player.
        bool newPlayerCreated = ProfileManager.Instance.AddNewProfileName(newName);

        if (newPlayerCreated)
            PrepareNewPlayerProfile(newName);
        else
            UpdatePlayerIcons();

        GameSaveManager.Instance.SaveCurrentPlayerGame();

        GameplayActions.Instance.NotifyOnChangePlayerProfile();

        // The tutorial prompt appears only for a newly created profile when more than one profile
        // exists. For example, the very first profile (count 1) goes straight to the main menu.
        if (newPlayerCreated && ProfileManager.Instance.TotalProfilesCount > 1)
            TryToResetGameTutorialState();
        else
            LoadMainMenuLevel();
    }

    public void ShowSocialDataLeaderboards()
    {
        if (SocialDataManager.Instance != null)
            SocialDataManager.Instance.ShowLeaderboards();
    }

    public void ResetAllAchievements()
    {
        if (AchievementManager.Instance != null)
            AchievementManager.Instance.ResetAllAchievementsStatus();
    }

    public void UpdateTextFieldsInteractibility()
    {
        // Fields stay editable only while they are not all filled in, and once filled, editing is
        // locked.
        bool isInteractible = !((PlayerProfileGUIView)CurrentView).AreFieldsFilledIn();
        ((PlayerProfileGUIView)CurrentView).SetUserInputFieldsInteractibility(isInteractible);
    }

    public void UpdateDisplayedPlayerInformation()
    {
        ((PlayerProfileGUIView)CurrentView).SetPlayerInformation
            (Player.Instance.PilotName, Player.Instance.CompanyName, PlayerSettings.Instance.GetRanksName(0), (int)CurrentPlayerLevelValue.FloatValue);

        NewProfileCompanyLogoIndex = Player.Instance.CompanyIconIndex;
        NewPlayerPhotoIndex = Player.Instance.PlayerPhotoIndex;

        ((PlayerProfileGUIView)CurrentView).SetCompanyIcon(NewProfileCompanyLogoIndex);
        ((PlayerProfileGUIView)CurrentView).SetPlayerProfilePhoto(NewPlayerPhotoIndex);
    }

    #endregion

    #region Unity Methods

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();
    }

    #endregion

    #region Private Methods

    private void PrepareNewPlayerProfile(string profileName)
    {
        // Name and company are copied into Player only when both are empty, so an already named
        // player keeps them; icons are written either way.
        if (Player.Instance.PilotName == string.Empty && 
            Player.Instance.CompanyName == string.Empty)
        {
            Player.Instance.PilotName = NewProfileName;
            Player.Instance.CompanyName = NewProfileCompanyName;
        }

        UpdatePlayerIcons();
    }

    private void TryToResetGameTutorialState()
    {
        PopUpManager.Instance.ShowConfirmation(RepeatTutorialPopupLocalizationKey);
        // On success the tutorial state is reset and scheduled for next time. On fail the first
        // tutorial part is turned off and the main menu loads, and success loads no level here.
        PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(TutorialManager.Instance.ResetTutorialState);
        PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(TutorialManager.Instance.StartTutorialMissionAtNextTime);
        PopUpManager.Instance.LastAddedPopUpController.AttachToFailEvent(TutorialManager.Instance.TurnOffFirstPartOfTutorial);
        PopUpManager.Instance.LastAddedPopUpController.AttachToFailEvent(LoadMainMenuLevel);
    }

    private void LoadMainMenuLevel()
    {
        LevelLoader.Instance.LoadLevel(LevelSettings.Instance.MainMenu);
    }

    private void UpdatePlayerIcons()
    {
        Player.Instance.CompanyIconIndex = NewProfileCompanyLogoIndex;
        Player.Instance.PlayerPhotoIndex = NewPlayerPhotoIndex;
    }

    #endregion
}
