/*
 * Backs the main menu's buttons: each public method either sets scene flags and loads the hangar,
 * world map or profile, or opens a pop-up. Hangar entries set flags in SceneFlagsManager and
 * MissionManager before GoToHangar, so the flags are in place when the next level loads. Cloud
 * saving picks upload or download by comparing local gameplay time with the cached cloud time.
 * Each path checks availability first, then asks for confirmation, then may show a second
 * overwrite warning before calling CloudSaveManager. Pop-up callbacks are attached through
 * PopUpManager.LastAddedPopUpController, so each attach must directly follow its Show call. Start
 * shows a world map disconnection notice and may switch to the license view to announce new
 * content.
 */
using UnityEngine;

/// <summary>
/// Menu GUI model responsible for holding the main menu data, actions that are related to it and etc
/// </summary>
public class MainMenuGUIModel : Model
{
	#region Variables
	
	#region Editor
	
	/// <summary>
	/// Sound to it to be played when list will be displayed
	/// </summary>
	[Space(10)]
	[SerializeField]
	private CustomSoundEventHandler onListDisplaySound;
	
	/// <summary>
	/// Opened with Application.OpenURL by ShowFAQWebsite.
	/// </summary>
	[SerializeField]
	private string faqApplicationPage = "http://www.faq-host.example/faq/en.html";
	
	/// <summary>
	/// This and the following strings are localization keys resolved through LanguageManager or
	/// PopUpManager, not the text shown to the player.
	/// </summary>
	[SerializeField]
	private string kickedOutOfWorldMapInformationKey = "MAINMENU_KICKED_FROM_WORLDMAP";
	/// <summary>
	/// Used in TryToDownloadCloudSave, formatted with a newline, the current game time and the
	/// cloud save game time as arguments.
	/// </summary>
	[SerializeField]
	private string downloadCloudSaveConfirmationKey = "CLOUD_SAVE_QUESTION_DOWNLOAD";
	[SerializeField]
	private string uploadCloudSaveConfirmationKey = "CLOUD_SAVE_QUESTION_UPLOAD";
	[SerializeField]
	private string cloudSaveNotFoundKey = "CLOUD_SAVE_NOT_FOUND";
	[SerializeField]
	private string cloudSaveErrorKey = "CLOUD_SAVE_ERROR";
	[SerializeField]
	private string cloudSaveNotLoggedInAndroidErrorKey = "CLOUD_SAVE_NOT_LOGGED_IN_ANDROID_ERROR";
	[SerializeField]
	private string cloudSaveNotLoggedInIOSErrorKey = "CLOUD_SAVE_NOT_LOGGED_IN_IOS_ERROR";
	/// <summary>
	/// Message for the two-way pop-up of ShowCloudSavePopUp, formatted with the same three
	/// arguments as the confirmation keys.
	/// </summary>
	[SerializeField]
	private string cloudSavePopUpMessageKey = "CLOUD_SAVE_OPERATION_MESSAGE";
	/// <summary>
	/// Shown by UploadCloudSave only when local gameplay time is lower than the cached cloud time
	/// and cloud data exists.
	/// </summary>
	[SerializeField]
	private string cloudSaveWarningMessageKey = "CLOUD_SAVE_OVERWRITE_WARNING";
	/// <summary>
	/// Shown by DownloadCloudSave only when local gameplay time is higher than the cached cloud
	/// time and cloud data exists.
	/// </summary>
	[SerializeField]
	private string cloudSaveDownloadWarningMessageKey = "CLOUD_SAVE_LOCAL_OVERWRITE_WARNING";
	
	#endregion
	
	#region Properties
	
	/// <summary>
	/// FAQ application page, available for access via option view
	/// </summary>
	private string FAQApplicationPage
	{
		get
		{
			return faqApplicationPage;
		}
	}
	
	/// <summary>
	/// Kicked out of world map information key
	/// </summary>
	private string KickedOutOfWorldMapInformationKey
	{
		get
		{
			return kickedOutOfWorldMapInformationKey;
		}
	}

	/// <summary>
	/// Download cloud save confirmation key
	/// </summary>
	private string DownloadCloudSaveConfirmationKey
	{
		get
		{
			return downloadCloudSaveConfirmationKey;
		}
	}
	
	/// <summary>
	/// Upload cloud save confirmation
	/// </summary>
	private string UploadCloudSaveConfirmationKey
	{
		get
		{
			return uploadCloudSaveConfirmationKey;
		}
	}

	/// <summary>
	/// Cloud save not found key
	/// </summary>
	private string CloudSaveNotFoundKey
	{
		get
		{
			return cloudSaveNotFoundKey;
		}
	}

	/// <summary>
	/// Cloud save error key
	/// </summary>
	private string CloudSaveErrorKey
	{
		get
		{
			return cloudSaveErrorKey;
		}
	}

	/// <summary>
	/// Cloud save not logged in Android error key
	/// </summary>
	private string CloudSaveNotLoggedInAndroidErrorKey
	{
		get
		{
			return cloudSaveNotLoggedInAndroidErrorKey;
		}
	}

	/// <summary>
	/// Cloud save not logged in IOS error key
	/// </summary>
	private string CloudSaveNotLoggedInIOSErrorKey
	{
		get
		{
			return cloudSaveNotLoggedInIOSErrorKey;
		}
	}
	
	/// <summary>
	/// Cloud save pop up message key
	/// </summary>
	private string CloudSavePopUpMessageKey
	{
		get
		{
			return cloudSavePopUpMessageKey;
		}
	}
	
	/// <summary>
	/// Cloud save warning message key
	/// </summary>
	private string CloudSaveWarningMessageKey
	{
		get
		{
			return cloudSaveWarningMessageKey;
		}
	}
	
	/// <summary>
	/// Cloud save download warning message key
	/// </summary>
	private string CloudSaveDownloadWarningMessageKey
	{
		get
		{
			return cloudSaveDownloadWarningMessageKey;
		}
	}
	
	/// <summary>
	/// On list displat sound
	/// </summary>
	private CustomSoundEventHandler OnListDisplaySound
	{
		get
		{
			return onListDisplaySound;
		}
	}

	#endregion

	#endregion
	
	#region Methods
	
	/// <summary>
	/// Called to add experience points in debuga mode
	/// </summary>
	public void DebugAddExperiencePoints()
	{
		// Editor cheat triggered from Update by the O key; grants a fixed 10000 XP per press.
		Player.Instance.AddXP(10000);
	}
	
	/// <summary>
	/// Call to set last selected mission to free flight and go to the hangar with that, after that start the mission
	/// </summary>
	public void GoToHangarToFreeFlight()
	{
		// Free flight is set as the last selected mission and both flags are raised before the
		// load call, so the hangar opens with take-off enabled in free flight mode.
		MissionManager.Instance.SetFreeFlightMissionAsLastSelected();
		SceneFlagsManager.Instance.ActivateEnableTakeOffButtonInHangarFlag();
		SceneFlagsManager.Instance.ActivateIsCurrentMissionFreeFlightModeFlag();
		
		GoToHangar();
	}
	
	/// <summary>
	/// Call to go to the hangar and after that start the mission
	/// </summary>
	public void GoToHangarToMissionStart()
	{
		// Unlike the free flight path, the last selected mission is left unchanged and only
		// flagged to be shown, so the hangar starts from whatever mission was chosen before.
		SceneFlagsManager.Instance.ActivateShowLastSelectedMissionOnMenuLoadFlag();
		SceneFlagsManager.Instance.ActivateEnableTakeOffButtonInHangarFlag();
		
		GoToHangar();
	}
	
	/// <summary>
	/// Copy from GoToHangarToMissionStart. Goes to hangar, but without any restrictions
	/// </summary>
	public void GoToHangarWithoutMissionStart()
	{
		// Clearing the last selected mission and lowering the take-off flag makes the hangar open
		// with no mission to launch.
		MissionManager.Instance.LastSelectedMissionPropertiesData = null;
		SceneFlagsManager.Instance.DisableEnableTakeOffButtonInHangarFlag();

		GoToHangar();
	}
	
	/// <summary>
	/// Show list of achievements
	/// </summary>
	public void ShowSocialDataAchievements()
	{
		// When no SocialDataManager exists the button does nothing.
		if(SocialDataManager.Instance != null)
		{
			SocialDataManager.Instance.ShowAchievements();
		}
	}
	
	/// <summary>
	/// Go to world map
	/// </summary>
	public void GoToWorldMap()
	{
		LevelLoader.Instance.LoadLevel(LevelSettings.Instance.WorldMap);
	}

	/// <summary>
	/// Go to player profile
	/// </summary>
	public void GoToPlayerProfile()
	{
		LevelLoader.Instance.LoadLevel(LevelSettings.Instance.PlayerProfile);
	}

	/// <summary>
	/// Show FAQ webiste
	/// </summary>
	public void ShowFAQWebsite()
	{
		Application.OpenURL(FAQApplicationPage);
	}

	/// <summary>
	/// Show popup with options menu to enter
	/// </summary>
	public void ShowOptionsMenuPopup()
	{
		PopUpManager.Instance.ShowOptionsMenuPopup();
	}

	/// <summary>
	/// Show pop up that allows to add money
	/// </summary>
	public void ShowMoneyPopUp()
	{
		PopUpManager.Instance.ShowAddMoneyPopUp();
	}

	/// <summary>
	/// Method for cloud save button
	/// </summary>
	public void ShowCloudSavePopUp()
	{	
		// A true result means an error pop-up has already been shown, so nothing more is opened.
		if(CheckForCloudSaveErrors())
		{
			return;
		}
		else
		{
			// One pop-up offers both directions and shows the local and cloud game times on
			// separate lines.
			PopUpManager.Instance.ShowCloudSavePopUp(CloudSavePopUpMessageKey, 
			                                         System.Environment.NewLine, GetFormattedCurrentGameTime(), GetFormattedCloudSaveGameTime());
			// Both handlers go to the pop-up just added: its fail event leads to DownloadCloudSave
			// and its success event to UploadCloudSave.
			PopUpManager.Instance.LastAddedPopUpController.AttachToFailEvent(DownloadCloudSave);
			PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(UploadCloudSave);
		}
	}

	/// <summary>
	/// Method for playing the sound last sound on list display
	/// </summary>
	public void PlayOnListDisplaySound()
	{
		// Requires onListDisplaySound to be assigned in the inspector; otherwise this throws a
		// NullReferenceException.
		OnListDisplaySound.InvokeSound();
	}
	
	/// <summary>
	/// Main cloud save operation performed from cloud save button
	/// </summary>
	public void PerformCloudSaveOperation()
	{
		// Upload when local play time is ahead of the cloud copy or no cloud data is cached (null
		// or zero-length); otherwise download. Example: current 120 and cached 90 uploads; current
		// 90 and cached 120 downloads; equal times with cloud data present also download.
		if(CloudSaveManager.Instance.CurrentGameplayTime > CloudSaveManager.Instance.CachedGameplayTime || 
		   CloudSaveManager.Instance.CachedCloudSaveData == null ||
		   CloudSaveManager.Instance.CachedCloudSaveData.Length == 0)
		{
			TryToUploadCloudSave();
		}
		else
		{
			TryToDownloadCloudSave();
		}
	}
	
	/// <summary>
	/// Try to upload cloud save to cloud
	/// </summary>
	public void TryToUploadCloudSave()
	{
		if(CheckForCloudSaveErrors())
		{
			return;
		}

		// The confirmation only has a success handler, so declining closes it without uploading.
		string informationText = LanguageManager.Instance.GetFinalTextForCurrentLanguage(UploadCloudSaveConfirmationKey, 
		                                                                                 System.Environment.NewLine, GetFormattedCurrentGameTime(), GetFormattedCloudSaveGameTime());
		
		PopUpManager.Instance.ShowConfirmation(informationText);
		PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(UploadCloudSave);
	}
	
	/// <summary>
	/// Try to download save from the cloud to local storage
	/// </summary>
	public void TryToDownloadCloudSave()
	{
		if(CheckForCloudSaveErrors())
		{
			return;
		}

		// Mirrors TryToUploadCloudSave; declining leaves the local save untouched.
		string informationText = LanguageManager.Instance.GetFinalTextForCurrentLanguage(DownloadCloudSaveConfirmationKey, 
		                                                                                 System.Environment.NewLine, GetFormattedCurrentGameTime(), GetFormattedCloudSaveGameTime());
		
		PopUpManager.Instance.ShowConfirmation(informationText);
		PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(DownloadCloudSave);
	}
	
	/// <summary>
	/// Start this instance.
	/// </summary>
	protected override void Start ()
	{
		base.Start ();
		
		// The disconnection notice is requested before the content notification, so both can be
		// queued on the same menu load.
		TryToShowDisconnectionPopUp();
		
		// The analytics manager may be absent, in which case the free flight timer is not
		// dispatched.
		if(GoogleAnalyticsManager.Instance != null)
		{
			GoogleAnalyticsManager.Instance.DispatchTimeSpendInFreeFlightTimer();
		}
		
		TryToDisplayNotificationAboutNewDLC();
	}
	
	/// <summary>
	/// Update this instance.
	/// </summary>
	protected override void Update ()
	{
		base.Update ();
		
		// Application.isEditor keeps this cheat out of device builds.
		if(Input.GetKeyDown(KeyCode.O) && Application.isEditor)
		{
			DebugAddExperiencePoints();
		}
	}
	
	/// <summary>
	/// Awake this instance.
	/// </summary>
	protected override void Awake ()
	{
		base.Awake ();
		
	}

	/// <summary>
	/// Checks for cloud save errors.
	/// </summary>
	/// <returns><c>true</c>, if cloud saving can't be used and an error was shown, <c>false</c> otherwise.</returns>
	private bool CheckForCloudSaveErrors()
	{
		string notFoundText = LanguageManager.Instance.GetFinalTextForCurrentLanguage (CloudSaveNotFoundKey, string.Empty);
		string errorText = LanguageManager.Instance.GetFinalTextForCurrentLanguage (CloudSaveErrorKey, string.Empty);
		string notLoggedInAndroidErrorText = LanguageManager.Instance.GetFinalTextForCurrentLanguage (CloudSaveNotLoggedInAndroidErrorKey, string.Empty);
		string notLoggedInIOSErrorText = LanguageManager.Instance.GetFinalTextForCurrentLanguage (CloudSaveNotLoggedInIOSErrorKey, string.Empty);

		// On failure an information pop-up is shown and true is returned, so every caller stops
		// before any confirmation appears.
		if(!CloudSaveManager.Instance.CheckIfCloudSavingCanBeUsed())
		{
			PopUpManager.Instance.ShowInformation(Application.platform == RuntimePlatform.IPhonePlayer ? CloudSaveNotLoggedInIOSErrorKey : CloudSaveNotLoggedInAndroidErrorKey);
			return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// Upload cloud save to cloud
	/// </summary>
	private void UploadCloudSave()
	{
		string overwriteWarning = LanguageManager.Instance.GetFinalTextForCurrentLanguage(CloudSaveWarningMessageKey, string.Empty);
		// A second warning appears when uploading would replace a cloud save with more play time.
		// Example: current 50 and cached 80 with data present asks again and uploads only on
		// confirmation; current 80 and cached 50 uploads at once.
		if(CloudSaveManager.Instance.CurrentGameplayTime < CloudSaveManager.Instance.CachedGameplayTime && 
		   CloudSaveManager.Instance.CachedCloudSaveData != null &&
		   CloudSaveManager.Instance.CachedCloudSaveData.Length > 0)
		{
			PopUpManager.Instance.ShowConfirmation(overwriteWarning);
			PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(CloudSaveManager.Instance.UploadSaveFilesToCloud);
		}
		else
		{
			CloudSaveManager.Instance.UploadSaveFilesToCloud();
		}
	}
	
	/// <summary>
	/// Forces the IOS cloud save.
	/// </summary>
	private void ForceIOSCloudSave()
	{
		AppleCloudSaveManager.Instance.RemoveSaveDuplicates(true);
		AppleCloudSaveManager.Instance.Save();
	}
	
	/// <summary>
	/// Download cloud save 
	/// </summary>
	private void DownloadCloudSave()
	{
		string overwriteWarning = LanguageManager.Instance.GetFinalTextForCurrentLanguage(CloudSaveDownloadWarningMessageKey, string.Empty);
		// Mirror of UploadCloudSave: the warning appears when downloading would replace local
		// progress that is further ahead. Example: current 80 and cached 50 with data asks first;
		// current 50 and cached 80 loads at once.
		if(CloudSaveManager.Instance.CurrentGameplayTime > CloudSaveManager.Instance.CachedGameplayTime && 
		   CloudSaveManager.Instance.CachedCloudSaveData != null &&
		   CloudSaveManager.Instance.CachedCloudSaveData.Length > 0)
		{
			PopUpManager.Instance.ShowConfirmation(overwriteWarning);
			PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(CloudSaveManager.Instance.TryToFinishLoadingCloudSave);
		}
		else
		{
			CloudSaveManager.Instance.TryToFinishLoadingCloudSave();
		}
	}
	
	/// <summary>
	/// Get's the formatted string current game time.
	/// </summary>
	/// <returns>The formatted current game time.</returns>
	private string GetFormattedCurrentGameTime()
	{
		// Formatting is done by CloudSaveManager; this only forwards its result to the dialog
		// texts.
		return CloudSaveManager.Instance.GetFormattedCurrentGameTime();
	}
	
	/// <summary>
	/// Gets the formatted string of cloud save game time.
	/// </summary>
	/// <returns>The formatted cloud save game time.</returns>
	private string GetFormattedCloudSaveGameTime()
	{
		return CloudSaveManager.Instance.GetFormattedCloudSaveGameTime();
	}

	/// <summary>
	/// Show disconnection pop up from world map exit if neccessary
	/// </summary>
	private void TryToShowDisconnectionPopUp()
	{
		// The flag is lowered before the pop-up is shown, so the notice appears once per world map
		// exit that raised it.
		if(SceneFlagsManager.Instance.ShowNetworkErrorOnWorldMapExitFlag)
		{
			SceneFlagsManager.Instance.DisableShowNetworkErrorOnWorldMapExitFlag();
			PopUpManager.Instance.ShowInformation(KickedOutOfWorldMapInformationKey);
		}
	}
	
	/// <summary>
	/// Go to the hangar level.
	/// </summary>
	private void GoToHangar()
	{
		LevelLoader.Instance.LoadLevel(LevelSettings.Instance.Hangar);
	}

	#region MethodsConditionalACC
	
	/// <summary>
	/// Show the notification about the new DLC if it wasn't shown yet and select its license
	/// </summary>
	private void TryToDisplayNotificationAboutNewDLC()
	{
		// Runs only when the notification flag is still false and the CONCORDE_DLC content version
		// reports as available.
		if(!ContentVersionManager.Instance.WasDLC5OutNotificationShown &&
		   ContentVersionManager.Instance.CheckContentVersionAvailability(ContentVersionManager.ContentVersion.CONCORDE_DLC))
		{
			// The menu then switches to the license view and centers it on the new license, so the
			// player lands next to the announced content.
			PopUpManager.Instance.ShowImage(SpritesManager.PopUpImagesKeys.DLC5, 0f);
			MainMenuGUIController.Instance.GoToLicenseView();
			SelectOutNowLicense();
		}
	}
	
	/// <summary>
	/// Selects the license that is out now
	/// </summary>
	private void SelectOutNowLicense()
	{
		// Walks the loaded license tiles in grid order, counting positions, and centers the magnet
		// scroll on the first tile whose license belongs to CONCORDE_DLC. If no tile matches, the
		// view stays where it is.
		MagnetScrollRectSelection licenseMagnetScroll = LicenseSelectionGUIController.Instance.LicenseMagnetScroll;
		MenuGridController licenseGridController = LicenseSelectionGUIController.Instance.LicenseGridController;
		
		System.Collections.Generic.List<GameObject> loadedLicenses = licenseGridController.GetLoadedTilesCollection();
		
		int licenseIndex = 0;
		
		foreach (GameObject license in loadedLicenses)
		{
			// Every loaded tile must carry a LicenseMenuTileController, or the following call
			// throws.
			LicenseMenuTileController licenseMenuTile = license.GetComponent<LicenseMenuTileController>();			
			MissionManager.PilotLicense referencedLicense = licenseMenuTile.GetReferencedLicense();
			
			if(referencedLicense.LicenseContentVersion == ContentVersionManager.ContentVersion.CONCORDE_DLC)
			{
				licenseMagnetScroll.CenterOnChildWithIndex(licenseIndex);
				
				return;
			}
			
			// The index grows only past non-matching tiles, so a match on the third tile centers
			// on index 2.
			licenseIndex++;
		}
	}
	
	#endregion

	#endregion

}
