/*
 * Drives the main menu office screens: the screen selection menu, the license list and the
 * campaign mission list, each shown through its own ScreenFadeController, plus a horizontally
 * scrolled background. Button callbacks go to MainMenuGUIModel for navigation, pop-ups and cloud
 * saves, or to MainMenuGUIView for visual state. Each Go...View method hides all three screens
 * before showing one. The back button walks the screens in reverse: mission details, campaign,
 * licenses, menu, then profile. Instance and the back-button handler live from Awake to OnDestroy.
 */
using UnityEngine;

public class MainMenuGUIController : Controller
{
	#region Editor fields
	[Header("Extended references")]
	[SerializeField] private MissionSelectionGUIController missionSelectionController;
	[SerializeField] private MagnetScrollRectSelection backgroundMagnetScroll;
	[SerializeField] private LicenseSelectionGUIController licenseSelectionController;

	[Header("Fade controllers")]
	[SerializeField] private ScreenFadeController officeMenuFade;
	[SerializeField] private ScreenFadeController officeCampaignFade;
	[SerializeField] private ScreenFadeController officeLicenseFade;

	[SerializeField] private ScreenFadeController missionDetailsFadeNormal;
	[SerializeField] private ScreenFadeController missionDetailsFadeArabic;
	#endregion

	#region Static fields and properties
	public static MainMenuGUIController Instance
	{
		get;
		private set;
	}
	#endregion

	#region Private properties
 	private MissionSelectionGUIController MissionSelectionController
	{
		get { return missionSelectionController; }
	}
	
	private MagnetScrollRectSelection BackgroundMagnetScroll
	{
		get { return backgroundMagnetScroll; }
	}
	
	private LicenseSelectionGUIController LicenseSelectionController
	{
		get { return licenseSelectionController; }
	}
	
	private ScreenFadeController OfficeMenuFade
	{
		get { return officeMenuFade; }
	}
	
	private ScreenFadeController OfficeCampaignFade
	{
		get { return officeCampaignFade; }
	}
	
	private ScreenFadeController OfficeLicenseFade
	{
		get { return officeLicenseFade; }
	}
	
	private ScreenFadeController MissionDetailsFadeNormal
	{
		get { return missionDetailsFadeNormal; }
	}
	
	private ScreenFadeController MissionDetailsFadeArabic
	{
		get { return missionDetailsFadeArabic; }
	}
	#endregion

	#region Public methods
	#region Debug Methods

	public void DebugAddExperiencePoints()
	{
		(CurrentModel as MainMenuGUIModel).DebugAddExperiencePoints();
	}

	#endregion

	#region View callbacks

	public void StartScalingCampaginButton()
	{
		(CurrentView as MainMenuGUIView).StartScalingCampaginButton();
	}

	public void StopScalingCampaginButton()
	{
		(CurrentView as MainMenuGUIView).StopScalingCampaginButton();
	}

	public void StartScalingFirstLicense()
	{
		(CurrentView as MainMenuGUIView).StartScalingFirstLicense(LicenseSelectionController);
	}

	public void StopScalingFirstLicense()
	{
		(CurrentView as MainMenuGUIView).StopScalingFirstLicense(LicenseSelectionController);
	}

	/// <summary>
	/// Goes straight to the campaign view; Start calls this when the scene flag requests it.
	/// </summary>
	public void ShowLastSelectedMission()
	{
		GoToCampaignView();
	}

	public void CallGoToHangarToFreeFlight()
	{
		(CurrentModel as MainMenuGUIModel).GoToHangarToFreeFlight();
	}

	public void CallGoToHangarToMissionStart()
	{
		(CurrentModel as MainMenuGUIModel).GoToHangarToMissionStart();
	}

	public void CallGoToPlayerProfile()
	{
		(CurrentModel as MainMenuGUIModel).GoToPlayerProfile();
	}

	public void CallGoToHangarWithoutMissionStart()
	{
		(CurrentModel as MainMenuGUIModel).GoToHangarWithoutMissionStart();
	}
	
	public void ShowSocialDataAchievements()
	{
		(CurrentModel as MainMenuGUIModel).ShowSocialDataAchievements();
	}

	public void ShowFAQWebsite()
	{
		(CurrentModel as MainMenuGUIModel).ShowFAQWebsite();
	}

	public void CallGoToWorldMap()
	{
		(CurrentModel as MainMenuGUIModel).GoToWorldMap();
	}

	public void GoToCampaignView()
	{
		// Hiding first leaves one office screen active. The mission grid is refreshed before the
		// campaign fade is toggled, and the mug steam is turned off while the list is open.
		HideAllScreens();
		MissionSelectionController.RefreshControllersGrid();
		OfficeCampaignFade.ToggleVisibility();
		GameplayGUIActions.Instance.NotifyOnShowMissions();
		(CurrentModel as MainMenuGUIModel).PlayOnListDisplaySound();
		(CurrentView as MainMenuGUIView).SetMugSteamParticleSystemState(false);
		ContentVersionManager.Instance.SetWasDLC5OutNotificationShownFlag();
	}

	public void GoToScreenSelectionView()
	{
		HideAllScreens();
		// Steam is switched back on only for the screen selection menu.
		OfficeMenuFade.ToggleVisibility();
		(CurrentView as MainMenuGUIView).SetMugSteamParticleSystemState(true);
	}
	
	public void GoToLicenseView()
	{
		HideAllScreens();
		OfficeLicenseFade.ToggleVisibility();
		LicenseSelectionController.RefreshLicensesGrid();
		GameplayGUIActions.Instance.NotifyOnShowLicenses();
		(CurrentModel as MainMenuGUIModel).PlayOnListDisplaySound();
	}
	
	public void HideAllScreens()
	{
		// Only the three office screens are faded out here; mission details windows are closed
		// separately through MissionSelectionController.
		OfficeMenuFade.FadeOut(false);
		OfficeCampaignFade.FadeOut(false);
		OfficeLicenseFade.FadeOut(false);
	}

	public void UpdateBackgroundScrollTargetIndex()
	{
		// With 3 background children at index 2, the view receives 2 and 2, meaning the last
		// option; an empty container gives -1 as the highest index.
		int selectionIndex = BackgroundMagnetScroll.CurrentCenteredObjectIndex;
		int highestSelectionIndex = BackgroundMagnetScroll.GridElementsCount - 1;
		(CurrentView as MainMenuGUIView).UpdateSelectButtonsVisibility(selectionIndex, highestSelectionIndex);
	}

	public void UpdateStartButtonVisibility(bool canStartMission)
	{
		(CurrentView as MainMenuGUIView).UpdateStartButtonVisibility(canStartMission);
	}
	
    public void ShowOptionsMenuPopup()
	{
		(CurrentModel as MainMenuGUIModel).ShowOptionsMenuPopup();
	}
	
    public void ShowMoneyPopUp()
	{
		(CurrentModel as MainMenuGUIModel).ShowMoneyPopUp();
	}


	public void ShowCloudSavePopUp()
	{
		(CurrentModel as MainMenuGUIModel).ShowCloudSavePopUp();
	}


	public void PerformCloudSaveOperation()
	{
		(CurrentModel as MainMenuGUIModel).PerformCloudSaveOperation();
	}

	public void TryToUploadCloudSave()
	{
		(CurrentModel as MainMenuGUIModel).TryToUploadCloudSave();
	}

	public void TryToDownloadCloudSave()
	{
		(CurrentModel as MainMenuGUIModel).TryToDownloadCloudSave();
	}

	public override void Initialize()
	{
		base.Initialize();
	}
	#endregion
	#endregion
	
	#region Protected methods
	protected override void Start()
	{
		base.Start();
		GameplayGUIActions.Instance.NotifyOnShowMainMenu();
		// The background starts centered on the view's current option index; an out-of-range index
		// is ignored and leaves the default 0.
		BackgroundMagnetScroll.CenterOnChildWithIndex((CurrentView as MainMenuGUIView).CurrentCenteredOptionIndex);

		// The flag is cleared before use so the campaign view opens only once each time it is set.
		if (SceneFlagsManager.Instance.ShowLastSelectedMissionOnMenuLoadFlag)
		{
			SceneFlagsManager.Instance.DisableShowLastSelectedMissionOnMenuLoadFlag();
			ShowLastSelectedMission();
		}
	}

	protected override void Update()
	{
		// Each frame the view receives the background's horizontal normalized position, 0 at the
		// left end and 1 at the right.
		base.Update();
		(CurrentView as MainMenuGUIView).SetBackgroundScrollPosition(BackgroundMagnetScroll.NormalizedScrollPosition.x);
	}

	protected override void Awake()
	{
		base.Awake();
        Instance = this;
		// Subscribing here and removing in OnDestroy ties the back-button handler to this object's
		// lifetime.
		AttachToEvents();
	}
	
	protected override void OnDestroy()
	{	
		base.OnDestroy();
		Instance = null;
		DetachFromEvents();
	}
    #endregion
	
	#region Subscribed methods
	#region Input and UI events
	private void AttachToEvents()
	{
		GameplayInputActions.Instance.OnBackButton += HandleBackButtonInput;
	}

	private void DetachFromEvents()
	{
		GameplayInputActions.Instance.OnBackButton -= HandleBackButtonInput;
	}
	#endregion

	private void HandleBackButtonInput()
	{
		// Back is ignored while either pop-up reference in PopUpManager is set, leaving the press
		// to the pop-up.
		if (PopUpManager.Instance.CurrentPopUpController != null || PopUpManager.Instance.LastAddedPopUpControllerWithoutQueue != null)
		{
			return;
		}

		// Checks run from the innermost screen outward and each handled case returns, so one press
		// goes back one level; either mission details layout counts.
		if (MissionDetailsFadeNormal.IsVisible() || MissionDetailsFadeArabic.IsVisible())
		{
			MissionSelectionController.HideMissionDetailsWindow();
			return;
		}

		if (OfficeCampaignFade.IsVisible())
		{
			GoToLicenseView();
			return;
		}

		if (OfficeLicenseFade.IsVisible())
		{
			GoToScreenSelectionView();
			return;
		}

		if (OfficeMenuFade.IsVisible())
		{
			// Back on the top menu opens the player profile through the model.
			CallGoToPlayerProfile();
			return;
		}
	}
	#endregion 	
}
