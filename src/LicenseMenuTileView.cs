/*
 * Shows a pilot license tile: its name, background picture, mission count, and either a level
 * requirement or a price in one shared label. Texts come from LanguageManager, which fills
 * localization keys with numbers. The result is then reformatted twice, once on its own and once
 * with the target label and a width multiplier. Locking hides one group of objects, shows the
 * requirement label and turns on one of two lock images.
 */
using UnityEngine;
using UnityEngine.UI;

public class LicenseMenuTileView : TileView
{
    [SerializeField]
    private Text licenseNameLabel;
    [SerializeField]
    private Image licenseBackgroundImage;
    [SerializeField]
    private Text missionCountLabel;
    [SerializeField]
    private Text missionLevelRequirementLabel;
    [SerializeField]
    private string missionNumberFormatKey;
    [SerializeField]
    private string levelRequirementFormatKey = "HANGAR_UNLOCK_REQUIREMENT_FORMAT";
    [SerializeField]
    private GameObject tileLockImage;
    [SerializeField]
    private GameObject alternativeLicenseLock;
    [SerializeField]
    private GameObject stuffToHideOnLock;
    [SerializeField]
    private float messageTextWidthForArabicLanguageMultiplier = 0.5f;

    #region Properties

    private Text LicenseNameLabel
    {
        get { return licenseNameLabel; }
    }

    private Image LicenseBackgroundImage
    {
        get { return licenseBackgroundImage; }
    }

    private Text MissionCountLabel
    {
        get { return missionCountLabel; }
    }

    private Text MissionLevelRequirementLabel
    {
        get { return missionLevelRequirementLabel; }
    }

    private string MissionNumberFormatKey
    {
        get { return missionNumberFormatKey; }
    }

    private string LevelRequirementFormatKey
    {
        get { return levelRequirementFormatKey; }
    }

    private GameObject TileLockImage
    {
        get { return tileLockImage; }
    }

    private GameObject AlternativeLicenseLock
    {
        get { return alternativeLicenseLock; }
    }

    private GameObject StuffToHideOnLock
    {
        get { return stuffToHideOnLock; }
    }

    private float MessageTextWidthForArabicLanguageMultiplier
    {
        get { return messageTextWidthForArabicLanguageMultiplier; }
    }
    #endregion

    #region Public methods

    /// <summary>
    /// Only turns objects on or off; no method in this class reverses these changes.
    /// </summary>
    public void LockLicense(bool useAlternateBackground = false)
    {
        StuffToHideOnLock.SetActive(false);
        MissionLevelRequirementLabel.gameObject.SetActive(true);

        // The flag switches on exactly one lock image and leaves the other as it was, so calling
        // again with the other value leaves both shown.
        if (!useAlternateBackground)
        {
            TileLockImage.SetActive(true);
        }
        else
        {
            AlternativeLicenseLock.SetActive(true);
        }
    }

    public void SetMissionFinishCount(int finishedMissions, int missionCount)
    {
        // The key's pattern gets two numbers, finished and total; for example, 3 and 10 for three
        // of ten missions done.
        string missionsBigNumberText = LanguageManager.Instance.GetFinalTextForCurrentLanguage(
            MissionNumberFormatKey,
            finishedMissions,
            missionCount);

        missionsBigNumberText = LanguageManager.Instance.TryToFormatTextForCurrentLanguage(missionsBigNumberText);

        // The second pass also gets the label and MessageTextWidthForArabicLanguageMultiplier,
        // default 0.5, both passed unchanged to LanguageManager.
        MissionCountLabel.text = LanguageManager.Instance.TryToFormatTextForCurrentLanguage(missionsBigNumberText, MissionCountLabel, MessageTextWidthForArabicLanguageMultiplier);
    }

    public void UpdateTileHeader(string name)
    {
        LicenseNameLabel.text = name;
    }

    public void UpdateTileImage(Sprite image)
    {
        LicenseBackgroundImage.sprite = image;
    }

    public void SetLevelRequirement(int level)
    {
        // The level is shown one higher than given: passing 4 fills the pattern with 5, so a
        // zero-based level prints as one-based.
        string missionCompletionRequirement = LanguageManager.Instance.GetFinalTextForCurrentLanguage(
            LevelRequirementFormatKey,
            level + 1
        );

        missionCompletionRequirement = LanguageManager.Instance.TryToFormatTextForCurrentLanguage(missionCompletionRequirement);

        MissionLevelRequirementLabel.text = LanguageManager.Instance.TryToFormatTextForCurrentLanguage(missionCompletionRequirement, MissionLevelRequirementLabel, MessageTextWidthForArabicLanguageMultiplier);
    }

    /// <summary>
    /// Writes to the same label as SetLevelRequirement without localization, so whichever of the
    /// two runs last is what the tile shows.
    /// </summary>
    public void SetPrice(string price)
    {
        MissionLevelRequirementLabel.text = price;
    }

    public void UpdateMissionCountLabel(int index)
    {
        string missionsBigNumberText = LanguageManager.Instance.GetFinalTextForCurrentLanguage(
            MissionNumberFormatKey,
            index
        );

        missionsBigNumberText = LanguageManager.Instance.TryToFormatTextForCurrentLanguage(missionsBigNumberText);

        // This pattern gets only the index, and the result goes to the name label with a fixed 0.5
        // multiplier instead of the Inspector value.
        LicenseNameLabel.text = LanguageManager.Instance.TryToFormatTextForCurrentLanguage(missionsBigNumberText, LicenseNameLabel, 0.5f);
    }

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
