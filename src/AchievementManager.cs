/*
 * Singleton component that owns the achievement list, routes gameplay events and per-frame checks
 * into it, and saves through GameSaveManager after each change. Awake publishes Instance and
 * enables the ground-speed check. Start subscribes to GameplayActions events, and OnDestroy
 * unsubscribes and stops coroutines. Load and Save walk the list in order, so each entry's record
 * position in the stream is its list index; reordering the list changes which record each entry
 * reads. Load finishes by reporting every completed achievement to SocialDataManager.
 */
using System;
using System.IO;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AchievementManager : PropertiesCache, ISave
{
  // Public

    /// <summary>
    /// Property Instance. Uwaga: Property jest ustawiony na public jedynie do odczytu.
    /// </summary>
    public static AchievementManager Instance
    {
        get;
        private set;
    }

    /// <summary>
    /// Every incomplete entry whose type matches is advanced, so several entries sharing a type
    /// each gain the value. A save is issued once per matched entry, not once per call.
    /// </summary>
    public void AchievementAddValue(AchievementData.Type type, int value = 1)
    {
        foreach (AchievementData achievement in this.AchievementCollection)
        {
            if (achievement.AchievementType == type && !achievement.IsCompleted)
            {
                achievement.AddCountToComplete(value);

                SocialDataManager.Instance.UnlockAchievement(achievement);

                if (achievement.IsCompleted)
                {
                    Debug.Log(type + "  COMPLETE");
                }
                else
                {
                    Debug.Log(type + "  " + achievement.CurrentCompleteCount + "/" + achievement.CountToComplete);
                }

                GameSaveManager.Instance.SaveAchievementManager();
            }
        }
    }

    /// <summary>
    /// Clears local progress, asks the social manager to reset its side, then saves the zeroed
    /// state.
    /// </summary>
    public void ResetAllAchievementsStatus()
    {
        foreach (AchievementData achievement in this.AchievementCollection)
        {
            achievement.ResetAchievementStatus();
        }

        SocialDataManager.Instance.ResetAchievementStatus();
        GameSaveManager.Instance.SaveAchievementManager();
    }

    /// <summary>
    /// Each AchievementData.Load catches its own read errors. A short stream therefore leaves the
    /// later entries at zero and false instead of breaking out of this loop.
    /// </summary>
    public void Load(BinaryReader binaryReader)
    {
        if (binaryReader == null)
        {
            return;
        }

        this.SetDefaultData();

        try
        {
            foreach (AchievementData achievement in this.AchievementCollection)
            {
                achievement.Load(binaryReader);
            }
        }
        catch (Exception e)
        {
            // The log comes only from exceptions outside the per-entry reads; the synchronization
            // below still runs afterwards.
            Debug.Log("[AchievementManager] zostanie uzupelniony domyslnymi wartosciami.  [" + e.Message + "]");
        }

        // UWAGA: To sprawdzenie musi odbyc sie na koncu!
        this.AchievementSynchronizationWithSocialDataManager();
    }

    public void Save(BinaryWriter binaryWriter)
    {
        if (binaryWriter == null)
        {
            return;
        }
        foreach (AchievementData achievement in this.AchievementCollection)
        {
            achievement.Save(binaryWriter);
        }
    }

    /// <summary>
    /// Start.
    /// </summary>
    protected override void Start()
    {
        // Bazowa funkcjonalnosc.
        base.Start();

        // These subscriptions are paired one-for-one with the removals in DetachFromEvents, called
        // from OnDestroy.
        this.AttachToEvents();
    }

    /// <summary>
    /// Update.
    /// </summary>
    protected override void Update()
    {
        // Bazowa funkcjonalnosc.
        base.Update();

        // Runs every frame, but does nothing after the target speed has been reached once.
        this.TryToAchieveObtainTargetGroundSpeed();
    }

    /// <summary>
    /// Awake.
    /// </summary>
    protected override void Awake()
    {
        // Bazowa funkcjonalnosc.
        base.Awake();

        // Initialize.
        AchievementManager.Instance = this;

        // Enables ground-speed polling. Nothing else sets the flag back to true, so once it fires,
        // polling stays off for the life of this component, even across
        // ResetAllAchievementsStatus.
        this.SetDefaultData();
    }

    /// <summary>
    /// OnDestroy.
    /// </summary>
    protected virtual void OnDestroy()
    {
        this.DetachFromEvents();
    }

    private List<AchievementData> AchievementCollection
    {
        get
        {
            return this.achievementCollection;
        }
        set
        {
            this.achievementCollection = value;
        }
    }

    private float TargetGroundSpeedInKnots
    {
        get
        {
            return this.targetGroundSpeedInKnots;
        }
    }

    private float RelativeAltitudeToHaveTakeOffStatus
    {
        get
        {
            return this.relativeAltitudeToHaveTakeOffStatus;
        }
    }

    private bool UpdateCheckingGroundSpeed
    {
        get;
        set;
    }

    // Private

    [SerializeField]
    private List<AchievementData> achievementCollection = new List<AchievementData>();

    /// <summary>
    /// Compared with GroundSpeedInKnots using &gt;=, so exactly 300 counts as reached.
    /// </summary>
    [SerializeField]
    private float targetGroundSpeedInKnots = 300f;

    /// <summary>
    /// Compared with RelativeHeightInFeets using a strict &gt;, so the player airplane must be
    /// above 50 to count as airborne.
    /// </summary>
    [SerializeField]
    private float relativeAltitudeToHaveTakeOffStatus = 50f;

    /// <summary>
    /// Sends every already-completed achievement to the social manager again, so its state matches
    /// the loaded local progress; skipped when no social manager exists.
    /// </summary>
    private void AchievementSynchronizationWithSocialDataManager()
    {
        if (SocialDataManager.Instance == null)
        {
            return;
        }

        foreach (AchievementData achievement in this.AchievementCollection)
        {
            if (achievement.IsCompleted)
            {
                SocialDataManager.Instance.UnlockAchievement(achievement);
            }
        }
    }

    private void AttachToEvents()
    {
        GameplayActions.Instance.OnMissionSuccess += this.TryToAddMissionPropertiesAchievementOnSuccess;
        GameplayActions.Instance.OnAirplanePurchaseSuccessful += this.TryToAchieveBuyPlane;
        GameplayActions.Instance.OnHaveAllAirplanesTypes += this.TryToAchieveAllTypesOfAirplanes;
        GameplayActions.Instance.OnAirplaneSpawn += this.TryToStartCheckingAchieveFlyF16;
    }

    /// <summary>
    /// Besides removing the handlers, this stops the fighter take-off watcher, so it cannot award
    /// after the component is destroyed.
    /// </summary>
    private void DetachFromEvents()
    {
        GameplayActions.Instance.OnMissionSuccess -= this.TryToAddMissionPropertiesAchievementOnSuccess;
        GameplayActions.Instance.OnAirplanePurchaseSuccessful -= this.TryToAchieveBuyPlane;
        GameplayActions.Instance.OnHaveAllAirplanesTypes -= this.TryToAchieveAllTypesOfAirplanes;
        GameplayActions.Instance.OnAirplaneSpawn -= this.TryToStartCheckingAchieveFlyF16;

        // UWAGA: Zatrzymujemy wszystkie coroutines!
        this.StopAllCoroutines();
    }

    private void SetDefaultData()
    {
        this.UpdateCheckingGroundSpeed = true;
    }

    /// <summary>
    /// Each guard returns silently, so the check waits through frames with no player airplane or no
    /// flying system and resumes when they appear.
    /// </summary>
    private void TryToAchieveObtainTargetGroundSpeed()
    {
        if (!this.UpdateCheckingGroundSpeed)
        {
            return;
        }

        if (AirplanesMaster.Instance.PlayerAirplane == null)
        {
            return;
        }

        if (AirplanesMaster.Instance.PlayerAirplane.CurrentFlyingSystem == null)
        {
            return;
        }

        // A ground speed of 305 against 300 passes. The flag is cleared before the award, so only
        // this one call adds progress.
        if (AirplanesMaster.Instance.PlayerAirplane.CurrentFlyingSystem.GroundSpeedInKnots >= this.TargetGroundSpeedInKnots)
        {
            this.UpdateCheckingGroundSpeed = false;
            this.AchievementAddValue(AchievementData.Type.OBTAIN_TARGET_GROUND_SPEED, 1);
        }
    }

    private void TryToAchieveBuyPlane(AirplaneProperties airplane)
    {
        this.AchievementAddValue(AchievementData.Type.BUY_PLANE, 1);
    }

    private void TryToAddMissionPropertiesAchievementOnSuccess()
    {
        // The achievement type comes from the current mission's properties, so which achievement
        // advances depends on that mission's data.
        this.AchievementAddValue(GameMaster.Instance.CurrentMissionPropertiesToSpawn.AchievementToAddOnComplete, 1);
    }

    private void TryToAchieveAllTypesOfAirplanes()
    {
        this.AchievementAddValue(AchievementData.Type.HAVE_ALL_AIRPLANE_TYPES, 1);
    }

    /// <summary>
    /// StopAllCoroutines runs first so that a repeated spawn restarts the watcher instead of
    /// running two at once. It stops every coroutine on this component, not only this one.
    /// </summary>
    private void TryToStartCheckingAchieveFlyF16()
    {
        if (GameMaster.Instance.CurrentAirplaneToSpawn.AirplaneIdentificationName == AirplaneManager.AirplaneIdentifiers.GENERAL_DYNAMICS_F_16_FIGHTING_FALCON)
        {
            this.StopAllCoroutines();
            this.StartCoroutine(this.TryToAchieveFlyF16OnPlaneTakeOff());
        }
    }

    /// <summary>
    /// Polls once per frame. It ends without any award if the player airplane disappears, and
    /// awards once when the relative height first exceeds the threshold.
    /// </summary>
    private IEnumerator TryToAchieveFlyF16OnPlaneTakeOff()
    {
        while (true)
        {
            if (AirplanesMaster.Instance.PlayerAirplane == null)
            {
                yield break;
            }

            if (AirplanesMaster.Instance.PlayerAirplane.CurrentFlyingSystem != null && AirplanesMaster.Instance.PlayerAirplane.CurrentFlyingSystem.RelativeHeightInFeets > this.RelativeAltitudeToHaveTakeOffStatus)
            {
                this.AchievementAddValue(AchievementData.Type.FLY_FIGHTING_FALCON, 1);
                break;
            }
            yield return null;
        }
    }
}
