/// <summary>
/// Defines FlyToPopUpController class which extends PopUpController.
/// </summary>
public class FlyToPopUpController : PopUpController
{
	#region Public methods

	/// <summary>
	/// Sets the pop up data.
	/// </summary>
	/// <param name="targetLocation">Target location.</param>
	/// <param name="usedAirplane">Used airplane.</param>
	/// <param name="usedFuel">Used fuel.</param>
	/// <param name="income">Income.</param>
	/// <param name="flightTime">Flight time.</param>
	public void SetPopUpData (string targetLocation, string usedAirplane, int usedFuel, int income, string flightTime)
	{
		((FlyToPopUpView)CurrentView).SetPopUpData(targetLocation, usedAirplane, usedFuel, income, flightTime);
	}

	/// <summary>
	/// Hides the cancel button (cancel button is deactivated until this method is invoked).
	/// </summary>
	public void HideCancelButton()
	{
		((FlyToPopUpView)CurrentView).HideCancelButton();
	}

	/// <summary>
	/// Shows the cancel button.
	/// </summary>
	public void ShowCancelButton()
	{
		((FlyToPopUpView)CurrentView).ShowCancelButton();
	}

	/// <summary>
	/// Handles input from the back button of the device.
	/// </summary>
	public override void HandleBackButtonInput()
	{
		if (((FlyToPopUpView)CurrentView).IsCancelButtonActive == false)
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

	#endregion

	#region MonoBehaviour's methods

	/// <summary>
	/// Method invoked on start of this instance.
	/// </summary>
	protected override void Start()
	{
		base.Start ();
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
	/// Method is invoked also on exit from the scene or on object destruction.
	/// </summary>
	protected override void OnDestroy()
	{
		base.OnDestroy();
	}

	#endregion

	#region FlyToPopUpController's methods

	/// <summary>
	/// Hides current popup window with failure. Failure means cancel - some sound is played and application proceeds.
	/// </summary>
	public override void HidePopUpWindowWithFail()
	{
		if (((FlyToPopUpView)CurrentView).IsCancelButtonActive == true)
			base.HidePopUpWindowWithFail();
	}

	#endregion
}
