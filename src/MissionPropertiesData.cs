/*
 * Plain, non-component counterpart of MissionProperties. It holds the same mission fields as
 * settable auto-properties, set from outside, together with the same best-result tracking, medal
 * grading, reward lookup and ISave persistence. OriginalMissionProperties fetches the source
 * MissionProperties through MissionManager by ResourcePath. Its Save and Load layout matches
 * MissionProperties field for field: float time, then int cash, XP and medal.
 */
using System;
using System.Collections.Generic;
using System.IO;

public class MissionPropertiesData : ISave
{

    #region PROPERTIES

    /// <summary>
    /// Read only by OriginalMissionProperties as the resource key.
    /// </summary>
    public string ResourcePath { get; set; }

    /// <summary>
    /// Each read calls LoadMissionFromResources again with the current ResourcePath.
    /// </summary>
    public MissionProperties OriginalMissionProperties
    {
        get
        {
            return MissionManager.Instance.LoadMissionFromResources(ResourcePath);
        }
    }

    /// <summary>
    /// Applies the same rule as MissionProperties.IsLocked, against this object's
    /// AvailableFromTheLevel.
    /// </summary>
    public bool IsLocked
    {
        get
        {
            return Player.Instance.CurrentLevel < AvailableFromTheLevel;
        }
    }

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

    public bool IsChoosableInMenu { get; set; }

    public int DisplayPriority { get; set; }

    public int AvailableFromTheLevel { get; set; }

    public int StartPointIndex { get; set; }

    /// <summary>
    /// Null until assigned, since there is no initializer.
    /// </summary>
    public List<AirplaneManager.AirplaneIdentifiers> RequiredAirplanes { get; set; }

    public float EstimatedMissionTime { get; set; }

    public MissionManager.MissionType CurrentMissionType { get; set; }

    public LevelSettings.AllLevels LevelToLoad { get; set; }

    public string MissionHeaderKey { get; set; }

    public string MissionDescriptionKey { get; set; }

    /// <summary>
    /// Persisted by Save and Load; 0 means no time has been recorded.
    /// </summary>
    public float BestMissionTime { get; set; }

    /// <summary>
    /// Used by GetMedalTypeForTime. A silver band exists only when silver exceeds gold.
    /// </summary>
    public float SilverMedalTime { get; set; }

    public float GoldMedalTime { get; set; }

    public int BestMissionCash { get; set; }

    public int BestMissionXP { get; set; }

    public int RewardGoldXP { get; set; }

    public int RewardSilverXP { get; set; }

    public int RewardBronzeXP { get; set; }

    public int RewardGoldCash { get; set; }

    public int RewardSilverCash { get; set; }

    public int RewardBronzeCash { get; set; }

    public int RewardBronzeFuel { get; set; }

    public int RewardSilverFuel { get; set; }

    public int RewardGoldFuel { get; set; }

    public MissionProperties.MedalType BestMissionMedalType { get; set; }

    #endregion

    #region METHODS

    /// <summary>
    /// Follows the same record rules as MissionProperties: shortest time with 0 as empty, highest
    /// cash and XP, and medals upgraded only by enum order.
    /// </summary>
    public void UpdateBestMissionTime(float missionTime)
    {
        if (missionTime < BestMissionTime || BestMissionTime == 0f)
        {
            BestMissionTime = missionTime;
        }
    }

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

    public void UpdateBestMissionMedalType(MissionProperties.MedalType missionMedalType)
    {
        if (missionMedalType > BestMissionMedalType)
        {
            BestMissionMedalType = missionMedalType;
        }
    }

    /// <summary>
    /// Grades against this object's own SilverMedalTime and GoldMedalTime, not those of the loaded
    /// MissionProperties.
    /// </summary>
    public void UpdateBestMissionMedalType(float missionTime)
    {
        MissionProperties.MedalType missionMedalType = GetMedalTypeForTime(missionTime);
        if (missionMedalType > BestMissionMedalType)
        {
            BestMissionMedalType = missionMedalType;
        }
    }

    /// <summary>
    /// Returns the stored tier value; NONE and unknown values give 0, as do the cash and fuel
    /// getters.
    /// </summary>
    public int GetMissionRewardXPForMedal(MissionProperties.MedalType missionMedalType)
    {
        switch (missionMedalType)
        {
            case MissionProperties.MedalType.BRONZE:
                {
                    return RewardBronzeXP;
                }
            case MissionProperties.MedalType.SILVER:
                {
                    return RewardSilverXP;
                }
            case MissionProperties.MedalType.GOLD:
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

    public int GetMissionRewardCashForMedal(MissionProperties.MedalType missionMedalType)
    {
        switch (missionMedalType)
        {
            case MissionProperties.MedalType.BRONZE:
                {
                    return RewardBronzeCash;
                }
            case MissionProperties.MedalType.SILVER:
                {
                    return RewardSilverCash;
                }
            case MissionProperties.MedalType.GOLD:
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

    public int GetMissionRewardFuelForMedal(MissionProperties.MedalType missionMedalType)
    {
        switch (missionMedalType)
        {
            case MissionProperties.MedalType.BRONZE:
                {
                    return RewardBronzeFuel;
                }
            case MissionProperties.MedalType.SILVER:
                {
                    return RewardSilverFuel;
                }
            case MissionProperties.MedalType.GOLD:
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
    /// A lower time is better: above silver gives BRONZE, above gold up to silver gives SILVER, and
    /// anything else gives GOLD. For example, silver 60, gold 45 and time 50 give SILVER.
    /// </summary>
    public MissionProperties.MedalType GetMedalTypeForTime(float timeValue)
    {
        if (timeValue > SilverMedalTime)
        {
            return MissionProperties.MedalType.BRONZE;
        }
        if (timeValue <= SilverMedalTime && timeValue > GoldMedalTime)
        {
            return MissionProperties.MedalType.SILVER;
        }
        return MissionProperties.MedalType.GOLD;
    }

    /// <summary>
    /// Resets first, then reads float, int, int, int. On a short or bad stream the exception is
    /// logged and the unread fields stay at their defaults. A null reader leaves all values
    /// untouched.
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
            BestMissionMedalType = (MissionProperties.MedalType)binaryReader.ReadInt32();
        }
        catch (Exception exception)
        {
            UnityEngine.Debug.Log("[MissionManager] zostanie uzupelniony domyslnymi wartosciami.  [" + exception.Message + "]");
        }
    }

    /// <summary>
    /// The order and types written here must mirror Load.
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
    /// Resets only the best results; the other properties are kept.
    /// </summary>
    public void SetDefaultData()
    {
        BestMissionTime = 0f;
        BestMissionCash = 0;
        BestMissionXP = 0;

        BestMissionMedalType = MissionProperties.MedalType.NONE;
    }

    #endregion

}
