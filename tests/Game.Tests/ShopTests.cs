/*
 * Runs the game's shop and online-service code through whole-app scenarios. Each test resets the
 * engine loop and usually points saves at a fresh data folder. It then builds the preloader's
 * managers with CreateManagers, acts as the player would, and checks money, save files, pop-ups
 * and service state. Every manager is made through Kept so it survives the scene loads that the
 * rating prompt and the cloud restore trigger. Pop-ups are answered with AnswerPopUp, and the menu
 * helpers call it in a loop until PopUpManager shows none. SavedMoney restarts the app with fewer
 * managers, so the money it returns comes from the save files and not from memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// In-app purchases, cloud save, achievements, leaderboards, analytics and rate-app prompt.
[Collection("Engine")]
public class ShopTests
{
    // ---------------------------------------------------------------- scene set-up

    // The preloader's global objects in its order, kept across loads, with the pop-ups PopUpManager holds.
    private static void CreateManagers(Action<PurchaseManager> purchases = null, bool signIn = true, bool askTimeServer = false)
    {
        // Makes one Language per enum value, so indexing by any LanguageManager.Languages value
        // stays in range. Only English gets a CSV, and that CSV is a header row that LinesToSkip =
        // 1 skips, so no texts load and pop-ups show their keys (see the not-logged-in test).
        var languages = new Language[Enum.GetNames(typeof(LanguageManager.Languages)).Length];
        for (int i = 0; i < languages.Length; i++) languages[i] = new Language();
        languages[(int)LanguageManager.Languages.ENGLISH].LanguageSettings = new[] { new CSVImportSettings { TextFile = new TextAsset("KEY,ENGLISH\n"), ColunmIndex = 1, LinesToSkip = 1 } };
        var prefabs = new GameObject("Prefabs"); // like assets: never active
        prefabs.SetActive(false);
        UnityEngine.Object.DontDestroyOnLoad(prefabs);
        // The three pop-up prefabs live under the inactive holder and are handed to PopUpManager's
        // private fields below by name.
        InformationPopUpController information = SupportGui.PopUpPrefab<InformationPopUpController, PopUpView>(prefabs.transform);
        ConfirmationPopUpController confirmation = SupportGui.PopUpPrefab<ConfirmationPopUpController, ConfirmationPopUpView>(prefabs.transform);
        PopUpController loading = SupportGui.PopUpPrefab<PopUpController, PopUpView>(prefabs.transform);

        // Created in the same order as the preloader, so each manager wakes with the same others
        // already present as in the game.
        Kept<GameplayActions>();
        Kept<GameplayGUIActions>();
        Kept<SaveLoadActions>();
        Kept<GameplayInputActions>();
        Kept<LevelSettings>();
        Kept<LevelLoader>();
        Kept<GameMaster>();
        Kept<SceneFlagsManager>();
        Kept<PlayerSettings>();
        Kept<Player>();
        Kept<ProfileManager>();
        Kept<LanguageManager>(m => { m.LanguageCollection = languages; m.CurrentLanguage = LanguageManager.Languages.ENGLISH; });
        Kept<ContentVersionManager>();
        Kept<PopUpManager>(m =>
        {
            SupportManagers.SetField(m, "informationPopUp", information);
            SupportManagers.SetField(m, "confirmationPopUp", confirmation);
            SupportManagers.SetField(m, "loadingActionPopUp", loading);
        });
        // The time server is asked only where its answer is the point (its own test does that): else the manager stays
        // still and reports a connection.
        ServerTimeManager time = Kept<ServerTimeManager>();
        // When disabled, the manager's Start and Update never run, so no request goes out.
        // GetProperty returns null if the name does not match the property exactly, and SetValue
        // would then throw.
        time.enabled = askTimeServer;
        if (!askTimeServer) typeof(ServerTimeManager).GetProperty("HaveServerConection").SetValue(time, true);
        Kept<GUISettings>();
        Kept<InputSettings>();
        Kept<ControlSchemeManager>();
        Kept<GoogleAnalyticsManager>();
        Kept<AdvertisementManager>();
        Kept<AndroidCloudSaveManager>(); // downloads the cloud save on sign-in
        // With signIn false, nothing asks for sign-in, which gives the not-logged-in cloud test
        // its state.
        if (signIn) Kept<GameCenterSocialDataManager>(); // asks for sign-in on Awake
        // A single achievement that completes at 2 landings, so one landing reads as 50% progress
        // in the achievements test.
        Kept<AchievementManager>(m => SupportManagers.SetField(m, "achievementCollection", new List<AchievementData>
        {
            Achievement(AchievementData.Type.SUCCESSFUL_LANDINGS, "ACH_MISSIONS", 2),
        }));
        Kept<OnlineRankingManager>();
        // PurchaseManager is created only when the test configures it; T is inferred from the
        // Action, so its in-app list is set through configure.
        if (purchases != null) Kept(purchases);
        Kept<GameSaveManager>();
        // Start; billing answers on the next frame, the time server in real time, the sign-in after two seconds (then
        // the cloud download it starts)
        if (askTimeServer) Assert.True(ServerTimeTests.RunFramesUntil(() => time.HaveServerConection, TimeSpan.FromSeconds(10)));
        // The extra 0.1 s puts the sign-in moment inside the run and not on its last step.
        EngineLoop.RunSeconds(UM_GameServiceManager.SignInSeconds + 0.1f);
        ProfileManager.Instance.AddNewProfileName("pilot");
    }

    /// <summary>
    /// Creates the component through SupportManagers.Create with the optional configure action,
    /// then marks its GameObject DontDestroyOnLoad so SceneManager.LoadScene does not remove it.
    /// </summary>
    private static T Kept<T>(Action<T> configure = null) where T : Component
    {
        T component = SupportManagers.Create(configure);
        UnityEngine.Object.DontDestroyOnLoad(component.gameObject);
        return component;
    }

    /// <summary>
    /// Fills the private fields of the AchievementData by name, the way the inspector would.
    /// </summary>
    private static AchievementData Achievement(AchievementData.Type type, string id, int count)
    {
        var achievement = new AchievementData();
        SupportManagers.SetField(achievement, "achievementType", type);
        SupportManagers.SetField(achievement, "appleIdentifier", id);
        SupportManagers.SetField(achievement, "countToComplete", count);
        return achievement;
    }

    /// <summary>
    /// removeAds switches the store type to NonConsumable and sets removeAdsOnSuccess; with money 0
    /// such an entry adds no coins.
    /// </summary>
    private static PurchaseManager.ConsumableInApp InApp(PurchaseManager.InAppNameType name, string storeId, int money, bool removeAds = false)
    {
        var inApp = new PurchaseManager.ConsumableInApp();
        SupportManagers.SetField(inApp, "inAppName", name);
        SupportManagers.SetField(inApp, "inAppType", removeAds ? AN_InAppType.NonConsumable : AN_InAppType.Consumable);
        SupportManagers.SetField(inApp, "inAppID", storeId);
        SupportManagers.SetField(inApp, "moneyToAddOnSuccess", money);
        SupportManagers.SetField(inApp, "removeAdsOnSuccess", removeAds);
        return inApp;
    }

    /// <summary>The player answers the pop-up on screen (yes = success), and its fade runs.</summary>
    private static string AnswerPopUp(bool yes)
    {
        // Needs a pop-up on screen, or this throws; the looping callers check for null first.
        PopUpController popUp = PopUpManager.Instance.CurrentPopUpController;
        string message = popUp.GetPopUpMessageText().text;
        if (yes) popUp.HidePopUpWindowWithSuccess(); else popUp.HidePopUpWindowWithFail();
        // One second lets the hide fade finish, so any queued pop-up has become current when the
        // caller checks again.
        EngineLoop.RunSeconds(1.0f);
        return message;
    }

    // The main menu's cloud button with more play time here than in the cloud: upload after a confirmation, then the
    // upload-done notices.
    private static void UploadFromTheMenu(MainMenuGUIModel menu)
    {
        // The first answer confirms the upload, the next second lets it run, and the loop then
        // dismisses every notice that follows.
        menu.PerformCloudSaveOperation();
        AnswerPopUp(true);
        EngineLoop.RunSeconds(1.0f);
        while (PopUpManager.Instance.CurrentPopUpController != null) AnswerPopUp(true);
    }

    // The menu's download of the cached cloud save, every question answered yes, restored in Level_002_CloudSaveLoader.
    private static void RestoreFromTheMenu(MainMenuGUIModel menu)
    {
        // The loop stops only once no pop-up remains, and by then the restore must have switched
        // to the loader scene.
        menu.TryToDownloadCloudSave();
        while (PopUpManager.Instance.CurrentPopUpController != null) AnswerPopUp(true);
        Assert.Equal("Level_002_CloudSaveLoader", SceneManager.GetActiveScene().name);
        new GameObject("CloudSaveLoader").AddComponent<CloudSaveLoader>(); // that scene's one object
        // Two frames let the added CloudSaveLoader run its start-up and apply the downloaded save.
        EngineLoop.RunFrames(2);
    }

    private static int SavedMoney()
    {
        // The data folder is not replaced here, so the managers rebuilt below load the files the
        // earlier run wrote.
        EngineLoop.Reset(); // the app is started again: the money read back from the save files
        CreateManagersWithoutNewProfile();
        return Player.Instance.TotalMoney;
    }

    /// <summary>
    /// Only the managers that load a profile's save; one frame lets that load happen.
    /// </summary>
    private static void CreateManagersWithoutNewProfile()
    {
        Kept<GameplayActions>();
        Kept<SaveLoadActions>();
        Kept<GameplayInputActions>();
        Kept<PlayerSettings>();
        Kept<Player>();
        Kept<ProfileManager>();
        Kept<GameSaveManager>();
        EngineLoop.RunFrames(1);
    }

    // ---------------------------------------------------------------- in-app purchases

    [Fact]
    public void UnpaidPurchaseCreditsNothingAndAPaidOneCreditsCoinsAndSavesThem()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        // Two products: a 5000-coin pack and a remove-ads item that adds no coins.
        CreateManagers(p => SupportManagers.SetField(p, "inAppsCollection", new List<PurchaseManager.ConsumableInApp>
        {
            InApp(PurchaseManager.InAppNameType.COINPACK01, "coins_01", 5000),
            InApp(PurchaseManager.InAppNameType.REMOVE_ADS, "remove_ads", 0, true),
        }));
        // The baseline includes whatever money a new profile starts with, so the checks below
        // compare deltas.
        int money = Player.Instance.TotalMoney;

        PurchaseManager.Instance.TryToBuyInAppSet(PurchaseManager.InAppNameType.COINPACK01); // billing stand-in: unpaid
        EngineLoop.RunSeconds(1.0f);

        Assert.Equal(money, Player.Instance.TotalMoney);
        Assert.True(PopUpManager.Instance.LastAddedPopUpControllerWithoutQueue == null); // the loading pop-up closed again
        Assert.False(AdvertisementManager.Instance.IsAdsRemoved);

        // Reset in finally, so a failing assert cannot leave later tests with paid purchases.
        UM_InAppPurchaseManager.PaidForTests = true; // tests only: the store takes the payment
        try
        {
            PurchaseManager.Instance.TryToBuyInAppSet(PurchaseManager.InAppNameType.COINPACK01);
            PurchaseManager.Instance.TryToBuyInAppSet(PurchaseManager.InAppNameType.REMOVE_ADS);
            EngineLoop.RunSeconds(1.0f);
        }
        finally { UM_InAppPurchaseManager.PaidForTests = false; }

        // Exactly +5000: the coin pack adds 5000 and remove-ads adds 0, so the second purchase
        // cannot show up in money.
        Assert.Equal(money + 5000, Player.Instance.TotalMoney);
        Assert.True(AdvertisementManager.Instance.IsAdsRemoved);
        // Must come last, because SavedMoney resets the engine and every object this test holds.
        Assert.Equal(money + 5000, SavedMoney());
    }

    // ---------------------------------------------------------------- cloud save

    [Fact]
    public void CloudSaveUploadedThenLocalChangeIsUndoneByTheDownload()
    {
        EngineLoop.Reset();
        // The folder is kept so the upload's file can be found under CloudSaves/GooglePlay.
        string folder = SupportManagers.UseFreshDataFolder();
        CreateManagers(); // signed in: the automatic download finds no save yet
        var menu = new GameObject("MainMenu").AddComponent<MainMenuGUIModel>();
        Player.Instance.AddMoney(300);
        int uploadedMoney = Player.Instance.TotalMoney;

        UploadFromTheMenu(menu);

        // Exactly one .data file: the upload writes a single save and leaves no stray copies.
        Assert.Single(Directory.GetFiles(Path.Combine(folder, "CloudSaves", "GooglePlay"), "*.data"));
        Assert.NotNull(CloudSaveManager.Instance.CachedCloudSaveData); // read back from the cloud after the upload

        // For example, an upload at M followed by a spend of 200 leaves M-200 locally; the restore
        // must bring back M.
        Player.Instance.AddMoney(-200);
        RestoreFromTheMenu(menu); // local progress is newer: overwritten after a second question

        Assert.Equal(uploadedMoney, Player.Instance.TotalMoney);
        // After the restore the game heads to the player profile screen.
        Assert.Equal(LevelSettings.AllLevels.Level_103_PlayerProfile, LevelLoader.Instance.LevelToLoad);
    }

    // Another device (a fresh save folder, the same cloud): the save comes down on sign-in, which takes long enough
    // for the time server's answer that the download needs.
    [Fact]
    public void CloudSaveUploadedFromOneSaveFolderIsRestoredAfterSignInIntoAFreshOne()
    {
        EngineLoop.Reset();
        // The first run's cloud folder is kept and given to the second run through
        // CLOUD_SAVES_DIR. It is cleared in finally so later tests use their own cloud.
        string cloud = Path.Combine(SupportManagers.UseFreshDataFolder(), "CloudSaves");
        CreateManagers();
        Player.Instance.AddMoney(300);
        int uploadedMoney = Player.Instance.TotalMoney;
        UploadFromTheMenu(new GameObject("MainMenu").AddComponent<MainMenuGUIModel>());

        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        Environment.SetEnvironmentVariable("CLOUD_SAVES_DIR", cloud);
        try
        {
            // Waits up to ten seconds for the real time server, so this test needs that server
            // running like ServerTimeTests does.
            CreateManagers(askTimeServer: true);
            RestoreFromTheMenu(new GameObject("MainMenu").AddComponent<MainMenuGUIModel>());
        }
        finally { Environment.SetEnvironmentVariable("CLOUD_SAVES_DIR", null); }

        Assert.Equal(uploadedMoney, Player.Instance.TotalMoney);
    }

    [Fact]
    public void CloudSaveWithoutSignInShowsTheNotLoggedInMessageAndUploadsNothing()
    {
        EngineLoop.Reset();
        string folder = SupportManagers.UseFreshDataFolder();
        CreateManagers(signIn: false);
        var menu = new GameObject("MainMenu").AddComponent<MainMenuGUIModel>();
        EngineLoop.RunFrames(1);

        menu.PerformCloudSaveOperation();
        EngineLoop.RunSeconds(1.0f);

        Assert.Equal("CLOUD_SAVE_NOT_LOGGED_IN_ANDROID_ERROR", AnswerPopUp(true));
        Assert.Null(PopUpManager.Instance.CurrentPopUpController);
        // Passes when there is either no CloudSaves folder or no .data file anywhere beneath it.
        Assert.False(Directory.Exists(Path.Combine(folder, "CloudSaves")) && Directory.GetFiles(Path.Combine(folder, "CloudSaves"), "*.data", SearchOption.AllDirectories).Any());
    }

    // ---------------------------------------------------------------- achievements and leaderboards

    [Fact]
    public void AchievementProgressAndRankingScoresReachTheGameService()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        CreateManagers(); // GameCenterSocialDataManager signs in on Awake

        AchievementManager.Instance.AchievementAddValue(AchievementData.Type.SUCCESSFUL_LANDINGS);
        // Read between the two adds: 1 of 2 landings gives 50.
        float half = SA_Singleton<UM_GameServiceManager>.Instance.GetAchievementProgress("ACH_MISSIONS");
        AchievementManager.Instance.AchievementAddValue(AchievementData.Type.SUCCESSFUL_LANDINGS);
        OnlineRankingManager.Instance.AddMilesToTotalAirMiles(1234f);
        EngineLoop.RunSeconds(6.0f); // the periodic save and submit

        Assert.Equal(50f, half);
        Assert.Equal(100f, SA_Singleton<UM_GameServiceManager>.Instance.GetAchievementProgress("ACH_MISSIONS"));
        // The float 1234 miles reach the leaderboard as the long score 1234.
        Assert.Equal(1234L, SA_Singleton<UM_GameServiceManager>.Instance.GetBestScore("AIR_MILES"));
    }

    // ---------------------------------------------------------------- analytics

    [Fact]
    public void MoneySpentAndEarnedAreHandedToTheAnalyticsStandIn()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        CreateManagers();

        // Captures the analytics client's log lines for the two money events.
        string log = ServicesTests.CaptureLog(() =>
        {
            GameplayActions.Instance.NotifyOnInAppCashPurchaseSuccessful(5000);
            GameplayActions.Instance.NotifyOnPurchaseUsingCashSuccessful(300);
        });

        Assert.True(GoogleAnalytics.Client.IsTracking);
        Assert.Contains("[GoogleAnalytics] event", log);
        Assert.Contains("= 5000", log);
        Assert.Contains("= 300", log);
    }

    // ---------------------------------------------------------------- rate-app prompt

    [Fact]
    public void RatePromptAtTheSetLevelInTheMainMenuOpensTheStoreOnceAndIsRemembered()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        CreateManagers();
        // Added after CreateManagers and also kept, so the main-menu scene load does not remove
        // it; the prompt is set for player level 2 in that scene only.
        Kept<ApplicationRatingManager>(m =>
        {
            SupportManagers.SetField(m, "ratingApplicationWebsite", "https://store.example/rate");
            SupportManagers.SetField(m, "mainMenuScenesToShowRatingApplicationPopUp", new List<LevelSettings.AllLevels> { LevelSettings.AllLevels.Level_101_MainMenu });
            SupportManagers.SetField(m, "playerLevelToShowRatingApplicationPopUp", new List<int> { 2 });
        });
        SceneManager.LoadScene(LevelSettings.AllLevels.Level_101_MainMenu.ToString());
        // Two frames give the scene load time to take effect before the menu notice.
        EngineLoop.RunFrames(2);

        GameplayGUIActions.Instance.NotifyOnShowMainMenu();
        // At the start the player is below level 2, so no prompt may appear yet.
        bool promptBeforeLevel = PopUpManager.Instance.CurrentPopUpController != null;
        while (Player.Instance.CurrentLevel < 2) Player.Instance.AddXP(100); // level 2 reached in the menu: the prompt
        EngineLoop.RunSeconds(1.0f);
        // Answering yes should make the manager open the rating address, which shows in the
        // captured log.
        string log = ServicesTests.CaptureLog(() => AnswerPopUp(true));
        // A second main-menu notice after rating checks that the choice is remembered.
        GameplayGUIActions.Instance.NotifyOnShowMainMenu();

        Assert.False(promptBeforeLevel);
        Assert.Contains("Application.OpenURL: https://store.example/rate", log);
        Assert.Null(PopUpManager.Instance.CurrentPopUpController); // rated: never asked again
    }
}
