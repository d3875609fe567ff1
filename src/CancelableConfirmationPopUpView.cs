using UnityEngine;

/// <summary>
/// Defines CancelableConfirmationPopUpView class which extends ConfirmationPopUpView with a cancel
/// button (yes and no buttons come from ConfirmationPopUpView).
/// </summary>
public class CancelableConfirmationPopUpView : ConfirmationPopUpView
{
	#region Exposed fields

	[SerializeField]
	private GameObject cancelButton;

	#endregion

	#region Properties

	public bool IsCancelButtonActive
	{
		get
		{
			return CancelButton.activeSelf;
		}
	}

	private GameObject CancelButton
	{
		get
		{
			return cancelButton;
		}
	}

	#endregion

	#region Public methods

	/// <summary>
	/// Hides the cancel button.
	/// </summary>
	/// <param name="state">Set to "true" to hide the button; set to "false" to show the button.</param>
	public void HideCancelButton(bool state = true)
	{
		CancelButton.SetActive(!state);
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

	#endregion
}
