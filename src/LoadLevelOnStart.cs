using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Typically attached to any entity, this will load a specified level at the start
/// of runtime.
/// </summary>
public class LoadLevelOnStart : PropertiesCache
{
  // Public

    private LevelSettings.AllLevels CustomLevelToLoad
    {
        get
        {
            return this.customLevelToLoad;
        }
    }

    /// <summary>
    /// Start.
    /// </summary>
    protected override void Start()
    {
        // Bazowa funkcjonalnosc.
        base.Start();

        this.LoadLevel(this.customLevelToLoad);
    }

    /// <summary>
    /// Update.
    /// </summary>
    protected override void Update()
    {
        // Bazowa funkcjonalnosc.
        base.Update();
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

    /// <summary>
    /// Zmienna do wyboru z jakim levelem nastepi zaladowanie sceny.
    /// </summary>
    [SerializeField]
    private LevelSettings.AllLevels customLevelToLoad;

    /// <summary>
    /// Laduje level z listy.
    /// </summary>
    /// <param name="levelName">levelName.</param>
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
