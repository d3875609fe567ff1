/*
 * Waits a configured delay and, while a license manager exists, for its approval. It then acts
 * exactly once: it starts the first-time tutorial when there are no profiles, or otherwise loads a
 * configured scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class TryToStartTutorial : PropertiesCache
{
  // Public

    private LevelSettings.AllLevels LevelToLoadInsteadOfTutorial
    {
        get
        {
            return this.levelToLoadInsteadOfTutorial;
        }
    }

    private float TimeToLoadLevel
    {
        get
        {
            return this.timeToLoadLevel;
        }
    }

    private float TimeToLoadLevelLeft
    {
        get;
        set;
    }

    private bool IsLevelStarted
    {
        get;
        set;
    }

    /// <summary>
    /// Start.
    /// </summary>
    protected override void Start()
    {
        // Bazowa funkcjonalnosc.
        base.Start();

        // The countdown starts from the serialized delay of 3 seconds by default; at 60 frames per
        // second that is about 180 Update calls.
        this.TimeToLoadLevelLeft = this.TimeToLoadLevel;
    }

    /// <summary>
    /// Update.
    /// </summary>
    protected override void Update()
    {
        // Bazowa funkcjonalnosc.
        base.Update();

        // Keeps decrementing every frame, even after the level has started; the flag below stops
        // any repeat action.
        this.TimeToLoadLevelLeft -= Time.deltaTime;

        if (this.TimeToLoadLevelLeft > 0f)
        {
            return;
        }

        // Blocks only while a license manager exists and refuses; with no license manager, the
        // start goes ahead.
        if (CheckAndriodAppLicenseManager.Instance != null && !CheckAndriodAppLicenseManager.Instance.CanStartGame)
        {
            return;
        }

        if (this.IsLevelStarted)
        {
            return;
        }

        // Set before branching, so every later frame returns at the check above.
        this.IsLevelStarted = true;

        // The tutorial needs both managers present and zero profiles. If either manager is
        // missing, the fallback scene loads instead.
        if (TutorialManager.Instance != null && ProfileManager.Instance != null && ProfileManager.Instance.TotalProfilesCount == 0)
        {
            TutorialManager.Instance.StartTutorialMissionAtFirstTime();
        }
        else
        {
            this.LoadLevel(this.levelToLoadInsteadOfTutorial);
        }
    }

    /// <summary>
    /// Awake.
    /// </summary>
    protected override void Awake()
    {
        // Bazowa funkcjonalnosc.
        base.Awake();
    }

  // Private
    [SerializeField]
    private LevelSettings.AllLevels levelToLoadInsteadOfTutorial;

    [SerializeField]
    private float timeToLoadLevel = 3f;

    /// <summary>
    /// Level_None only logs. Because IsLevelStarted is already true, no later frame retries.
    /// </summary>
    private void LoadLevel(LevelSettings.AllLevels levelName)
    {
        if (levelName == LevelSettings.AllLevels.Level_None)
        {
            Debug.LogError("Level name ktory zostal przeslany to NONE");
            return;
        }

        SceneManager.LoadScene(levelName.ToString());
    }
}
