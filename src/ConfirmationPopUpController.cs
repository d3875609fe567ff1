/// <summary>
/// Defines ConfirmationPopUpController class which extends PopUpController: a yes/no pop-up.
/// The yes button hides it with success, the no button with fail (HidePopUpWindowWithSuccess/Fail).
/// </summary>
public class ConfirmationPopUpController : PopUpController
{
	#region Public methods

	/// <summary>
	/// Handles input from the back button of the device: it answers "no", while the no button is shown.
	/// </summary>
	public override void HandleBackButtonInput()
	{
		if (((ConfirmationPopUpView)CurrentView).IsNoButtonActive == false)
			return;

		HidePopUpWindowWithFail();
	}

	/// <summary>
	/// Initializes this instance.
	/// </summary>
	public override void Initialize()
	{
		base.Initialize();
	}

	/// <summary>
	/// Hides current popup window without success or fail.
	/// </summary>
	public override void CancelPopUpWindow()
	{
		base.CancelPopUpWindow();
	}

	#endregion

	#region MonoBehaviour's methods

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

	protected override void OnDestroy()
	{
		base.OnDestroy();
	}

	#endregion
}
