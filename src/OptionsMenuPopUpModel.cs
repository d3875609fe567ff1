using UnityEngine;

/// <summary>
/// Defines OptionsMenuPopUpModel class which extends PopUpModel.
/// </summary>
public class OptionsMenuPopUpModel : PopUpModel
{
	#region Exposed fields

	[SerializeField]
	private string faqApplicationPage;

	[SerializeField]
	private string downloadCloudPopUpKey = "OPTIONS_CLOUD_DOWNLOAD_CONFIRM";

	#endregion

	#region Properties

	private string FAQApplicationPage
	{
		get
		{
			return faqApplicationPage;
		}
	}

	private string DownloadCloudPopUpKey
	{
		get
		{
			return downloadCloudPopUpKey;
		}
	}

	#endregion

	#region Public methods

	/// <summary>
	/// Shows the credits.
	/// </summary>
	public void ShowCredits()
	{
		PopUpManager.Instance.ShowCreditsPopUp();
	}

	/// <summary>
	/// Shows the FAQ website.
	/// </summary>
	public void ShowFAQWebsite()
	{
		Application.OpenURL(FAQApplicationPage);
	}

	/// <summary>
	/// Shows the facebook website.
	/// </summary>
	public void ShowFacebookWebsite()
	{
		if (FacebookManager.Instance != null)
		{
			FacebookManager.Instance.ShowLikeApplicationPage();
		}
	}

	/// <summary>
	/// Uploads the cloud save.
	/// </summary>
	public void UploadCloudSave()
	{
		MainMenuGUIController.Instance.PerformCloudSaveOperation();
	}

	/// <summary>
	/// Downloads the cloud save.
	/// </summary>
	public void DownloadCloudSave()
	{
		MainMenuGUIController.Instance.PerformCloudSaveOperation();
	}

	/// <summary>
	/// Switches the control scheme.
	/// </summary>
	public void SwitchControlScheme()
	{
		ControlSchemeManager.Instance.GetNextControlScheme();
		((OptionsMenuPopUpView)CurrentView).UpdateControlSchemeView();
	}

	/// <summary>
	/// Switches the control layout.
	/// </summary>
	public void SwitchControlLayout()
	{
		ControlLayoutManager.Instance.SwitchToNextLayout();
		((OptionsMenuPopUpView)CurrentView).UpdateControlLayoutText();
	}

	/// <summary>
	/// Switches the invert camera axis.
	/// </summary>
	public void SwitchInvertCameraAxis()
	{
		InputSettings.Instance.SwitchToNextCameraAxisInvertMode();
		((OptionsMenuPopUpView)CurrentView).UpdateInvertCameraAxisText();
	}

	/// <summary>
	/// Switches the HUD hiding mode.
	/// </summary>
	public void SwitchHUDHidingMode()
	{
		GUISettings.Instance.SwitchHUDHidingModeToNextOne();
		((OptionsMenuPopUpView)CurrentView).UpdateHUDHidingText();
	}

	/// <summary>
	/// Shows the language selection popup.
	/// </summary>
	public void ShowLanguageSelectionPopup()
	{
		PopUpManager.Instance.ShowLanguageSelectionPopup();
	}

	#endregion

	#region MonoBehaviour's methods

	/// <summary>
	/// Method invoked on start of this instance.
	/// </summary>
	protected override void Start()
	{
		base.Start();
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

	#endregion
}
