using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Defines MissionSuccessScreenPopupController class which extends PopUpController: the end screen
/// of a mission flown with success. It shows the result that MissionManager (mission time, medal)
/// and Player (XP and cash earned in the mission) hold; continuing adds the mission's earnings to
/// the player's totals and leaves the mission to LevelToLoadOnExit.
/// </summary>
public class MissionSuccessScreenPopupController : PopUpController
{
	#region Exposed fields

	[Header("Mission result")]
	[SerializeField]
	private Text missionTimeLabel;

	[SerializeField]
	private Text earnedXPLabel;

	[SerializeField]
	private Text earnedMoneyLabel;

	[SerializeField]
	private GameObject bronzeMedal;

	[SerializeField]
	private GameObject silverMedal;

	[SerializeField]
	private GameObject goldMedal;

	[SerializeField]
	private string timeSeparator = ":";

	#endregion

	#region Properties

	/// <summary>
	/// The screen's own controller: PopUpManager sets the level to load on exit through it.
	/// </summary>
	public MissionSuccessScreenPopupController CurrentMissionSuccessScreenController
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

	private Text EarnedXPLabel
	{
		get { return earnedXPLabel; }
	}

	private Text EarnedMoneyLabel
	{
		get { return earnedMoneyLabel; }
	}

	private GameObject BronzeMedal
	{
		get { return bronzeMedal; }
	}

	private GameObject SilverMedal
	{
		get { return silverMedal; }
	}

	private GameObject GoldMedal
	{
		get { return goldMedal; }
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

		DisplayMissionResult();
	}

	/// <summary>
	/// Continue: the mission's earnings go to the player's totals and the level to load on exit is loaded.
	/// </summary>
	public override void HidePopUpWindowWithSuccess()
	{
		base.HidePopUpWindowWithSuccess();

		Player.Instance.FlushMissionXPToPlayerXP();
		Player.Instance.FlushMissionMoneyToPlayerMoney();
		Player.Instance.FlushMissionFuelToPlayerFuel();

		GameMaster.Instance.QuitFromMission(LevelToLoadOnExit);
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

	private void DisplayMissionResult()
	{
		float missionTime = MissionManager.Instance.CurrentMissionTime;
		MissionProperties.MedalType medalType = GameMaster.Instance.CurrentMissionPropertiesToSpawn.GetMedalTypeForTime(missionTime);

		MissionTimeLabel.text = Conversions.GetFormattedTimeWithoutMiliseconds(missionTime, LanguageManager.Instance.GetFinalTextForCurrentLanguage(TimeSeparator));
		EarnedXPLabel.text = Player.Instance.CurrentMissionXP.ToString();
		EarnedMoneyLabel.text = ShoppingManager.Instance.GetFormattedPriceString(Player.Instance.CurrentMissionMoney, false);

		BronzeMedal.SetActive(medalType == MissionProperties.MedalType.BRONZE);
		SilverMedal.SetActive(medalType == MissionProperties.MedalType.SILVER);
		GoldMedal.SetActive(medalType == MissionProperties.MedalType.GOLD);
	}

	#endregion
}
