/// <summary>
/// Defines OptionsMenuPopUpController class which extends PopUpController.
/// </summary>
public class OptionsMenuPopUpController : PopUpController
{
	#region Public methods

	/// <summary>
	/// Shows the credits.
	/// </summary>
	public void ShowCredits()
	{
		((OptionsMenuPopUpModel)CurrentModel).ShowCredits();
	}

	/// <summary>
	/// Shows the FAQ website.
	/// </summary>
	public void ShowFAQWebsite()
	{
		((OptionsMenuPopUpModel)CurrentModel).ShowFAQWebsite();
	}

	/// <summary>
	/// Shows the facebook website.
	/// </summary>
	public void ShowFacebookWebsite()
	{
		((OptionsMenuPopUpModel)CurrentModel).ShowFacebookWebsite();
	}

	/// <summary>
	/// Uploads the cloud save.
	/// </summary>
	public void UploadCloudSave()
	{
		((OptionsMenuPopUpModel)CurrentModel).UploadCloudSave();
	}

	/// <summary>
	/// Downloads the cloud save.
	/// </summary>
	public void DownloadCloudSave()
	{
		((OptionsMenuPopUpModel)CurrentModel).DownloadCloudSave();
	}

	/// <summary>
	/// Shows the language selection popup.
	/// </summary>
	public void ShowLanguageSelectionPopup()
	{
		((OptionsMenuPopUpModel)CurrentModel).ShowLanguageSelectionPopup();
	}

	/// <summary>
	/// Updates the quality setting.
	/// </summary>
	public void UpdateQualitySetting ()
	{
	}

	/// <summary>
	/// Saves the sliders values.
	/// </summary>
	public void SaveSlidersValues ()
	{
		((OptionsMenuPopUpView)CurrentView).SaveSlidersValues ();
	}

	/// <summary>
	/// Loads the sliders values.
	/// </summary>
	public void LoadSlidersValues ()
	{
		((OptionsMenuPopUpView)CurrentView).LoadSlidersValues ();
	}

	/// <summary>
	/// Switches the control scheme.
	/// </summary>
	public void SwitchControlScheme()
	{
		((OptionsMenuPopUpModel)CurrentModel).SwitchControlScheme();
	}

	/// <summary>
	/// Switches the control layout.
	/// </summary>
	public void SwitchControlLayout()
	{
		((OptionsMenuPopUpModel)CurrentModel).SwitchControlLayout();
	}

	/// <summary>
	/// Switches the invert camera axis.
	/// </summary>
	public void SwitchInvertCameraAxis()
	{
		((OptionsMenuPopUpModel)CurrentModel).SwitchInvertCameraAxis();
	}

	/// <summary>
	/// Switches the HUD hiding mode.
	/// </summary>
	public void SwitchHUDHidingMode()
	{
		((OptionsMenuPopUpModel)CurrentModel).SwitchHUDHidingMode();
	}

	/// <summary>
	/// Initializes this instance.
	/// </summary>
	public override void Initialize()
	{
		base.Initialize ();
	}

	#endregion

	#region MonoBehaviour's methods

	/// <summary>
	/// Method invoked on start of this instance.
	/// </summary>
	protected override void Start()
	{
		base.Start();

		LoadSlidersValues();
		AttachToEvents();
	}

	/// <summary>
	/// Method invoked at frame update.
	/// </summary>
	protected override void Update()
	{
		base.Update();
	}

	/// <summary>
	/// Method invoked soon after object initialization.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
	}

	/// <summary>
	/// Method invoked on exit from the scene or on object destruction.
	/// </summary>
	protected override void OnDestroy()
	{
		base.OnDestroy();

		GameSaveManager.Instance.SaveCurrentPlayerGame();

		DetachFromEvents();
	}

	#endregion

	#region Private methods

	/// <summary>
	/// Attaches to events.
	/// </summary>
	private void AttachToEvents()
	{
		GameplayActions.Instance.OnLanguageChange += RefreshSettingsTexts;
	}

	/// <summary>
	/// Detaches from events.
	/// </summary>
	private void DetachFromEvents()
	{
		GameplayActions.Instance.OnLanguageChange -= RefreshSettingsTexts;
	}

	/// <summary>
	/// Refreshes the settings texts.
	/// </summary>
	private void RefreshSettingsTexts()
	{
		((OptionsMenuPopUpView)CurrentView).RefreshSettingsTexts();
	}

	#endregion
}
