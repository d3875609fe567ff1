/*
 * Shows one mission tile in a menu: callers push in the mission number, name, icon, best time,
 * medal and unlock level, and each setter writes into a UI reference assigned in the Inspector.
 * Text goes through the LanguageManager singleton in one of two ways. It is either a format key
 * filled with a number, or ready text passed through its formatting calls together with the target
 * label. LockMission and SetMissionMedal only switch GameObjects on or off, so their effects last
 * until another call changes the same objects. A reference left unassigned throws when the setter
 * that uses it runs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class MissionMenuTileView : TileView
{
    /// <summary>
    /// Inspector group holding one medal object and one background color per tier. SetMissionMedal
    /// uses only the three GameObjects; this class never reads the background colors.
    /// </summary>
    [Serializable]
    public class MedalsReferences
    {
        public GameObject BronzeMedal { get { return bronzeMedal; } }
        public Color      BronzeMedalBackgroundColor { get { return bronzeMedalBackgroundColor; } }

        public GameObject SilverMedal { get { return silverMedal; } }
        public Color      SilverMedalBackgroundColor { get { return silverMedalBackgroundColor; } }

        public GameObject GoldMedal { get { return goldMedal; } }
        public Color      GoldMedalBackgroundColor { get { return goldMedalBackgroundColor; } }

        [SerializeField]
        private GameObject bronzeMedal;
        [SerializeField]
        private Color      bronzeMedalBackgroundColor;

        /// <summary>
        /// The Space attributes only add gaps between the bronze, silver and gold entries in the
        /// Inspector.
        /// </summary>
        [Space( 10.0f )]
        [SerializeField]
        private GameObject silverMedal;
        [SerializeField]
        private Color      silverMedalBackgroundColor;

        [Space( 10.0f )]
        [SerializeField]
        private GameObject goldMedal;
        [SerializeField]
        private Color      goldMedalBackgroundColor;
    }

    private Text MissionNumberLabel                 { get { return missionNumberLabel; } }
    private Text BestMissionTimeLabel               { get { return bestMissionTimeLabel; } }
    private Text MissionNameLabel                   { get { return missionNameLabel; } }
    private Text MissionLevelRequirementLabel       { get { return missionLevelRequirementLabel; } }
    private string MissionNumberFormatKey           { get { return missionNumberFormatKey; } }

    private string LevelRequirementFormatKey        { get { return levelRequirementFormatKey; } }

	private Image MissionIconImage                  { get { return missionIconImage; } }
    private Image MissionBackgroundImage            { get { return missionBackgroundImage; } }
    private Image DottedBackground                  { get { return dottedBackground; } }

    private GameObject TileLockImage                { get { return tileLockImage; } }
    private GameObject StuffToHideOnLock            { get { return stuffToHideOnLock; } }
    private MedalsReferences MissionMedals          { get { return missionMedals; } }

    private string TimeSeparator                    { get { return timeSeparator; } }
    private string TimeValueIfEmptyTime             { get { return timeValueIfEmptyTime; } }

    /// <summary>
    /// Width factor handed to the second formatting pass of both the mission name and the level
    /// requirement labels.
    /// </summary>
    private float MessageTextWidthForArabicLanguageMultiplier { get { return messageTextWidthForArabicLanguageMultiplier; } }

    [Header("[ Labels ]")]
    [SerializeField]
    private Text missionNumberLabel;
    [SerializeField]
    private Text bestMissionTimeLabel;
    [SerializeField]
    private Text missionNameLabel;
    [SerializeField]
    private Text missionLevelRequirementLabel;

    [Header("[ Images ]")]
    [SerializeField]
    private Image missionIconImage;
    [SerializeField]
    private Image missionBackgroundImage;
    [SerializeField]
    private Image dottedBackground;

    [Header("[ GameObjects ]")]
    [SerializeField]
    private GameObject tileLockImage;
    [SerializeField]
    private GameObject stuffToHideOnLock;
    [SerializeField]
    private MedalsReferences missionMedals;

    [Header("[ Strings ]")]
    [SerializeField]
    private string missionNumberFormatKey;
    [SerializeField]
    private string levelRequirementFormatKey    = "HANGAR_UNLOCK_REQUIREMENT_FORMAT";
    [SerializeField]
    private string timeSeparator                = ":";
    [SerializeField]
    private string timeValueIfEmptyTime         = "--:--";

    [Space( 10.0f )]
    [SerializeField]
    private float messageTextWidthForArabicLanguageMultiplier = 0.5f;

    /// <summary>
    /// Hides the tile content and the dotted background and shows the lock image; nothing in this
    /// class switches them back.
    /// </summary>
    public void LockMission()
    {
        StuffToHideOnLock.SetActive( false );
        TileLockImage.SetActive( true );
        DottedBackground.gameObject.SetActive( false );
    }

    public void SetLevelRequirement( int level )
    {
        // The level is shown one higher than passed in, so an argument of 4 fills the format key
        // with 5.
        string levelRequirementText = LanguageManager.Instance.GetFinalTextForCurrentLanguage( LevelRequirementFormatKey, level + 1 );
        // Formatting runs twice: first without a label, then with the target label and
        // MessageTextWidthForArabicLanguageMultiplier (0.5 by default). Only the second result is
        // displayed.
        levelRequirementText = LanguageManager.Instance.TryToFormatTextForCurrentLanguage( levelRequirementText, null );

        MissionLevelRequirementLabel.text = LanguageManager.Instance.TryToFormatTextForCurrentLanguage( levelRequirementText, MissionLevelRequirementLabel, MessageTextWidthForArabicLanguageMultiplier );
    }

    public void SetMissionName( string name )
    {
        // The name is not looked up through GetFinalTextForCurrentLanguage; it only goes through
        // the same two formatting passes as the level requirement.
        name = LanguageManager.Instance.TryToFormatTextForCurrentLanguage( name, null );
        MissionNameLabel.text = LanguageManager.Instance.TryToFormatTextForCurrentLanguage( name, MissionNameLabel, MessageTextWidthForArabicLanguageMultiplier );
    }

    public void SetMissionTypeIcon( Sprite icon )
    {
        MissionIconImage.sprite = icon;
    }

    public void SetBestMissionTime( float time )
    {
        // An exact zero means no recorded time and shows TimeValueIfEmptyTime ("--:--" by
        // default). Any other value, negative included, is formatted without milliseconds using
        // TimeSeparator. Both strings are passed through GetFinalTextForCurrentLanguage before
        // use.
        if ( time != 0 )
        {
            BestMissionTimeLabel.text = Conversions.GetFormattedTimeWithoutMiliseconds( time, LanguageManager.Instance.GetFinalTextForCurrentLanguage( TimeSeparator ) );
        }
        else
        {
            BestMissionTimeLabel.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage( TimeValueIfEmptyTime );
        }
    }

    public void SetMissionMedal( MissionProperties.MedalType medalType )
    {
        // All three medals are switched off first, so at most one is visible whatever an earlier
        // call showed.
        MissionMedals.BronzeMedal.SetActive( false );
        MissionMedals.SilverMedal.SetActive( false );
        MissionMedals.GoldMedal.SetActive( false );

        switch ( medalType )
        {
            case MissionProperties.MedalType.BRONZE:
                MissionMedals.BronzeMedal.SetActive( true );
                break;

            case MissionProperties.MedalType.SILVER:
                MissionMedals.SilverMedal.SetActive( true );
                break;

            case MissionProperties.MedalType.GOLD:
                MissionMedals.GoldMedal.SetActive( true );
                break;

            // Any other medal type leaves all three hidden, which is how a tile shows no medal.
            default:
                break;
        }
    }

    public void UpdateTileHeader( int index )
    {
        // The index goes into the format key unchanged, unlike SetLevelRequirement, which adds
        // one.
        MissionNumberLabel.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage( MissionNumberFormatKey, index );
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
}
