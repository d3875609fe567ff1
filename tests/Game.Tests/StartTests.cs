// The start, the licence check, the loading screen, the flight level's spawner,
// pause/restart, and a mission's success on the host's own preloader (host/Program.cs).
// The managers are created as the preloader creates them and kept across levels; a level that loads
// holds what the game's scene would: the loading screen's own classes, a flight level's MissionSpawner.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

[Collection("Engine")]
public class StartTests
{
    private const string MissionPath = "Missions/FirstFlight";
    private const string AirplanePath = "Airplanes/Cessna340";
    private const LevelSettings.AllLevels MissionLevel = LevelSettings.AllLevels.Level_205_AtlantaGame;
    private const string Tip = "LOADING_TIP";

    // ---------------------------------------------------------------- scene set-up

    private static GameObject prefabs;
    private static List<string> loadedLevels;

    // The preloader's global managers in its order, then the first frame (Awake, Start: saved data is loaded).
    private static void StartPreloader()
    {
        loadedLevels = new List<string>();
        SceneManager.sceneLoaded += (scene, mode) => CreateLevel(scene.name);
        SceneManager.LoadScene(LevelSettings.AllLevels.Level_003_Preloader.ToString());
        EngineLoop.RunFrames(1);
        prefabs = new GameObject("Prefabs"); // like assets: never active, so their Awake never runs
        prefabs.SetActive(false);
        Object.DontDestroyOnLoad(prefabs);
        AirplaneProperties cessna = AirplaneAndMission();
        var languages = new Language[Enum.GetNames(typeof(LanguageManager.Languages)).Length];
        for (int i = 0; i < languages.Length; i++) languages[i] = new Language();

        Global<GameplayActions>();
        Global<GameplayGUIActions>();
        Global<SaveLoadActions>();
        Global<GameplayInputActions>();
        Global<LevelSettings>();
        Global<LevelLoader>();
        Global<GameMaster>();
        Global<SceneFlagsManager>();
        Global<PlayerSettings>();
        Global<Player>();
        Global<ProfileManager>();
        Global<LanguageManager>(m => m.LanguageCollection = languages);
        Global<MissionManager>(m => SupportManagers.SetField(m, "allMissionsPaths", new List<string> { MissionPath }));
        Global<AirplaneCustomizationManager>();
        Global<AirplaneManager>(m => SupportManagers.SetField(m, "allAirplanes", new List<AirplaneProperties> { cessna }));
        Global<TutorialManager>(m => SupportManagers.SetField(m, "tutorialMissionPropertiesForFirstTimePath", MissionPath));
        Global<PopUpManager>(m => SupportManagers.SetField(m, "informationPopUp", InformationPopUp()));
        Global<ServerTimeManager>();
        Global<GUISettings>();
        Global<GameCenterSocialDataManager>();
        Global<GoogleAnalyticsManager>();
        Global<InputSettings>();
        Global<ControlSchemeManager>();
        Global<AirplanesMaster>();
        Global<GameSaveManager>();
        EngineLoop.RunFrames(1);
    }

    private static T Global<T>(Action<T> configure = null) where T : Component
    {
        T manager = SupportManagers.Create(configure);
        Object.DontDestroyOnLoad(manager.gameObject);
        return manager;
    }

    // The preloader's own scene objects; the licence manager only where the test is about it.
    private static void StartPreloaderScene(bool withLicenceCheck)
    {
        SupportManagers.Create<TryToStartTutorial>(t => SupportManagers.SetField(t, "levelToLoadInsteadOfTutorial", LevelSettings.AllLevels.Level_103_PlayerProfile));
        if (withLicenceCheck) SupportManagers.Create<CheckAndriodAppLicenseManager>();
    }

    private static void CreateLevel(string level)
    {
        loadedLevels.Add(level);
        if (level == LevelSettings.AllLevels.Level_102_LoadingScene.ToString())
        {
            SupportManagers.Create<SceneLoaderGUIController>(c =>
            {
                GameObject screen = c.gameObject;
                screen.AddComponent<ScreenFadeController>();
                screen.AddComponent<SceneLoaderGUIModel>();
                var view = screen.AddComponent<SceneLoaderGUIView>();
                SupportManagers.SetField(view, "tipLabel", Child<Text>(screen, "Tip"));
                SupportManagers.SetField(view, "imageLayouts", new[] { Child<LoadingScreenImageLayout>(screen, "Layout") });
                SupportManagers.SetField(view, "androidLoadingIndicator", Child<Image>(screen, "Android").gameObject);
                SupportManagers.SetField(view, "iOSLoadingIndicator", Child<Image>(screen, "IOS").gameObject);
                SupportManagers.SetField(c, "tipsLocalizationKeys", new[] { Tip });
            });
        }
        else if (level == MissionLevel.ToString())
        {
            Transform land = new GameObject("StartPoint0").transform, runway = new GameObject("StartPoint1").transform;
            runway.position = new Vector3(100f, 5f, -200f);
            SupportManagers.Create<MissionSpawner>(s =>
            {
                SupportManagers.SetField(s, "startPoints", new List<Transform> { land, runway });
                SupportManagers.SetField(s, "waterStartPoints", new List<Transform> { land, land });
            });
        }
    }

    // The mission (from start point 1, half speed, gear up, one mission component) and the airplane model it flies,
    // with a landing gear system to spawn; both registered in Resources.
    private static AirplaneProperties AirplaneAndMission()
    {
        var airplane = Prefab<AirplaneController>("Cessna340Model");
        SupportManagers.SetField(airplane, "isControlledByThePlayer", true);
        SupportManagers.SetField(airplane, "landingGearSystemToSpawn", Prefab<LandingGearSystem>("LandingGearSystem"));
        airplane.gameObject.AddComponent<Rigidbody>();
        Resources.Register(AirplanePath, airplane.gameObject);

        var mission = Prefab<MissionProperties>("FirstFlight");
        SupportManagers.SetField(mission, "levelToLoad", MissionLevel);
        SupportManagers.SetField(mission, "startPointIndex", 1);
        SupportManagers.SetField(mission, "startPercentSpeed", 0.5f);
        SupportManagers.SetField(mission, "isGearDownOnStart", false);
        SupportManagers.SetField(mission, "missionComponentsToSpawn", new List<GameObject> { Prefab<Transform>("MissionGraph").gameObject });
        Resources.Register(MissionPath, mission.gameObject);

        var properties = Prefab<AirplaneProperties>("CESSNA_340");
        SupportManagers.SetField(properties, "airplaneIdentificationName", AirplaneManager.AirplaneIdentifiers.CESSNA_340);
        SupportManagers.SetField(properties, "airplaneGameModelPath", AirplanePath);
        return properties;
    }

    // The information pop-up as its code looks it up: controller, model, view with message/header texts, window fader.
    private static InformationPopUpController InformationPopUp()
    {
        var popUp = Prefab<ScreenFadeController>("InformationPopUp");
        popUp.gameObject.AddComponent<PopUpModel>();
        var view = popUp.gameObject.AddComponent<PopUpView>();
        var controller = popUp.gameObject.AddComponent<InformationPopUpController>();
        SupportManagers.SetField(controller, "popUpWindowController", popUp);
        SupportManagers.SetField(view, "popUpMessageText", Child<Text>(popUp.gameObject, "Message"));
        SupportManagers.SetField(view, "popUpHeaderText", Child<Text>(popUp.gameObject, "Header"));
        return controller;
    }

    private static T Prefab<T>(string name) where T : Component
    {
        var prefab = new GameObject(name);
        prefab.transform.SetParent(prefabs.transform);
        return prefab.GetComponent<T>() ?? prefab.AddComponent<T>();
    }

    private static T Child<T>(GameObject parent, string name) where T : Component
    {
        var child = new GameObject(name);
        child.transform.SetParent(parent.transform);
        return child.AddComponent<T>();
    }

    private static string ActiveLevel()
    {
        return SceneManager.GetActiveScene().name;
    }

    private static bool RunUntilLevel(LevelSettings.AllLevels level)
    {
        return EngineLoop.RunUntil(() => ActiveLevel() == level.ToString(), 10f);
    }

    // What the hangar's start button does (HangarGUIModel.StartMission), then the frames until the airplane has started.
    private static AirplaneController StartMission()
    {
        GameMaster.Instance.CurrentMissionPropertiesToSpawnPath = MissionPath;
        GameMaster.Instance.CurrentAirplaneToSpawn = AirplaneManager.Instance.GetAirplaneByIdentifier(AirplaneManager.AirplaneIdentifiers.CESSNA_340);
        GameMaster.Instance.StartCurrentMissionPropertiesLevelToLoad();
        Assert.True(RunUntilLevel(MissionLevel));
        EngineLoop.RunFrames(2);
        return AirplanesMaster.Instance.PlayerAirplane;
    }

    // ---------------------------------------------------------------- the first level

    [Fact]
    public void FirstRunStartsTheTutorialMissionsLevelAndASavedProfileTheProfileLevel()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        StartPreloader();
        StartPreloaderScene(false);

        EngineLoop.RunSeconds(2.9f);
        Assert.Equal("Level_003_Preloader", ActiveLevel()); // waits timeToLoadLevel (3 s)
        Assert.True(RunUntilLevel(MissionLevel));
        Assert.Equal(MissionPath, GameMaster.Instance.CurrentMissionPropertiesToSpawnPath);
        Assert.Equal(AirplaneManager.AirplaneIdentifiers.CESSNA_340, GameMaster.Instance.CurrentAirplaneToSpawn.AirplaneIdentificationName);

        ProfileManager.Instance.AddNewProfileName("pilot");
        GameSaveManager.Instance.SaveGlobalData();
        EngineLoop.Reset(); // the app is started again, with the saved profile
        StartPreloader();
        StartPreloaderScene(false);

        Assert.True(RunUntilLevel(LevelSettings.AllLevels.Level_103_PlayerProfile));
        Assert.DoesNotContain(LevelSettings.AllLevels.Level_102_LoadingScene.ToString(), loadedLevels); // a plain load
    }

    // ---------------------------------------------------------------- the licence check

    [Fact]
    public void RefusedLicenceKeepsThePreloaderShowsLicensingFailureAndDismissingItQuits()
    {
        Assert.False(string.IsNullOrEmpty(Environment.GetEnvironmentVariable("http_proxy")),
            "http_proxy is not set: start stubs/TimeServer and set http_proxy=http://127.0.0.1:PORT (as .ci/run does)");
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        StartPreloader();
        // The licence manager reads the server connection in its Start: the time server has answered by then.
        Stopwatch clock = Stopwatch.StartNew();
        while (!ServerTimeManager.Instance.HaveServerConection && clock.Elapsed.TotalSeconds < 10)
        {
            EngineLoop.RunFrames(1);
            Thread.Sleep(5);
        }
        StartPreloaderScene(true);

        EngineLoop.RunSeconds(10f);

        Assert.False(CheckAndriodAppLicenseManager.Instance.CanStartGame);
        Assert.Equal("Level_003_Preloader", ActiveLevel());
        Assert.Equal(new[] { "Level_003_Preloader" }, loadedLevels);
        PopUpController popUp = PopUpManager.Instance.CurrentPopUpController;
        Assert.Equal("LICENSING_FAILURE", popUp.GetPopUpMessageText().text);
        Assert.NotEqual(1023, PlayerPrefs.GetInt("CurrentLicenseProgressConnectionState"));

        popUp.HidePopUpWindowWithSuccess(); // the pop-up's button
        Assert.True(EngineLoop.QuitRequested);
    }

    // ---------------------------------------------------------------- the loading screen

    [Fact]
    public void LoadLevelShowsATipAndEndsInTheTargetLevel()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        StartPreloader();
        Time.timeScale = 0.5f;

        LevelLoader.Instance.LoadLevel(LevelSettings.AllLevels.Level_104_Hangar);
        Assert.True(RunUntilLevel(LevelSettings.AllLevels.Level_102_LoadingScene));
        Assert.Equal(LevelSettings.AllLevels.Level_104_Hangar, LevelLoader.Instance.LevelToLoad);
        Assert.Equal(1f, Time.timeScale);
        EngineLoop.RunFrames(1);
        Assert.Equal(Tip, SceneLoaderGUIController.Instance.GetComponentInChildren<Text>().text);

        Assert.True(RunUntilLevel(LevelSettings.AllLevels.Level_104_Hangar));
        EngineLoop.RunSeconds(2f); // the screen waits loaded frames, fades out and goes
        Assert.Null(Object.FindObjectOfType<SceneLoaderGUIController>());
        Assert.Equal(new[] { "Level_003_Preloader", "Level_102_LoadingScene", "Level_104_Hangar" }, loadedLevels);
    }

    // ---------------------------------------------------------------- the flight level's spawner

    [Fact]
    public void SpawnerPutsTheChosenAirplaneWithItsSystemsAndTheMissionsComponentsInTheLevel()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        StartPreloader();
        var notifications = new List<string>();
        GameplayActions.Instance.OnMissionSpawn += () => notifications.Add("spawn");
        GameplayActions.Instance.OnSetStartSettings += () => notifications.Add("start settings");
        GameplayActions.Instance.OnEndSpawnScene += () => notifications.Add("end");

        AirplaneController airplane = StartMission();

        Assert.NotNull(airplane);
        Assert.InRange(Vector3.Distance(new Vector3(100f, 5f, -200f), airplane.transform.position), 0f, 0.1f); // start point 1
        Assert.False(airplane.CurrentLandingGearSystem.IsGearDown); // the mission's gear state
        Assert.Same(airplane.transform, airplane.CurrentLandingGearSystem.transform.parent);
        Assert.NotNull(GameObject.Find("MissionGraph(Clone)"));
        Assert.Equal(new[] { "spawn", "start settings", "end" }, notifications);
    }

    // ---------------------------------------------------------------- the host's preloader ends a mission

    [Fact]
    public void TheHostsPreloaderKeepsFlightTunnelManagerAndAMissionSuccessShowsItsScreenAndPaysItsEarnings()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        Program.LoadPreloader();
        EngineLoop.RunFrames(1);
        int money = Player.Instance.TotalMoney;

        TutorialManager.Instance.StartTutorialMissionAtFirstTime(); // the first run's mission
        Assert.True(RunUntilLevel(LevelSettings.AllLevels.Level_201_HawaiiGame));
        Assert.True(FlightTunnelManager.Instance != null); // kept across levels: its flights are saved with the profile
        new GameObject("MissionGraph").AddComponent<Component_MissionSuccessAfterGraphEnable_Component>();
        EngineLoop.RunSeconds(1f);

        var screen = Assert.IsType<MissionSuccessScreenPopupController>(PopUpManager.Instance.CurrentPopUpController);
        int earned = Player.Instance.CurrentMissionMoney;
        Assert.True(earned > 0);
        screen.HidePopUpWindowWithSuccess(); // its continue button
        Assert.Equal(money + earned, Player.Instance.TotalMoney);
    }

    // ---------------------------------------------------------------- pause, unpause, restart

    [Fact]
    public void PauseFreezesTheAirplaneUnpauseRestoresAndRestartReloadsTheLevel()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        StartPreloader();
        AirplaneController airplane = StartMission();
        Rigidbody body = airplane.GetComponent<Rigidbody>();
        EngineLoop.RunSeconds(3f); // the mission clock runs

        GameMaster.Instance.PauseGame();
        Assert.Equal(0f, Time.timeScale);
        Assert.True(GameMaster.Instance.GamePaused);
        Assert.True(body.isKinematic);

        GameMaster.Instance.UnpauseGame();
        Assert.Equal(1f, Time.timeScale);
        Assert.False(body.isKinematic);

        GameMaster.Instance.RestartGame();
        Assert.True(RunUntilLevel(LevelSettings.AllLevels.Level_102_LoadingScene));
        Assert.True(RunUntilLevel(MissionLevel));
        EngineLoop.RunFrames(2);
        Assert.Equal(2, loadedLevels.FindAll(l => l == MissionLevel.ToString()).Count);
        Assert.True(airplane == null); // the old level's airplane is gone, a new one is spawned
        Assert.True(AirplanesMaster.Instance.PlayerAirplane != null);
        Assert.InRange(MissionManager.Instance.CurrentMissionTime, 0f, 0.1f); // the clock starts again
    }
}
