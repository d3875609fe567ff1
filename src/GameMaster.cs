/*
 * Central scene controller, exposed through a static Instance set in Awake. It drives Unity's
 * Time.timeScale for pause, freeze, information display and 2x/4x speeds, adjusts
 * Time.fixedDeltaTime to match, and announces pause, unpause and restart through GameplayActions.
 * It also picks the airplane and mission to spawn, falling back to inspector defaults, and loads
 * mission levels. It pauses the game when a built app loses focus.
 */
using UnityEngine;

public class GameMaster : PropertiesCache
{
    #region Enums

    /// <summary>
    /// Holds the last speed chosen by SetDefaultTimeScale, SetDoubleTimeScale or
    /// SetFourfoldTimeScale; pausing and freezing do not change it.
    /// </summary>
    public enum GameSpeed
    {
        SPEED_UP_X1 = 0,
        SPEED_UP_X2,
        SPEED_UP_X4,
    }

    #endregion

    #region Fields

    //inspector:
    [SerializeField]
    private AirplaneProperties defaultAirplaneToSpawn;
    [SerializeField]
    private string defaultMissionPropertiesToSpawnPath;

    //privates:
    private AirplaneProperties currentAirplaneToSpawn;
    private string currentMissionPropertiesToSpawnPath;

    #endregion

    #region Properties

    /// <summary>
    /// Assigned in Awake, so the last GameMaster to wake becomes the instance.
    /// </summary>
    public static GameMaster Instance
    {
        private set;
        get;
    }
    public bool GamePaused
    {
        get;
        set;
    }
    /// <summary>
    /// Frozen means timeScale is exactly 0, the value FreezeGame sets.
    /// </summary>
    public bool TimeFrozen
    {
        get { return Time.timeScale == GameFreezeTimeScaleValue; }
    }
    /// <summary>
    /// True for any scale below 1, including the frozen scale of 0.
    /// </summary>
    public bool SlowMotion
    {
        get { return Time.timeScale < 1F; }
    }
    public float StartFixedDeltaTime
    {
        get;
        set;
    }
    public GameSpeed CurrentGameSpeed
    {
        get;
        private set;
    }
    public AirplaneProperties CurrentAirplaneToSpawn
    {
        get { return currentAirplaneToSpawn != null ? currentAirplaneToSpawn : DefaultAirplaneToSpawn; }
        set { currentAirplaneToSpawn = value; }
    }
    public MissionProperties CurrentMissionPropertiesToSpawn
    {
        // Loaded through MissionManager on every read, so each access repeats the load.
        get { return MissionManager.Instance.LoadMissionFromResources(CurrentMissionPropertiesToSpawnPath); }
    }
    public string CurrentMissionPropertiesToSpawnPath
    {
        // A null or empty override path falls back to the inspector default.
        get { return !string.IsNullOrEmpty(currentMissionPropertiesToSpawnPath) ? currentMissionPropertiesToSpawnPath : DefaultMissionPropertiesToSpawnPath; }
        set { currentMissionPropertiesToSpawnPath = value; }
    }

    //privates:
    private AirplaneProperties DefaultAirplaneToSpawn
    {
        get { return defaultAirplaneToSpawn; }
    }
    private MissionProperties DefaultMissionPropertiesToSpawn
    {
        get { return MissionManager.Instance.LoadMissionFromResources(DefaultMissionPropertiesToSpawnPath); }
    }
    private string DefaultMissionPropertiesToSpawnPath
    {
        get { return defaultMissionPropertiesToSpawnPath; }
    }
    private float GameFreezeTimeScaleValue
    {
        get { return 0F; }
    }

    #endregion

    #region GameController

    /// <summary>
    /// Freezing sets timeScale to 0 but leaves fixedDeltaTime unchanged.
    /// </summary>
    public void PauseGame()
    {
        FreezeGame();
        GamePaused = true;

        GameplayActions.Instance.NotifyOnGamePaused();
    }
    public void ChooseControlScheme()
    {
        FreezeGame();

        GameplayActions.Instance.NotifyOnOnFirstSchemeChoose();
    }
    public void FreezeGame()
    {
        SetTimeScale(GameFreezeTimeScaleValue);
    }
    /// <summary>
    /// Unpausing first restores normal time; only then is the mission reported as failed and
    /// reloaded. The full header key is sent to analytics.
    /// </summary>
    public void RestartGame()
    {
        UnpauseGame();

        string missionHeaderKey = Instance.CurrentMissionPropertiesToSpawn.MissionHeaderKey;

        GoogleAnalyticsManager.Instance.NotifyOnMissionFail(missionHeaderKey.Substring(0, missionHeaderKey.Length));
        GameplayActions.Instance.NotifyOnGameRestart();

        StartCurrentMissionPropertiesLevelToLoad();
    }
    public void UnpauseGame()
    {
        SetDefaultTimeScale();
        GamePaused = false;

        GameplayActions.Instance.NotifyOnGameUnpaused();
    }
    public void SetDisplayInformationTimeScale()
    {
        SetTimeScale(GUISettings.Instance.InformationPopUpTimeScale);
        UpdateFixedDeltaTime();
    }
    public void SetPlayerMessageTimeScale()
    {
        SetTimeScale(GUISettings.Instance.PlayerMessageTimeScale);
        UpdateFixedDeltaTime();
    }
    public void SetDefaultTimeScale()
    {
        SetTimeScale(1F);
        UpdateFixedDeltaTime();
        CurrentGameSpeed = GameSpeed.SPEED_UP_X1;
    }
    /// <summary>
    /// Clears the pause flag directly; unlike UnpauseGame, it sends no unpause notification.
    /// </summary>
    public void SetDoubleTimeScale()
    {
        GamePaused = false;
        SetTimeScale(2F);
        UpdateFixedDeltaTime();
        CurrentGameSpeed = GameSpeed.SPEED_UP_X2;
    }
    public void SetFourfoldTimeScale()
    {
        GamePaused = false;
        SetTimeScale(4F);
        UpdateFixedDeltaTime();
        CurrentGameSpeed = GameSpeed.SPEED_UP_X4;
    }

    /// <summary>
    /// The world-map flag is consumed: it is cleared before loading, so only the next exit honours
    /// it.
    /// </summary>
    public void QuitFromMission(LevelSettings.AllLevels defaultExitLevel = LevelSettings.AllLevels.Level_101_MainMenu)
    {
        if (SceneFlagsManager.Instance.LoadWorldMapOnMissionExitFlag == true)
        {
            SceneFlagsManager.Instance.DisableLoadWorldMapOnMissionExitFlag();
            LevelLoader.Instance.LoadLevel(LevelSettings.Instance.WorldMap);
        }
        else
        {
            LevelLoader.Instance.LoadLevel(defaultExitLevel);
        }
    }
    /// <summary>
    /// Mission properties are resolved twice here, once for the analytics key and once for the
    /// level to load.
    /// </summary>
    public void StartCurrentMissionPropertiesLevelToLoad()
    {
        string missionHeaderKey = Instance.CurrentMissionPropertiesToSpawn.MissionHeaderKey;

        GoogleAnalyticsManager.Instance.NotifyOnMissionPlay(missionHeaderKey.Substring(0, missionHeaderKey.Length));
        LevelLoader.Instance.LoadLevel(Instance.CurrentMissionPropertiesToSpawn.LevelToLoad);

        InputSettings.Instance.PauseMenuDisplayed = true;
    }

    #endregion

    #region MonoBehavior callbacks

    protected override void Start()
    {
        base.Start();

        SetStartApplicationSettings();
    }
    protected override void Update()
    {
        base.Update();
    }
    /// <summary>
    /// The fixed step is recorded here, before any scale change, as the base that
    /// UpdateFixedDeltaTime scales from.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        Instance = this;
        StartFixedDeltaTime = Time.fixedDeltaTime;
    }
    /// <summary>
    /// Only a built app that loses focus is paused. It is not paused while the end-mission screen
    /// is pending or shown, when already paused, or when no GameGUIController exists.
    /// </summary>
    protected virtual void OnApplicationFocus(bool focusStatus)
    {
        if (Application.isEditor == true)
        {
            return;
        }

        if (SceneFlagsManager.Instance.IsWaitingForEndMissionScreenState == true)
        {
            return;
        }

        if ((PopUpManager.Instance.CurrentPopUpController is MissionSuccessScreenPopupController) ||
            (PopUpManager.Instance.CurrentPopUpController is MissionFailScreenPopupController))
        {
            return;
        }

        if (GamePaused == true)
        {
            return;
        }

        if (focusStatus == false && GameGUIController.Instance != null)
        {
            PauseGame();
        }
    }

    #endregion

    #region Utilities

    private void SetStartApplicationSettings()
    {
        // -1 is Unity's SleepTimeout.NeverSleep, which keeps the screen from dimming.
        Screen.sleepTimeout = -1;
    }
    private void SetTimeScale(float scale)
    {
        Time.timeScale = scale;
    }
    /// <summary>
    /// The scale is clamped to 0–1, so slow motion shrinks the physics step but speed-ups keep the
    /// base. For example, a base of 0.02 at scale 0.25 gives 0.005, while at scale 2 or 4 it stays
    /// 0.02.
    /// </summary>
    private void UpdateFixedDeltaTime()
    {
        float normolizedTimeScale = Mathf.Clamp01(Time.timeScale);
        Time.fixedDeltaTime = StartFixedDeltaTime * normolizedTimeScale;
    }

    #endregion
}
