/// <summary>
/// Pause menu of a mission. GameGUIController enables it on pause and disables it on unpause.
/// Its view is the options view (OptionsMenuPopUpView: volumes, control scheme, layout, camera
/// axes, HUD hiding); its buttons resume, restart or quit the mission through GameMaster.
/// </summary>
public class PauseMenuController : Controller
{
	#region Public methods

	public void UnpauseGame()
	{
		GameMaster.Instance.UnpauseGame();
	}

	public void RestartGame()
	{
		GameMaster.Instance.RestartGame();
	}

	public void QuitFromMission()
	{
		GameMaster.Instance.UnpauseGame();
		GameMaster.Instance.QuitFromMission();
	}

	public void CallUpdateControlSchemeText()
	{
		((OptionsMenuPopUpView)CurrentView).UpdateControlSchemeView();
	}

	public void CallUpdateHUDHidingText()
	{
		((OptionsMenuPopUpView)CurrentView).UpdateHUDHidingText();
	}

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
