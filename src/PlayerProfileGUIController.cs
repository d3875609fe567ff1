/*
 * Drives the player profile screen and exposes itself as a static Instance. On Start it fills the
 * view from the current Player, builds the logo and photo grids and hooks the back button. UI
 * actions are routed to PlayerProfileGUIModel or PlayerProfileGUIView by casting CurrentModel and
 * CurrentView. Profile switching and removal go through ProfileManager, after which LoadPlayerData
 * refreshes the displayed fields, their interactivity and the rank. The back button closes open
 * overlays one at a time before asking to quit.
 */
using UnityEngine;
using UnityEngine.UI;

// Controller should be Initialized before its Model and is responsible for communication with other controllers
// Controller should use some of methods in its Model
// Controller can also call its View methods but it does not do that typically
// Controller comunicates with View by using events
// Controller only knows about generic View

public class PlayerProfileGUIController : Controller
{
    #region Public Properties

    /// <summary>
    /// Set in Awake, so the last instance to wake wins, and it is not cleared on destroy.
    /// </summary>
    public static PlayerProfileGUIController Instance { get; private set; }

    #endregion

    #region Serialize Fields

    [Header("Controllers")]
    [SerializeField]
    private ProfileSelectionWindowController currentProfileSelectionWindowController;
    [SerializeField]
    private MagnetScrollRectSelection companyLogoSelectionController;
    [SerializeField]
    private MagnetScrollRectSelection playerPhotoSelectionController;

    [Header("Grids")]
    [SerializeField]
    private MenuGridController companyLogoSelectionGrid;
    [SerializeField]
    private MenuGridController playerPhotoSelectionGrid;

    [Header("Fade Controllers")]
    [SerializeField]
    private ScreenFadeController playerPhotoSelectionFade;
    [SerializeField]
    private ScreenFadeController companyLogoSelectionFade;
    [SerializeField]
    private ScreenFadeController profileSelectionWindowFade;

    /// <summary>
    /// Localization key of the confirmation shown before a profile is removed; the Inspector can
    /// override this default.
    /// </summary>
    [Header("Other")]
    [SerializeField]
    private string removeProfileKey = "PLAYERPROFILE_REMOVE_PROFILE_POPUP";

    #endregion

    #region Private Properties

    private ProfileSelectionWindowController ProfileSelectionController
    {
        get { return currentProfileSelectionWindowController; }
    }

    private MenuGridController CompanyLogoSelectionGrid
    {
        get { return companyLogoSelectionGrid; }
    }

    private MenuGridController PlayerPhotoSelectionGrid
    {
        get { return playerPhotoSelectionGrid; }
    }

    private MagnetScrollRectSelection CompanyLogoSelectionController
    {
        get { return companyLogoSelectionController; }
    }

    private MagnetScrollRectSelection PlayerPhotoSelectionController
    {
        get { return playerPhotoSelectionController; }
    }

    private ScreenFadeController PlayerPhotoSelectionFade
    {
        get { return playerPhotoSelectionFade; }
    }

    private ScreenFadeController CompanyLogoSelectionFade
    {
        get { return companyLogoSelectionFade; }
    }

    private ScreenFadeController ProfileSelectionWindowFade
    {
        get { return profileSelectionWindowFade; }
    }

    private string RemoveProfileKey
    {
        get { return removeProfileKey; }
    }

    /// <summary>
    /// Carries the profile index from TryToRemovePlayerProfileWithIndex to
    /// ConfirmPlayerProfileRemoval.
    /// </summary>
    private int ProfileToRemoveIndex { get; set; }

    #endregion

    #region Public Methods

    public void OnNameInputFieldValueChange()
    {
        ((PlayerProfileGUIView)CurrentView).OnNameInputFieldValueChange();
    }

    public void OnCompanyInputFieldValueChange()
    {
        ((PlayerProfileGUIView)CurrentView).OnCompanyInputFieldValueChange();
    }

    public void CallForFacebookAccountData()
    {
        ((PlayerProfileGUIModel)CurrentModel).CallForFacebookAccountData();
    }

    public void DisplayPlayerProfilesList()
    {
        ProfileSelectionController.DisplayWindow();
    }

    public void HidePlayerProfilesList()
    {
        ProfileSelectionController.HideWindow();
    }

    public void QuitGame()
    {
        ((PlayerProfileGUIModel)CurrentModel).QuitGame();
    }

    public void CloseApplication()
    {
        ((PlayerProfileGUIModel)CurrentModel).CloseApplication();
    }

    public void UpdateCompanyLogoGrid()
    {
        CompanyLogoSelectionController.CenterOnChildWithIndex(Player.Instance.CompanyIconIndex);
    }

    public void UpdatePlayerPhotoGrid()
    {
        PlayerPhotoSelectionController.CenterOnChildWithIndex(Player.Instance.PlayerPhotoIndex);
    }

    public void UpdateCompanyLogoSelection()
    {
        // Reads the index the magnet scroll has snapped to; the model drops negative values for
        // logos.
        int centeredIconIndex = CompanyLogoSelectionController.CurrentCenteredObjectIndex;
        ((PlayerProfileGUIModel)CurrentModel).SetSelectedCompanyLogoIndex(centeredIconIndex);
    }

    public void UpdatePlayerPhotoSelection()
    {
        // Unlike the logo path, the model stores this index even when it is negative.
        int centeredIconIndex = PlayerPhotoSelectionController.CurrentCenteredObjectIndex;
        ((PlayerProfileGUIModel)CurrentModel).SetSelectedPlayerPhotoIndex(centeredIconIndex);
    }

    public void SetSelectedPlayerPhotoIndex(int photoIndex)
    {
        ((PlayerProfileGUIModel)CurrentModel).SetSelectedPlayerPhotoIndex(photoIndex);
    }

    public void LoadPlayerProfileWithIndex(int profileIndex)
    {
        // Hides the list first, then switches profile with the second argument true, then reloads
        // the displayed data for the newly selected profile.
        HidePlayerProfilesList();
        ProfileManager.Instance.SetCurrentProfile(profileIndex, true);
        LoadPlayerData();

        ((PlayerProfileGUIView)CurrentView).UpdatePlayerRankField();
    }

    public void TryToRemovePlayerProfileWithIndex(int profileIndex)
    {
        // Stored because the confirmation callback takes no arguments, so a second request before
        // confirming overwrites it.
        ProfileToRemoveIndex = profileIndex;

        PopUpManager.Instance.ShowConfirmation(RemoveProfileKey);
        // Must come right after ShowConfirmation so the handler attaches to the pop-up just shown;
        // removal runs only on success.
        PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(ConfirmPlayerProfileRemoval);
    }

    /// <summary>
    /// Clears the inputs and then re-evaluates interactivity, which makes the now-empty fields
    /// editable.
    /// </summary>
    public void CreateNewProfile()
    {
        ((PlayerProfileGUIView)CurrentView).ResetAllInputFields();
        ((PlayerProfileGUIModel)CurrentModel).UpdateTextFieldsInteractibility();
    }

    public void ChooseProfile()
    {
        // Blocks choosing a profile until the view reports its fields filled in, and shows an
        // information pop-up instead.
        if (!((PlayerProfileGUIView)CurrentView).AreFieldsFilledIn())
        {
            PopUpManager.Instance.ShowInformation(PopUpManager.Instance.FillProfileInformationKey);
            return;
        }

        ((PlayerProfileGUIModel)CurrentModel).ChooseProfile();
    }

    public void ShowSocialDataLeaderboards()
    {
        ((PlayerProfileGUIModel)CurrentModel).ShowSocialDataLeaderboards();
    }

    public void ResetAllAchievements()
    {
        ((PlayerProfileGUIModel)CurrentModel).ResetAllAchievements();
    }

    public void UpdateDisplayedPlayerInformation()
    {
        ((PlayerProfileGUIModel)CurrentModel).UpdateDisplayedPlayerInformation();
    }

    public void SetPlayerName(string name)
    {
        ((PlayerProfileGUIView)CurrentView).SetPlayerName(name);
    }

    public void SetCompanyName(string company)
    {
        ((PlayerProfileGUIView)CurrentView).SetCompanyName(company);
    }

    public override void Initialize()
    {
        base.Initialize();
    }

    #endregion

    #region Unity Methods

    protected override void Start()
    {
        base.Start();

        // Fills name, company, icons, rank and field interactivity from the current Player before
        // the screen is announced.
        LoadPlayerData();

        GameplayGUIActions.Instance.NotifyOnShowPlayerProfileMenu();

        CompanyLogoSelectionGrid.CreateGrid();
        PlayerPhotoSelectionGrid.CreateGrid();

        AttachToEvents();
    }

    protected override void Update()
    {
        base.Update();
        // This notification is sent every frame while the screen is active.
        GameplayGUIActions.Instance.NotifyOnStayInPlayerProfileMenu();
    }

    protected override void Awake()
    {
        base.Awake();
        // Assigned after base.Awake, so other scripts' Start methods can reach this controller.
        Instance = this;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Unsubscribes from back-button input so the event keeps no reference to a destroyed
        // controller.
        DetachFromEvents();
    }

    #endregion

    #region Private Methods

    private void AttachToEvents()
    {
        GameplayInputActions.Instance.OnBackButton += HandleBackButtonInput;
    }

    private void DetachFromEvents()
    {
        GameplayInputActions.Instance.OnBackButton -= HandleBackButtonInput;
    }

    /// <summary>
    /// Handles back in priority order. The profile list, then the photo selector, then the logo
    /// selector is faded out if visible. With none of them open and no pop-up showing, it asks to
    /// quit. If a pop-up is showing and a quit is pending, it closes the app, so a second back
    /// press while the quit prompt is up quits.
    /// </summary>
    private void HandleBackButtonInput()
    {
        if (ProfileSelectionWindowFade.IsVisible())
        {
            ProfileSelectionWindowFade.FadeOut();
        }
        else if (PlayerPhotoSelectionFade.IsVisible())
        {
            PlayerPhotoSelectionFade.FadeOut();
        }
        else if (CompanyLogoSelectionFade.IsVisible())
        {
            CompanyLogoSelectionFade.FadeOut();
        }
        else if (PopUpManager.Instance.CurrentPopUpController == null)
        {
            QuitGame();
        }
        else if (((PlayerProfileGUIModel)CurrentModel).IsWaitingToCloseApp)
        {
            CloseApplication();
        }
    }

    private void ConfirmPlayerProfileRemoval()
    {
        // If any profile remains, the first one becomes current and the list is shown again.
        // Otherwise the list is hidden and blank fields are offered for a new profile.
        ProfileManager.Instance.RemoveProfile(ProfileToRemoveIndex);

        if (ProfileManager.Instance.ProfilesCount > 0)
        {
            ProfileManager.Instance.SetCurrentProfile(0, true);
            LoadPlayerData();
            DisplayPlayerProfilesList();
        }
        else
        {
            HidePlayerProfilesList();
            CreateNewProfile();
        }

        ((PlayerProfileGUIView)CurrentView).UpdatePlayerRankField();
    }

    /// <summary>
    /// Shared refresh for Start, profile loading and removal: the model fills text and icons,
    /// interactivity follows whether the fields are filled, and then the rank field is updated.
    /// </summary>
    private void LoadPlayerData()
    {
        UpdateDisplayedPlayerInformation();
        ((PlayerProfileGUIModel)CurrentModel).UpdateTextFieldsInteractibility();
        ((PlayerProfileGUIView)CurrentView).UpdatePlayerRankField();
    }

    #endregion
}
