/// <summary>
/// Defines InformationPopUpController class which extends PopUpController: a pop-up with a header
/// and a message, closed with success by its button, the back button or its time-out.
/// </summary>
public class InformationPopUpController : PopUpController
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
