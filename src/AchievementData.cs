/*
 * Holds one achievement's configured data (type, text keys, store identifiers, points and target
 * count) together with its runtime progress. AddCountToComplete advances the progress, marks the
 * achievement complete once the target is reached and passes it to SocialDataManager when one
 * exists. Load and Save persist only the progress, as an Int32 count followed by a Boolean. Both
 * must keep that field order, because the reader reads by position.
 */
using System;
using System.IO;
using UnityEngine;

[Serializable]
public class AchievementData : ISave
{
  // Public

    public enum Type
    {
        NONE,
        TUTORIAL_COMPLETE,
        BUY_PLANE,
        FIRST_PILOT_LICENSE,
        SUCCESSFUL_LANDINGS,
        CONTROL_TOWER_CONTACT,
        SIGHT_SEEING_FLIGHT,
        LAND_IN_BAD_WEATHER,
        LAND_WITH_LOW_FUEL_LEVEL,
        CHANGE_AIRPLANE_SKIN,
        LAND_ON_WATER,
        FLY_FIGHTING_FALCON,
        OBTAIN_TARGET_GROUND_SPEED,
        LAND_WITH_BROKEN_ALTIMETER,
        PERFORM_EMERGENCY_LANDING,
        COMPLETE_SEARCH_AND_RESCUE_MISSION,
        COMPLETE_HAWAIIAN_AIR_RACE,
        LANDING_WITH_BROKEN_ENGINES,
        MAX_HANGAR_UPGRADE,
        UNLOCK_ALL_WORLDWIDE_DESTINATIONS,
        HAVE_ALL_AIRPLANE_TYPES,
    }

    #region Properties

    public Type AchievementType
    {
        get
        {
            return this.achievementType;
        }
    }

    public string NameKey
    {
        get
        {
            return this.nameKey;
        }
    }

    public string DescriptionKey
    {
        get
        {
            return this.descriptionKey;
        }
    }

    public string AndriodIdentifier
    {
        get
        {
            return this.andriodIdentifier;
        }
    }

    public string AppleIdentifier
    {
        get
        {
            return this.appleIdentifier;
        }
    }

    public int Points
    {
        get
        {
            return this.points;
        }
    }

    public int CountToComplete
    {
        get
        {
            return this.countToComplete;
        }
    }

    public int CurrentCompleteCount
    {
        get;
        private set;
    }

    public bool IsCompleted
    {
        get;
        private set;
    }

    /// <summary>
    /// Once completed, further calls return early, so the count freezes at whatever it reached.
    /// With countToComplete 5 and a current count of 4, adding 3 gives 7, sets IsCompleted and
    /// unlocks; later calls leave 7 unchanged.
    /// </summary>
    public void AddCountToComplete(int count = 1)
    {
        if (this.IsCompleted)
        {
            return;
        }

        this.CurrentCompleteCount += count;

        if (this.CurrentCompleteCount >= this.CountToComplete)
        {
            this.IsCompleted = true;

            // The null check lets progress be counted even when no social manager exists;
            // completion is still recorded locally.
            if (SocialDataManager.Instance != null)
            {
                SocialDataManager.Instance.UnlockAchievement(this);
            }
        }
    }

    public void ResetAchievementStatus()
    {
        this.CurrentCompleteCount = 0;
        this.IsCompleted = false;
    }

    public float GetPercentageCompletion()
    {
        float percentageValueAsFloat;

        // Both casts force float division: 3 of 4 gives 0.75 and returns 75. 7 of 5 gives 1.4,
        // which Clamp01 caps at 1, so the result is 100.
        percentageValueAsFloat = (float)this.CurrentCompleteCount / (float)this.CountToComplete;
        percentageValueAsFloat = Mathf.Clamp01(percentageValueAsFloat);

        return percentageValueAsFloat * 100f;
    }

    #endregion

    public void Load(BinaryReader binaryReader)
    {
        if (binaryReader == null)
        {
            return;
        }

        // Resetting first means a stream that ends early leaves zero and false rather than stale
        // values. The catch swallows the error, so a count read without its flag keeps the count
        // with IsCompleted false.
        this.SetDefaultData();

        try
        {
            this.CurrentCompleteCount = binaryReader.ReadInt32();
            this.IsCompleted = binaryReader.ReadBoolean();
        }
        catch (Exception)
        {
        }
    }

    public void Save(BinaryWriter binaryWriter)
    {
        if (binaryWriter == null)
        {
            return;
        }

        // Must mirror Load: the count first, then the flag.
        binaryWriter.Write(this.CurrentCompleteCount);
        binaryWriter.Write(this.IsCompleted);
    }

  // Private

    [SerializeField]
    private Type achievementType;

    [SerializeField]
    private string nameKey;

    [SerializeField]
    string descriptionKey;

    [SerializeField]
    private string andriodIdentifier;

    [SerializeField]
    private string appleIdentifier;

    [SerializeField]
    private int points = 25;

    /// <summary>
    /// With the default of 1, a single AddCountToComplete call completes the achievement.
    /// </summary>
    [SerializeField]
    private int countToComplete = 1;

    private void SetDefaultData()
    {
        this.CurrentCompleteCount = 0;
        this.IsCompleted = false;
    }
}
