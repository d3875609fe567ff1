/*
 * Holds one mission's Inspector-set configuration and the player's best results for that mission.
 * The configuration covers level, start conditions, required airplanes, clock time, medal time
 * limits and per-medal XP, cash and fuel rewards. Medals are judged by finish time, where a lower
 * time is better, and the reward getters map a medal to its value, giving 0 for NONE. Only the
 * best results are persisted, through the ISave Load and Save pair in a fixed binary order. An
 * editor context-menu action derives every reward from GoldMedalTime and multipliers held by
 * MissionManager.Instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class MissionProperties : PropertiesCache, ISave
{

    /// <summary>
    /// The order matters: the medal-update methods compare members with &gt;, so NONE &lt; BRONZE
    /// &lt; SILVER &lt; GOLD, and these int values are what Save writes.
    /// </summary>
    public enum MedalType
    {
        NONE = 0,
        BRONZE,
        SILVER,
        GOLD
    }

    [Tooltip("Priorytet wyswietlania, im nizszy priorytet tym blizej bedzie. Jezeli priorytety sa takie same to o pozycji wyswietlenia decyduje pozycje w MissionManagerze")]
    [SerializeField]
    private int displayPriority;
    [Tooltip("0 jest levelem 1")]
    [SerializeField]
    private int availableFromTheLevel;
    [SerializeField]
    private MissionManager.MissionType currentMissionType;
    [Space(10f)]
    [SerializeField]
    private AchievementData.Type achievementToAddOnComplete;

    [SerializeField]
    private LevelSettings.AllLevels levelToLoad = LevelSettings.AllLevels.Level_201_HawaiiGame;
    [SerializeField]
    private string missionHeaderKey;
    [SerializeField]
    private string missionDescriptionKey;
    [SerializeField]
    private int startPointIndex;
    [SerializeField]
    private float startPercentSpeed;
    [Tooltip("Poczatkowy stan podwionia w samolocie, jezeli jest zaznaczony to podwozie jest opuszczone")]
    [SerializeField]
    private bool isGearDownOnStart = true;
    [SerializeField]
    private bool spawnOnWater;
    [SerializeField]
    private bool isChoosableInMenu = true;
    [Space(10f)]
    [Tooltip("Indeksy samolotow podane jako enumy")]
    [SerializeField]
    private List<AirplaneManager.AirplaneIdentifiers> requiredAirplanes = new List<AirplaneManager.AirplaneIdentifiers>();
    [SerializeField]
    private List<GameObject> missionComponentsToSpawn = new List<GameObject>();
    [Space(10f)]
    [SerializeField]
    private int startHour = 12;
    [SerializeField]
    private int startMinute;
    [SerializeField]
    private float estimatedMissionTime = 100f;
    /// <summary>
    /// Upper time limit for silver; any time above it earns bronze. A silver band exists only when
    /// this value is greater than goldMedalTime.
    /// </summary>
    [SerializeField]
    private float silverMedalTime;
    /// <summary>
    /// The context-menu entry runs SetupOtherBasedOnGoldMedalTime from the Inspector. A time at or
    /// below this value earns gold.
    /// </summary>
    [ContextMenuItem("Setup other based on GoldMedalTime", "SetupOtherBasedOnGoldMedalTime")]
    [SerializeField]
    private float goldMedalTime;
    [Space(10f)]

    [SerializeField]
    private int rewardBronzeXP = 500;
    [SerializeField]
    private int rewardSilverXP = 700;
    [SerializeField]
    private int rewardGoldXP = 1000;

    [Space(10f)]
    [SerializeField]
    private int rewardBronzeCash = 1000;
    [SerializeField]
    private int rewardSilverCash = 2000;
    [SerializeField]
    private int rewardGoldCash = 3000;
    [Space(10f)]
    [SerializeField]
    private int rewardBronzeFuel = 100;
    [SerializeField]
    private int rewardSilverFuel = 150;
    [SerializeField]
    private int rewardGoldFuel = 200;
    [Space(10f)]
    [SerializeField]
    private int timeBonusXP = 1000;
    [SerializeField]
    private int timeChargeXP = 10;
    [SerializeField]
    private float timeToApplyXPCharge = 2f;
    [SerializeField]
    private float timeFreeOfCharge = 10f;
    [SerializeField]
    [Space(10f)]
    private float missionRewardModifier = 1f;

    public LevelSettings.AllLevels LevelToLoad
    {
        get
        {
            return levelToLoad;
        }
    }
    public int DisplayPriority
    {
        get
        {
            return displayPriority;
        }
    }

    /// <summary>
    /// Locked while the player's current level is below the required level. Player.Instance is read
    /// on every access, so the result follows level-ups without any caching.
    /// </summary>
    public bool IsLocked
    {
        get
        {
            return Player.Instance.CurrentLevel < AvailableFromTheLevel;
        }
    }

    public int AvailableFromTheLevel
    {
        get
        {
            return availableFromTheLevel;
        }
    }

    public MissionManager.MissionType CurrentMissionType
    {
        get
        {
            return currentMissionType;
        }
    }

    /// <summary>
    /// The key is resolved through LanguageManager on each read, so the text follows the current
    /// language.
    /// </summary>
    public string CurrentMissionHeader
    {
        get
        {
            return LanguageManager.Instance.GetFinalTextForCurrentLanguage(MissionHeaderKey);
        }
    }

    public string CurrentMissionDescription
    {
        get
        {
            return LanguageManager.Instance.GetFinalTextForCurrentLanguage(MissionDescriptionKey);
        }
    }

    public int StartPointIndex
    {
        get
        {
            return startPointIndex;
        }
    }

    public float StartPercentSpeed
    {
        get
        {
            return startPercentSpeed;
        }
    }

    public bool IsGearDownOnStart
    {
        get
        {
            return isGearDownOnStart;
        }
    }

    public bool SpawnOnWater
    {
        get
        {
            return spawnOnWater;
        }
    }

    public List<AirplaneManager.AirplaneIdentifiers> RequiredAirplanes
    {
        get
        {
            return requiredAirplanes;
        }
    }

    public List<GameObject> MissionComponentsToSpawn
    {
        get
        {
            return missionComponentsToSpawn;
        }
    }

    public bool IsChoosableInMenu
    {
        get
        {
            return isChoosableInMenu;
        }
    }

    public AchievementData.Type AchievementToAddOnComplete
    {
        get
        {
            return achievementToAddOnComplete;
        }
    }

    public int StartHour
    {
        get
        {
            return startHour;
        }
    }

    public int StartMinute
    {
        get
        {
            return startMinute;
        }
    }

    public float EstimatedMissionTime
    {
        get
        {
            return estimatedMissionTime;
        }
    }

    public float SilverMedalTime
    {
        get
        {
            return silverMedalTime;
        }
    }

    public float GoldMedalTime
    {
        get
        {
            return goldMedalTime;
        }
    }

    /// <summary>
    /// These best results are the persisted state. A BestMissionTime of 0 means no time has been
    /// recorded yet.
    /// </summary>
    public float BestMissionTime { get; private set; }
    public int BestMissionCash { get; private set; }
    public int BestMissionXP { get; private set; }

    public MedalType BestMissionMedalType { get; private set; }

    /// <summary>
    /// The private setters mean that, within this class, only SetupOtherBasedOnGoldMedalTime
    /// rewrites rewards; each write goes straight into the serialized field.
    /// </summary>
    public int RewardGoldXP
    {
        get { return rewardGoldXP; }
        private set { rewardGoldXP = value; }
    }

    public int RewardSilverXP
    {
        get { return rewardSilverXP; }
        private set { rewardSilverXP = value; }
    }

    public int RewardBronzeXP
    {
        get { return rewardBronzeXP; }
        private set { rewardBronzeXP = value; }
    }

    public int RewardGoldCash
    {
        get { return rewardGoldCash; }
        private set { rewardGoldCash = value; }
    }

    public int RewardSilverCash
    {
        get { return rewardSilverCash; }
        private set { rewardSilverCash = value; }
    }

    public int RewardBronzeCash
    {
        get { return rewardBronzeCash; }
        private set { rewardBronzeCash = value; }
    }

    public int RewardBronzeFuel
    {
        get { return rewardBronzeFuel; }
        private set { rewardBronzeFuel = value; }
    }

    public int RewardSilverFuel
    {
        get { return rewardSilverFuel; }
        private set { rewardSilverFuel = value; }
    }

    public int RewardGoldFuel
    {
        get { return rewardGoldFuel; }
        private set { rewardGoldFuel = value; }
    }

    public int TimeBonusXP
    {
        get { return timeBonusXP; }
        private set { timeBonusXP = value; }
    }

    public int TimeChargeXP
    {
        get { return timeChargeXP; }
        private set { timeChargeXP = value; }
    }

    public float TimeToApplyXPCharge
    {
        get { return timeToApplyXPCharge; }
    }

    public float TimeFreeOfCharge
    {
        get { return timeFreeOfCharge; }
        private set { timeFreeOfCharge = value; }
    }

    public string MissionHeaderKey
    {
        get
        {
            return missionHeaderKey;
        }
    }

    public string MissionDescriptionKey
    {
        get
        {
            return missionDescriptionKey;
        }
    }

    private float MissionRewardModifier
    {
        get
        {
            return missionRewardModifier;
        }
    }

    /// <summary>
    /// Keeps the shortest time and treats 0 as an empty record. For example, best 0 with run 95
    /// gives 95; best 95 with run 110 stays 95.
    /// </summary>
    public void UpdateBestMissionTime(float missionTime)
    {
        if (missionTime < BestMissionTime || BestMissionTime == 0f)
        {
            BestMissionTime = missionTime;
        }
    }

    /// <summary>
    /// Cash and XP keep the maximum. Because the default is 0, a run worth 0 or less leaves the
    /// record unchanged.
    /// </summary>
    public void UpdateBestMissionCash(int missionCash)
    {
        if (missionCash > BestMissionCash)
        {
            BestMissionCash = missionCash;
        }
    }

    public void UpdateBestMissionXP(int missionXP)
    {
        if (missionXP > BestMissionXP)
        {
            BestMissionXP = missionXP;
        }
    }

    /// <summary>
    /// Only upgrades, by enum order; passing NONE or a lower medal changes nothing.
    /// </summary>
    public void UpdateBestMissionMedalType(MedalType missionMedalType)
    {
        if (missionMedalType > BestMissionMedalType)
        {
            BestMissionMedalType = missionMedalType;
        }
    }

    /// <summary>
    /// Follows the same upgrade rule but grades the time first, so the candidate is at least
    /// BRONZE.
    /// </summary>
    public void UpdateBestMissionMedalType(float missionTime)
    {
        MedalType missionMedalType = GetMedalTypeForTime(missionTime);
        if (missionMedalType > BestMissionMedalType)
        {
            BestMissionMedalType = missionMedalType;
        }
    }

    /// <summary>
    /// NONE and any value outside the three medals fall to the default case and return 0. The cash
    /// and fuel getters below follow the same pattern.
    /// </summary>
    public int GetMissionRewardXPForMedal(MedalType missionMedalType)
    {
        switch (missionMedalType)
        {
            case MedalType.BRONZE:
                {
                    return RewardBronzeXP;
                }
            case MedalType.SILVER:
                {
                    return RewardSilverXP;
                }
            case MedalType.GOLD:
                {
                    return RewardGoldXP;
                }
            default:
                {
                    break;
                }
        }
        return 0;
    }    

    public int GetMissionRewardCashForMedal(MedalType missionMedalType)
    {
        switch (missionMedalType)
        {
            case MedalType.BRONZE:
                {
                    return RewardBronzeCash;
                }
            case MedalType.SILVER:
                {
                    return RewardSilverCash;
                }
            case MedalType.GOLD:
                {
                    return RewardGoldCash;
                }
            default:
                {
                    break;
                }
        }
        return 0;
    }

    public int GetMissionRewardFuelForMedal(MedalType missionMedalType)
    {
        switch (missionMedalType)
        {
            case MedalType.BRONZE:
                {
                    return RewardBronzeFuel;
                }
            case MedalType.SILVER:
                {
                    return RewardSilverFuel;
                }
            case MedalType.GOLD:
                {
                    return RewardGoldFuel;
                }
            default:
                {
                    break;
                }
        }
        return 0;
    }

    /// <summary>
    /// Grades a finish time against the two limits. With silver 120 and gold 90: 130 gives BRONZE,
    /// 120 gives SILVER, and 90 gives GOLD. NONE is never returned. If SilverMedalTime is not above
    /// GoldMedalTime, every time up to silver is GOLD.
    /// </summary>
    public MedalType GetMedalTypeForTime(float timeValue)
    {
        if (timeValue > SilverMedalTime)
        {
            return MedalType.BRONZE;
        }
        if (timeValue <= SilverMedalTime && timeValue > GoldMedalTime)
        {
            return MedalType.SILVER;
        }
        return MedalType.GOLD;
    }

    /// <summary>
    /// Reads in the order Save writes: a float time, then int cash, int XP and the medal as an int.
    /// Defaults are set first, so a short or failing stream leaves the unread fields at 0 or NONE,
    /// while fields read before the failure keep their values. The exception is logged rather than
    /// thrown. A null reader returns without resetting anything.
    /// </summary>
    public void Load(BinaryReader binaryReader)
    {
        if (binaryReader == null)
        {
            return;
        }
        SetDefaultData();

        try
        {
            BestMissionTime = binaryReader.ReadSingle();
            BestMissionCash = binaryReader.ReadInt32();
            BestMissionXP = binaryReader.ReadInt32();
            // The int is cast without a range check, so a stored value outside the enum becomes an
            // unnamed MedalType.
            BestMissionMedalType = (MedalType)binaryReader.ReadInt32();
        }
        catch (Exception exception)
        {
            Debug.Log("[MissionManager] zostanie uzupelniony domyslnymi wartosciami.  [" + exception.Message + "]");
        }
    }

    /// <summary>
    /// Writes the layout Load expects. Any change in order or types here must be matched in Load,
    /// or saved data will be misread.
    /// </summary>
    public void Save(BinaryWriter binaryWriter)
    {
        if (binaryWriter == null)
        {
            return;
        }
        
        binaryWriter.Write(BestMissionTime);
        binaryWriter.Write(BestMissionCash);
        binaryWriter.Write(BestMissionXP);
        binaryWriter.Write((int)BestMissionMedalType);
    }

    /// <summary>
    /// Resets only the best results; configuration fields keep their serialized values.
    /// </summary>
    public void SetDefaultData()
    {
        BestMissionTime = 0f;
        BestMissionCash = 0;
        BestMissionXP = 0;

        BestMissionMedalType = MedalType.NONE;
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

    /// <summary>
    /// Gold rewards are base reward × MissionRewardModifier × GoldMedalTime, truncated to int.
    /// Silver and bronze scale gold by MissionManager's medal modifiers. For example, base cash 10,
    /// modifier 1 and gold time 90 give 900 gold cash, and a silver modifier of 0.8 gives 720.
    /// MissionManager.Instance is read throughout.
    /// </summary>
    private void SetupOtherBasedOnGoldMedalTime()
    {
        RewardGoldCash = (int)(MissionManager.Instance.MissionBaseMoneyReward * MissionRewardModifier * GoldMedalTime);
        RewardSilverCash = (int)(RewardGoldCash * MissionManager.Instance.SilverMedalModifier);
        RewardBronzeCash = (int)(RewardGoldCash * MissionManager.Instance.BronzeMedalModifier);

        RewardGoldXP = (int)(MissionManager.Instance.MissionBaseXPReward * MissionRewardModifier * GoldMedalTime);
        RewardSilverXP = (int)(RewardGoldXP * MissionManager.Instance.SilverMedalModifier);
        RewardBronzeXP = (int)(RewardGoldXP * MissionManager.Instance.BronzeMedalModifier);

        RewardGoldFuel = (int)(MissionManager.Instance.MissionBaseFuelReward * MissionRewardModifier * GoldMedalTime);
        RewardSilverFuel = (int)(RewardGoldFuel * MissionManager.Instance.SilverMedalModifier);
        RewardBronzeFuel = (int)(RewardGoldFuel * MissionManager.Instance.BronzeMedalModifier);

        // The time bonus and charge are computed from the unrounded gold XP, before the rounding
        // pass below.
        TimeBonusXP = (int)(RewardGoldXP * MissionManager.Instance.TimeBonusXPModifier);

        TimeFreeOfCharge = GoldMedalTime * MissionManager.Instance.TimeFreeOfChargeModifier;
        // Spreads TimeBonusXP over the span from the free period to GoldMedalTime ×
        // TimeBonusEndChargeModifier, then rounds up. For example, bonus 1000, gold time 100, free
        // modifier 0.1 and end modifier 0.6 give free time 10, a span of 60 − 10 = 50, and a
        // charge of ceil(1000 / 50) = 20.
        TimeChargeXP = (int)Mathf.Ceil(TimeBonusXP / (GoldMedalTime * MissionManager.Instance.TimeBonusEndChargeModifier - TimeFreeOfCharge));

        // Rounding comes last, and each tier is rounded separately from its own unrounded value.
        RewardGoldCash = MathematicalCalculator.RoundValueToNearestDigit(RewardGoldCash, MissionManager.Instance.CashRoundDigit);
        RewardSilverCash = MathematicalCalculator.RoundValueToNearestDigit(RewardSilverCash, MissionManager.Instance.CashRoundDigit);
        RewardBronzeCash = MathematicalCalculator.RoundValueToNearestDigit(RewardBronzeCash, MissionManager.Instance.CashRoundDigit);

        RewardGoldXP = MathematicalCalculator.RoundValueToNearestDigit(RewardGoldXP, MissionManager.Instance.XPRoundDigit);
        RewardSilverXP = MathematicalCalculator.RoundValueToNearestDigit(RewardSilverXP, MissionManager.Instance.XPRoundDigit);
        RewardBronzeXP = MathematicalCalculator.RoundValueToNearestDigit(RewardBronzeXP, MissionManager.Instance.XPRoundDigit);

        RewardGoldFuel = MathematicalCalculator.RoundValueToNearestDigit(RewardGoldFuel, MissionManager.Instance.FuelRoundDigit);
        RewardSilverFuel = MathematicalCalculator.RoundValueToNearestDigit(RewardSilverFuel, MissionManager.Instance.FuelRoundDigit);
        RewardBronzeFuel = MathematicalCalculator.RoundValueToNearestDigit(RewardBronzeFuel, MissionManager.Instance.FuelRoundDigit);
    }

}
