/*
 * SetDisplayedMission stores a mission and fills the labels at once. RefreshDisplayedMission
 * refills them from the stored mission, and does nothing while no mission is set. The header and
 * description are passed through LanguageManager formatting together with their label and a width
 * multiplier. The best time is formatted with a localized separator, or a localized placeholder is
 * shown instead.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Model of a mission details window (MissionDetailsGUIController): it keeps the displayed mission
/// and writes its name, description and best time into the window's labels.
/// </summary>
public class MissionDetailsGUIModel : Model
{
	#region Exposed fields

	[SerializeField]
	private Text missionHeaderLabel;

	[SerializeField]
	private Text missionDescriptionLabel;

	[SerializeField]
	private Text bestMissionTimeLabel;

	/// <summary>
	/// Both strings pass through GetFinalTextForCurrentLanguage before display rather than being
	/// shown directly.
	/// </summary>
	[SerializeField]
	private string timeSeparator = ":";

	[SerializeField]
	private string timeValueIfEmptyTime = "--:--";

	/// <summary>
	/// Passed with each label to TryToFormatTextForCurrentLanguage; the default of 1.0 leaves the
	/// width unscaled.
	/// </summary>
	[SerializeField]
	private float messageTextWidthForArabicLanguageMultiplier = 1.0f;

	#endregion

	#region Properties

	/// <summary>
	/// Only SetDisplayedMission assigns this, so the labels always reflect the last mission given
	/// to it.
	/// </summary>
	public MissionPropertiesData DisplayedMission
	{
		get;
		private set;
	}

	private Text MissionHeaderLabel { get { return missionHeaderLabel; } }
	private Text MissionDescriptionLabel { get { return missionDescriptionLabel; } }
	private Text BestMissionTimeLabel { get { return bestMissionTimeLabel; } }
	private string TimeSeparator { get { return timeSeparator; } }
	private string TimeValueIfEmptyTime { get { return timeValueIfEmptyTime; } }
	private float MessageTextWidthForArabicLanguageMultiplier { get { return messageTextWidthForArabicLanguageMultiplier; } }

	#endregion

	#region Public methods

	public void SetDisplayedMission(MissionPropertiesData mission)
	{
		DisplayedMission = mission;
		RefreshDisplayedMission();
	}

	/// <summary>
	/// Writes the displayed mission into the labels again (after a change of language).
	/// </summary>
	public void RefreshDisplayedMission()
	{
		// With no mission the labels keep whatever text they already had.
		if (DisplayedMission == null)
		{
			return;
		}

		MissionHeaderLabel.text = LanguageManager.Instance.TryToFormatTextForCurrentLanguage(
			DisplayedMission.CurrentMissionHeader, MissionHeaderLabel, MessageTextWidthForArabicLanguageMultiplier);

		MissionDescriptionLabel.text = LanguageManager.Instance.TryToFormatTextForCurrentLanguage(
			DisplayedMission.CurrentMissionDescription, MissionDescriptionLabel, MessageTextWidthForArabicLanguageMultiplier);

		// A best time of 0 counts as no recorded time, so the placeholder, "--:--" by default, is
		// shown.
		if (DisplayedMission.BestMissionTime != 0)
		{
			BestMissionTimeLabel.text = Conversions.GetFormattedTimeWithoutMiliseconds(DisplayedMission.BestMissionTime,
				LanguageManager.Instance.GetFinalTextForCurrentLanguage(TimeSeparator));
		}
		else
		{
			BestMissionTimeLabel.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(TimeValueIfEmptyTime);
		}
	}

	#endregion

	#region MonoBehaviour's methods

	/// <summary>
	/// These overrides only call the base class.
	/// </summary>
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
