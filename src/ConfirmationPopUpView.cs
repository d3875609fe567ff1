using UnityEngine;

/// <summary>
/// Defines ConfirmationPopUpView class which extends PopUpView.
/// </summary>
public class ConfirmationPopUpView : PopUpView
{
	#region Exposed fields

	[SerializeField]
	private GameObject yesButton;

	[SerializeField]
	private GameObject noButton;

	#endregion

	#region Properties

	public bool IsNoButtonActive
	{
		get
		{
			return NoButton.activeSelf;
		}
	}

	private GameObject YesButton
	{
		get
		{
			return yesButton;
		}
	}

	private GameObject NoButton
	{
		get
		{
			return noButton;
		}
	}

	#endregion

	#region Public methods

	/// <summary>
	/// Hides the yes button.
	/// </summary>
	/// <param name="state">Set to "true" to hide the button; set to "false" to show the button.</param>
	public void HideYesButton(bool state = true)
	{
		YesButton.SetActive(!state);
	}

	/// <summary>
	/// Hides the no button.
	/// </summary>
	/// <param name="state">Set to "true" to hide the button; set to "false" to show the button.</param>
	public void HideNoButton(bool state = true)
	{
		NoButton.SetActive(!state);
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

		if (((SceneFlagsManager.Instance.IsTutorialMissionFlyToFlag == true) || (SceneFlagsManager.Instance.IsTutorialMissionLandInFlag == true)))
			HideNoButton();
		
		if (SceneFlagsManager.Instance.IsTutorialSkipPartFlag == true)
			HideNoButton();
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
