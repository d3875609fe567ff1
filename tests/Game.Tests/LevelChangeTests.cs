using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[Collection("Engine")]
public class LevelChangeTests
{
    [Fact]
    public void LoadLevelGoesThroughTheLoadingSceneAndRemembersTheLevel()
    {
        EngineLoop.Reset();
        GameObject managers = new GameObject("Managers");
        managers.AddComponent<LevelSettings>();
        managers.AddComponent<GameMaster>();
        managers.AddComponent<LevelLoader>();
        Object.DontDestroyOnLoad(managers);
        EngineLoop.RunFrames(1);
        Time.timeScale = 0.5f;

        LevelLoader.Instance.LoadLevel(LevelSettings.AllLevels.Level_104_Hangar);
        EngineLoop.RunFrames(5);

        Assert.Equal("Level_102_LoadingScene", SceneManager.GetActiveScene().name);
        Assert.Equal(LevelSettings.AllLevels.Level_104_Hangar, LevelLoader.Instance.LevelToLoad);
        Assert.Equal(1f, Time.timeScale);
        Assert.True(managers != null);
    }
}
