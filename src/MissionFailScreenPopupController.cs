using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Defines MissionFailScreenPopupController class which extends PopUpController: the end screen of
/// a failed mission. It shows the mission time that MissionManager holds; nothing earned in the
/// mission is kept. Its success button leaves the mission to LevelToLoadOnExit, its fail button
/// flies the mission again.
/// </summary>
public class MissionFailScreenPopupController : PopUpController
{
	#region Exposed fields

	[Header("Mission result")]
	[SerializeField]
	private Text missionTimeLabel;

	[SerializeField]
	private string timeSeparator = ":";

	#endregion

	#region Properties

	/// <summary>
	/// The screen's own controller: PopUpManager sets the level to load on exit through it.
	/// </summary>
	public MissionFailScreenPopupController CurrentMissionFailScreenController
	{
		get
		{
			return this;
		}
	}

	public LevelSettings.AllLevels LevelToLoadOnExit
	{
		get;
		set;
	} = LevelSettings.AllLevels.Level_101_MainMenu;

	private Text MissionTimeLabel
	{
		get { return missionTimeLabel; }
	}

	private string TimeSeparator
	{
		get { return timeSeparator; }
	}

	#endregion

	#region Public methods

	public override void ShowPopUpWindow()
	{
		base.ShowPopUpWindow();

		MissionTimeLabel.text = Conversions.GetFormattedTimeWithoutMiliseconds(MissionManager.Instance.CurrentMissionTime, LanguageManager.Instance.GetFinalTextForCurrentLanguage(TimeSeparator));
	}

	/// <summary>
	/// Leave the mission to the level to load on exit.
	/// </summary>
	public override void HidePopUpWindowWithSuccess()
	{
		base.HidePopUpWindowWithSuccess();

		ResetMissionEarnings();
		GameMaster.Instance.QuitFromMission(LevelToLoadOnExit);
	}

	/// <summary>
	/// Fly the mission again.
	/// </summary>
	public override void HidePopUpWindowWithFail()
	{
		base.HidePopUpWindowWithFail();

		ResetMissionEarnings();
		GameMaster.Instance.RestartGame();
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

	protected override void OnDestroy()
	{
		base.OnDestroy();
	}

	#endregion

	#region Private methods

	private void ResetMissionEarnings()
	{
		Player.Instance.ResetCurrentMissionXP();
		Player.Instance.ResetCurrentMissionMoney();
		Player.Instance.ResetCurrentMissionFuel();
	}

	#endregion
}
