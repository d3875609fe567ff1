/*
 * Tests the main menu's free-flight button and the unlock rule for missions. CreateManagers builds
 * two mission prefabs (free flight open from level 0 for CESSNA_172, rescue from level 5 for
 * CESSNA_340), the game's managers and one profile. Each test then starts from EngineLoop.Reset
 * and a fresh data folder before calling CreateManagers, so no state or save files carry over
 * between tests.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// Main-menu navigation and mission unlock rules.
[Collection("Engine")]
public class MenuTests
{
    /// <summary>
    /// These paths are both the Resources keys the prefabs are registered under and the paths
    /// MissionManager is given, so a mission's ResourcePath equals its constant.
    /// </summary>
    private const string FreeFlightPath = "Missions/FreeFlight";
    private const string RescuePath = "Missions/Rescue";

    // A mission prefab in Resources, as MissionManager loads it.
    private static void Mission(string path, int fromLevel, params AirplaneManager.AirplaneIdentifiers[] airplanes)
    {
        // Kept inactive so the MissionProperties component added below is a stored prefab, not a
        // live object in the scene.
        var prefab = new GameObject(path);
        prefab.SetActive(false);
        MissionProperties mission = prefab.AddComponent<MissionProperties>();
        SupportManagers.SetField(mission, "availableFromTheLevel", fromLevel);
        SupportManagers.SetField(mission, "requiredAirplanes", new List<AirplaneManager.AirplaneIdentifiers>(airplanes));
        // Registering under the path is what lets MissionManager find the mission by that path.
        Resources.Register(path, prefab);
    }

    private static AirplaneProperties Airplane(AirplaneManager.AirplaneIdentifiers identifier)
    {
        var prefab = new GameObject(identifier.ToString());
        prefab.SetActive(false);
        var properties = prefab.AddComponent<AirplaneProperties>();
        SupportManagers.SetField(properties, "airplaneIdentificationName", identifier);
        return properties;
    }

    private static void CreateManagers()
    {
        // Free flight needs level 0 and CESSNA_172; rescue needs level 5 and CESSNA_340, which the
        // second test relies on.
        Mission(FreeFlightPath, 0, AirplaneManager.AirplaneIdentifiers.CESSNA_172);
        Mission(RescuePath, 5, AirplaneManager.AirplaneIdentifiers.CESSNA_340);
        foreach (Component manager in new Component[]
        {
            SupportManagers.Create<GameplayActions>(), SupportManagers.Create<GameplayGUIActions>(), SupportManagers.Create<SaveLoadActions>(),
            SupportManagers.Create<GameplayInputActions>(), SupportManagers.Create<LevelSettings>(), SupportManagers.Create<LevelLoader>(),
            SupportManagers.Create<GameMaster>(), SupportManagers.Create<SceneFlagsManager>(), SupportManagers.Create<PlayerSettings>(),
            SupportManagers.Create<Player>(), SupportManagers.Create<ProfileManager>(),
            SupportManagers.Create<MissionManager>(m =>
            {
                SupportManagers.SetField(m, "freeFlightMissionPath", FreeFlightPath);
                // The airplane list's order sets the indexes used later: 0 is CESSNA_172 and 1 is
                // CESSNA_340.
                SupportManagers.SetField(m, "allMissionsPaths", new List<string> { FreeFlightPath, RescuePath });
            }),
            SupportManagers.Create<AirplaneManager>(m => SupportManagers.SetField(m, "allAirplanes", new List<AirplaneProperties>
            {
                Airplane(AirplaneManager.AirplaneIdentifiers.CESSNA_172), Airplane(AirplaneManager.AirplaneIdentifiers.CESSNA_340),
            })),
            SupportManagers.Create<InputSettings>(), SupportManagers.Create<ControlSchemeManager>(), SupportManagers.Create<GameSaveManager>(),
        })
        {
            // The free-flight test loads the loading scene, so the managers must survive the scene
            // change.
            Object.DontDestroyOnLoad(manager.gameObject);
        }
        // One frame runs the managers' start-up before a profile is added.
        EngineLoop.RunFrames(1);
        ProfileManager.Instance.AddNewProfileName("pilot");
    }

    /// <summary>
    /// Expects the hangar to be reached through the loading screen: the target level is stored as
    /// the hangar while the loading scene is the active one.
    /// </summary>
    [Fact]
    public void FreeFlightButtonSetsTheFlagsAndGoesToTheHangarThroughTheLoadingScreen()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        CreateManagers();
        var menu = new GameObject("MainMenu");
        menu.SetActive(false); // the menu's handlers only; its scene UI is not built here
        MainMenuGUIModel model = menu.AddComponent<MainMenuGUIModel>();

        model.GoToHangarToFreeFlight();
        // Three frames give the button's handler time to set the flags and load the loading scene.
        EngineLoop.RunFrames(3);

        Assert.True(SceneFlagsManager.Instance.EnableTakeOffButtonInHangarFlag);
        Assert.True(SceneFlagsManager.Instance.IsCurrentMissionFreeFlightModeFlag);
        Assert.Equal(FreeFlightPath, MissionManager.Instance.LastSelectedMissionPropertiesData.ResourcePath);
        // The hangar is only queued in the loader; the scene actually loaded is the loading screen
        // checked next.
        Assert.Equal(LevelSettings.AllLevels.Level_104_Hangar, LevelLoader.Instance.LevelToLoad);
        Assert.Equal("Level_102_LoadingScene", SceneManager.GetActiveScene().name);
    }

    /// <summary>
    /// Walks the rescue mission through both conditions. It stays blocked while the level is too
    /// low, and again with the wrong airplane, and can start only once both conditions hold.
    /// </summary>
    [Fact]
    public void MissionMayStartOnlyWhenUnlockedByLevelAndFlownWithARequiredAirplane()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        CreateManagers();
        // Index 0 in the airplane list is CESSNA_172, the airplane free flight requires.
        AirplaneManager.Instance.AddAirplaneToPurchased(0);
        AirplaneManager.Instance.SetLastUsedAirplane(0); // a CESSNA_172 equipped
        var missions = new GameObject("Missions");
        missions.SetActive(false);
        MissionSelectionGUIModel selection = missions.AddComponent<MissionSelectionGUIModel>();
        MissionPropertiesData freeFlight = MissionManager.Instance.GetMissionPropertiesDataByPath(FreeFlightPath);
        MissionPropertiesData rescue = MissionManager.Instance.GetMissionPropertiesDataByPath(RescuePath);

        // Free flight needs level 0, which a new profile already has, and the equipped CESSNA_172
        // matches.
        Assert.True(selection.CanStartCurrentSelectedMission(freeFlight));
        Assert.True(rescue.IsLocked);
        Assert.False(selection.CanStartCurrentSelectedMission(rescue)); // level 5 needed

        while (Player.Instance.CurrentLevel < 5) Player.Instance.AddXP(500);

        // The XP loop runs until level 5, which unlocks rescue.
        Assert.False(rescue.IsLocked);
        Assert.False(selection.CanStartCurrentSelectedMission(rescue)); // still the wrong airplane
        // Index 1 is CESSNA_340, rescue's required airplane; it is bought and then equipped, and
        // the check passes.
        AirplaneManager.Instance.AddAirplaneToPurchased(1);
        AirplaneManager.Instance.SetLastUsedAirplane(1);
        Assert.True(selection.CanStartCurrentSelectedMission(rescue));
    }
}
