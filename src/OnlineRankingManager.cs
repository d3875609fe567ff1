/*
 * Accumulates lifetime flying statistics for leaderboards, namely total miles, total pilot time,
 * longest run without a crash and the best Hawaiian air race time, and saves and loads them as
 * five floats through ISave. Other game code feeds the values through the Add and Try methods.
 * Every TimeToSaveInSeconds Update saves the data and reports each value to SocialDataManager, and
 * XP is read live from Player. Time scores are multiplied by 1000 when the social platform is
 * Google Play.
 */
using UnityEngine;
using System.IO;
using System;

public class OnlineRankingManager : PropertiesCache, ISave
{
    #region Serialized data

    /// <summary>
    /// Interval between periodic saves and leaderboard reports.
    /// </summary>
    [SerializeField]
    private float timeToSaveInSeconds = 5.0f;

    #endregion

    #region GameCenterData

    [SerializeField]
    private string gameCenterAirMilesBoardID = "AIR_MILES";

    [SerializeField]
    private string gameCenterFullTimePilotBoardID = "FULL_TIME_PILOT";

    [SerializeField]
    private string gameCenterExperiencedPilotBoardID = "EXPERIENCED_PILOT";

    [SerializeField]
    private string gameCenterFlySafeBoardID = "FLY_SAFE";

    [SerializeField]
    private string gameCenterHawaiianAirRaceBoardID = "HAWAIIAN_AIR_RACE";

    #endregion

    #region GooglePlayData

    [SerializeField]
    private string googlePlayAirMilesBoardID = string.Empty;

    [SerializeField]
    private string googlePlayFullTimePilotBoardID = string.Empty;

    [SerializeField]
    private string googlePlayExperiencedPilotBoardID = string.Empty;

    [SerializeField]
    private string googlePlayFlySafeBoardID = string.Empty;

    [SerializeField]
    private string googlePlayHawaiianAirRaceBoardID = string.Empty;

    #endregion

    #region Public data

    public float TotalAirMiles
    {
        get;
        private set;
    }

    public float FullPilotTime
    {
        get;
        private set;
    }

    /// <summary>
    /// Not stored or saved here; it reads Player's total and falls back to 0 when no Player exists.
    /// </summary>
    public int TotalPilotExperience
    {
        get
        {
            return (Player.Instance != null) ? Player.Instance.TotalXP : 0;
        }
    }

    public float LongestTimeWithoutCrash
    {
        get;
        private set;
    }

    public float CurrentTimeWithoutCrash
    {
        get;
        private set;
    }

    public float BestHawaiianAirRaceTime
    {
        get;
        private set;
    }

    #endregion

    #region Private data

    private float TimeToSaveInSeconds
    {
        get
        {
            return timeToSaveInSeconds;
        }
    }

    /// <summary>
    /// Countdown to the next save and report; it starts at 0, so the first Update with a positive
    /// frame time saves and reports immediately.
    /// </summary>
    private float NextSaveIn
    {
        get;
        set;
    }

    private string GameCenterAirMilesBoardID
    {
        get
        {
            return gameCenterAirMilesBoardID;
        }
    }

    private string GameCenterFullTimePilotBoardID
    {
        get
        {
            return gameCenterFullTimePilotBoardID;
        }
    }

    private string GameCenterExperiencedPilotBoardID
    {
        get
        {
            return gameCenterExperiencedPilotBoardID;
        }
    }

    private string GameCenterFlySafeBoardID
    {
        get
        {
            return gameCenterFlySafeBoardID;
        }
    }

    private string GameCenterHawaiianAirRaceBoardID
    {
        get
        {
            return gameCenterHawaiianAirRaceBoardID;
        }
    }

    private string GooglePlayAirMilesBoardID
    {
        get
        {
            return googlePlayAirMilesBoardID;
        }
    }

    private string GooglePlayFullTimePilotBoardID
    {
        get
        {
            return googlePlayFullTimePilotBoardID;
        }
    }

    private string GooglePlayExperiencedPilotBoardID
    {
        get
        {
            return googlePlayExperiencedPilotBoardID;
        }
    }

    private string GooglePlayFlySafeBoardID
    {
        get
        {
            return googlePlayFlySafeBoardID;
        }
    }

    private string GooglePlayHawaiianAirRaceBoardID
    {
        get
        {
            return googlePlayHawaiianAirRaceBoardID;
        }
    }

    private SocialDataManager.Type CurrentSocialDataManagerType
    {
        get
        {
            return (SocialDataManager.Instance != null) ? SocialDataManager.Instance.CurrentSocialDataManagerType : SocialDataManager.Type.NONE;
        }
    }

    /// <summary>
    /// Because the score is cast to long before this multiplication in
    /// SendAllDataToSocialDataManager, 12.7 seconds is sent as 12000 on Google Play and as 12
    /// otherwise.
    /// </summary>
    private long CurrentRankingTimeMultiplier
    {
        get
        {
            return (CurrentSocialDataManagerType == SocialDataManager.Type.GOOGLE_PLAY) ? 1000 : 1;
        }
    }

    #endregion

    #region Singleton

    public static OnlineRankingManager Instance
    {
        get;
        private set;
    }

    #endregion

    #region Public methods

    public void AddMilesToTotalAirMiles(float milesToAdd)
    {
        TotalAirMiles += milesToAdd;
    }

    public void AddTimeToFullPilotTime(float timeToAdd)
    {
        FullPilotTime += timeToAdd;
    }

    /// <summary>
    /// The longest value only rises here; resetting the current run leaves it untouched.
    /// </summary>
    public void AddTimeToCurrentTimeWithoutCrash(float timeToAdd)
    {
        CurrentTimeWithoutCrash += timeToAdd;

        if (CurrentTimeWithoutCrash > LongestTimeWithoutCrash)
        {
            LongestTimeWithoutCrash = CurrentTimeWithoutCrash;
        }
    }

    public void ResetCurrentTimeWithoutCrash()
    {
        CurrentTimeWithoutCrash = 0.0f;
    }

    /// <summary>
    /// Zero means no race time is recorded yet, so the first time is always taken; after that only
    /// a strictly lower time replaces it, and that triggers an immediate save.
    /// </summary>
    public void TryToUpdateBestHawaiianAirRaceTime(float newTime)
    {
        if (BestHawaiianAirRaceTime == 0.0f || BestHawaiianAirRaceTime > newTime)
        {
            BestHawaiianAirRaceTime = newTime;
            GameSaveManager.Instance.SaveOnlineRankingManager();
        }
    }

    #region ISave implementation

    /// <summary>
    /// Reads the five floats in the order Save writes them; defaults are set first, so a truncated
    /// save keeps values read before the failure and zeros for the rest.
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
            TotalAirMiles = binaryReader.ReadSingle();
            FullPilotTime = binaryReader.ReadSingle();
            LongestTimeWithoutCrash = binaryReader.ReadSingle();
            CurrentTimeWithoutCrash = binaryReader.ReadSingle();
            BestHawaiianAirRaceTime = binaryReader.ReadSingle();
        }
        catch (Exception e)
        {
            Debug.Log("[OnlineRankingManager] zostanie uzupelniony domyslnymi wartosciami. " + " [" + e.Message + "]");
        }
    }

    /// <summary>
    /// Field order must stay identical to Load.
    /// </summary>
    public void Save(BinaryWriter binaryWriter)
    {
        if (binaryWriter == null)
        {
            return;
        }

        binaryWriter.Write(TotalAirMiles);
        binaryWriter.Write(FullPilotTime);
        binaryWriter.Write(LongestTimeWithoutCrash);
        binaryWriter.Write(CurrentTimeWithoutCrash);
        binaryWriter.Write(BestHawaiianAirRaceTime);
    }

    #endregion

    #endregion

    #region MonoBehaviour functions

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();
        NextSaveIn -= Time.deltaTime;

        // Resetting to the full interval rather than subtracting it means time beyond zero in a
        // long frame is dropped.
        if (NextSaveIn < 0.0f)
        {
            NextSaveIn = TimeToSaveInSeconds;
            GameSaveManager.Instance.SaveOnlineRankingManager();
            SendAllDataToSocialDataManager();
        }
    }

    protected override void Awake()
    {
        base.Awake();

        Instance = this;
        SetDefaultData();
    }

    #endregion

    #region Private methods

    private void SetDefaultData()
    {
        TotalAirMiles = 0.0f;
        FullPilotTime = 0.0f;
        LongestTimeWithoutCrash = 0.0f;
        CurrentTimeWithoutCrash = 0.0f;
        BestHawaiianAirRaceTime = 0.0f;
    }

    private void SendAllDataToSocialDataManager()
    {
        SendDataToSocialDataManager((long) TotalAirMiles, GameCenterAirMilesBoardID);
        // The cast applies to the float before the multiplier, so fractions of a second are
        // dropped before scaling.
        SendDataToSocialDataManager((long)FullPilotTime * CurrentRankingTimeMultiplier, GameCenterFullTimePilotBoardID);
        SendDataToSocialDataManager(TotalPilotExperience, GameCenterExperiencedPilotBoardID);
        SendDataToSocialDataManager((long)LongestTimeWithoutCrash * CurrentRankingTimeMultiplier, GameCenterFlySafeBoardID);

        // The race board is skipped while no race time exists, so the unset value 0 is never
        // reported.
        if (BestHawaiianAirRaceTime != 0.0f)
        {
            SendDataToSocialDataManager((long)BestHawaiianAirRaceTime * CurrentRankingTimeMultiplier, GameCenterHawaiianAirRaceBoardID);
        }
    }

    /// <summary>
    /// Reports are dropped silently when no SocialDataManager instance exists.
    /// </summary>
    private void SendDataToSocialDataManager(long score, string uniqueLeaderboardID)
    {
        if (SocialDataManager.Instance != null)
        {
            SocialDataManager.Instance.ReportRankingScore(score, uniqueLeaderboardID);
        }
    }

    #endregion
}
