/// <summary>
/// Defines CreditsPopUpController class which extends PopUpController: the credits scroll by
/// themselves (CreditsPopUpView) and the pop-up closes with success once they reach the end.
/// </summary>
public class CreditsPopUpController : PopUpController
{
	#region Public methods

	/// <summary>
	/// Initializes this instance.
	/// </summary>
	public override void Initialize()
	{
		base.Initialize();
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

		// The window stops being visible as soon as it is hidden, so this closes it once.
		if (PopUpWindowController.IsVisible() && ((CreditsPopUpView)CurrentView).CheckIfPopUpCanBeHidden())
		{
			HidePopUpWindowWithSuccess();
		}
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
