/// <summary>
/// Defines CancelableConfirmationPopUpController class which extends ConfirmationPopUpController.
/// </summary>
public class CancelableConfirmationPopUpController : ConfirmationPopUpController
{
	#region Public methods

	/// <summary>
	/// Hides the cancel button (cancel button is deactivated until this method is invoked).
	/// </summary>
	/// <param name="state">Set to "true" to hide the button; set to "false" to show the button.</param>
	public void HideCancelButton(bool state = true)
	{
		((CancelableConfirmationPopUpView)CurrentView).HideCancelButton(state);
	}

	/// <summary>
	/// Hides the yes button.
	/// </summary>
	/// <param name="state">Set to "true" to hide the button; set to "false" to show the button.</param>
	public void HideYesButton(bool state = true)
	{
		((CancelableConfirmationPopUpView)CurrentView).HideYesButton(state);
	}

	/// <summary>
	/// Hides the no button.
	/// </summary>
	/// <param name="state">Set to "true" to hide the button; set to "false" to show the button.</param>
	public void HideNoButton(bool state = true)
	{
		((CancelableConfirmationPopUpView)CurrentView).HideNoButton(state);
	}

	/// <summary>
	/// Handles input from the back button of the device.
	/// </summary>
	public override void HandleBackButtonInput()
	{
		if (((CancelableConfirmationPopUpView)CurrentView).IsCancelButtonActive == false)
			return;

		CancelPopUpWindow();
	}

	/// <summary>
	/// Initializes this instance.
	/// </summary>
	public override void Initialize()
	{
		base.Initialize();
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

	/// <summary>
	/// Method invoked on exit from the scene or on object destruction.
	/// </summary>
	protected override void OnDestroy()
	{
		base.OnDestroy();
	}

	#endregion

	#region CancelableConfirmationPopUpController's methods

	/// <summary>
	/// Hides current popup window with failure. Failure means cancel - some sound is played and application proceeds.
	/// </summary>
	public override void CancelPopUpWindow()
	{
		if (((CancelableConfirmationPopUpView)CurrentView).IsCancelButtonActive == true)
			base.CancelPopUpWindow();
	}

	#endregion
}
