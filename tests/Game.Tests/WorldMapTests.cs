// An international airplane bought at an airport takes off from the fleet window to an airport picked on the map,
// flies by the server time (ServerTimeManager, answered by the local time server stubs/TimeServer through http_proxy,
// as .ci/run sets it up), lands from its flying tile with its reward and waits at the destination; fleet and flights
// are saved and loaded back with the profile. Also: showing the map, the fleet window's tabs, international upgrades,
// a flight landed by the player in its mission level.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// Each test builds, through CreateManagers, the managers the world map needs, with one airplane
/// type and three airports on the x axis, and then drives them as the screens do. Purchases,
/// flights and landings go through ShoppingManager, FlightTunnelManager and WorldMapController, and
/// each question is answered on PopUpManager's current pop-up. UseFreshDataFolder before
/// CreateManagers starts a test from an empty save; RestartGame builds the managers again without
/// it, so they read back what the earlier run saved. Flights run on the server time, which
/// RunFramesUntil waits for. The last two tests load the game's own preloader instead and add the
/// world-map level's objects with ShowTheHostsWorldMap.
/// </summary>
[Collection("Engine")]
public class WorldMapTests
{
    private const AirplaneManager.AirplaneIdentifiers Cessna = AirplaneManager.AirplaneIdentifiers.CESSNA_340;
    /// <summary>
    /// The airplane's cost. BuyAirplane first sets the balance to exactly this amount, so the
    /// purchase leaves 0 money and each later money check equals a reward alone.
    /// </summary>
    private const int Price = 5000;
    /// <summary>
    /// Resources path of the one mission; MissionManager is given only this path, so mission index
    /// 0, which every airport lands in, is this mission.
    /// </summary>
    private const string MissionPath = "Missions/LandInLondon";
    /// <summary>
    /// The level the mission loads; the manual-landing test checks that LevelLoader is sent here
    /// and then loads the scene by this enum value's name.
    /// </summary>
    private const LevelSettings.AllLevels LondonLevel = LevelSettings.AllLevels.Level_214_LondonGame;

    // The preloader's managers the world map needs; one airplane type (3600 km/h, 2 fuel per km) and
    // two airports 2 km apart: a flight between them takes 2 s; each airport lands in the one mission, in London's level.
    internal static void CreateManagers()
    {
        var prefabs = new GameObject("Prefabs"); // like assets: never active, so their Awake never runs
        prefabs.SetActive(false);
        var airplane = prefabs.AddComponent<AirplaneProperties>();
        // A child of the inactive prefabs object, so the mission stays inactive too; its level and
        // header key are set by reflection before it is registered.
        var mission = SupportGui.Child<MissionProperties>(prefabs, "LandInLondon");
        SupportManagers.SetField(mission, "levelToLoad", LondonLevel);
        SupportManagers.SetField(mission, "missionHeaderKey", "LAND_IN_LONDON");
        Resources.Register(MissionPath, mission.gameObject);
        GameObject model = SupportGui.Child<Rigidbody>(prefabs, "Cessna340").gameObject; // the model a flight level spawns
        model.AddComponent<AirplaneController>();
        Resources.Register("Airplanes/Cessna340", model);
        // Must match the path the model was registered under just above.
        SupportManagers.SetField(airplane, "airplaneGameModelPath", "Airplanes/Cessna340");
        SupportManagers.SetField(airplane, "airplaneIdentificationName", Cessna);
        SupportManagers.SetField(airplane, "airplaneCost", Price);
        // 3600 km/h is 1 km per second, so the 2 km hop between the first two airports lasts 2 s,
        // the duration the first test checks. At 2 fuel per km that hop costs 4 fuel.
        SupportManagers.SetField(airplane, "maxSpeedInKilometersPerHour", 3600);
        SupportManagers.SetField(airplane, "fuelUsagePerKilometer", 2f);
        // A 10 km range: the airport at 2 km is in reach and the one at 50 km is not, which the
        // refusal test relies on.
        SupportManagers.SetField(airplane, "maxFlightDistanceInKilometers", 10f);
        // Airports at x = 0, 2 and 50, read as kilometres by the flights, so index 1 is the 2 km
        // destination and index 2 is out of range.
        var airports = new List<AirportProperties> { Airport(0f), Airport(2f), Airport(50f) };

        SupportManagers.Create<PreserveObjectManager>();
        SupportManagers.Create<GameplayActions>();
        SupportManagers.Create<GameplayGUIActions>();
        SupportManagers.Create<SaveLoadActions>();
        SupportManagers.Create<GameplayInputActions>();
        SupportManagers.Create<LevelSettings>();
        SupportManagers.Create<LevelLoader>();
        SupportManagers.Create<GameMaster>();
        SupportManagers.Create<SceneFlagsManager>();
        SupportManagers.Create<PlayerSettings>();
        SupportManagers.Create<Player>();
        SupportManagers.Create<ProfileManager>();
        SupportManagers.Create<LanguageManager>(m => m.LanguageCollection = SupportGui.Languages());
        // An empty upgrade list; the upgrade test makes its own upgrade and hands it straight to
        // the upgrade window.
        SupportManagers.Create<AirplaneCustomizationManager>(m => SupportManagers.SetField(m, "allInternationalUpgrades", new List<InternationalAirplaneUpgrade>()));
        // The same AirplaneProperties serves as the only airplane and, below, the only
        // international airplane, so the shop, the fleet and the upgrade window all find it by the
        // Cessna identifier.
        SupportManagers.Create<AirplaneManager>(m => SupportManagers.SetField(m, "allAirplanes", new List<AirplaneProperties> { airplane }));
        SupportManagers.Create<InternationalAirplaneManager>(m => SupportManagers.SetField(m, "internationalAirplanes", new List<AirplaneProperties> { airplane }));
        SupportManagers.Create<MissionManager>(m => SupportManagers.SetField(m, "allMissionsPaths", new List<string> { MissionPath }));
        // Set to 1; the manual-landing test then expects a copy of the one event object listed
        // below in the mission level.
        SupportManagers.Create<MapSettings>(m => SupportManagers.SetField(m, "randomEventProbability", 1f));
        SupportManagers.Create<InternationalAirportsManager>(m => SupportManagers.SetField(m, "airportsCollection", airports));
        SupportManagers.Create<ShopSettings>();
        SupportManagers.Create<ShoppingManager>();
        // Each pop-up prefab lives under the inactive prefabs object; the fly-to one is built with
        // its labels by FlyToPopUp.
        SupportManagers.Create<PopUpManager>(m =>
        {
            SupportManagers.SetField(m, "informationPopUp", SupportGui.PopUpPrefab<InformationPopUpController, PopUpView>(prefabs.transform));
            SupportManagers.SetField(m, "confirmationPopUp", SupportGui.PopUpPrefab<ConfirmationPopUpController, ConfirmationPopUpView>(prefabs.transform));
            SupportManagers.SetField(m, "flyToPopUp", FlyToPopUp(prefabs.transform));
            SupportManagers.SetField(m, "cancelableConfirmationPopUp", SupportGui.PopUpPrefab<CancelableConfirmationPopUpController, CancelableConfirmationPopUpView>(prefabs.transform));
        });
        SupportManagers.Create<ServerTimeManager>();
        SupportManagers.Create<GUISettings>();
        SupportManagers.Create<GoogleAnalyticsManager>();
        SupportManagers.Create<InputSettings>();
        SupportManagers.Create<RandomEventsManager>(m =>
        {
            // One plain event object; a spawned copy of it is named RandomEvent(Clone), the name
            // the manual-landing test searches for.
            SupportManagers.SetField(m, "randomEventsMissions", new List<GameObject> { new GameObject("RandomEvent") });
            SupportManagers.SetField(m, "randomWeatherComponents", new List<GameObject>());
        });
        SupportManagers.Create<PushNotificationsManager>();
        // 1000 cash per kilometre: the 2 km hop pays 2000, to which the manual-landing test adds
        // its 10 % bonus.
        SupportManagers.Create<FlightTunnelManager>(m => SupportManagers.SetField(m, "cashPerKilometer", 1000f));
        SupportManagers.Create<GameSaveManager>();
        foreach (Transform root in Object.FindObjectsOfType<Transform>()) if (root.parent == null) Object.DontDestroyOnLoad(root); // kept, as the preloader's
        // FindObjectsOfType skips inactive objects, so the inactive prefabs object is not reached
        // by the loop above and is kept by its own call.
        Object.DontDestroyOnLoad(prefabs);
        // Created after the keeping loop, so this controller is not kept: like an object of the
        // world-map scene, it goes away with a scene load.
        SupportManagers.Create<WorldMapController>();
        // One frame so the new managers start before the wait for the server time begins.
        EngineLoop.RunFrames(1);
        // Fails with the setup hint after RunFramesUntil's 10 s limit instead of hanging.
        Assert.True(RunFramesUntil(() => ServerTimeManager.Instance.HaveServerConection),
            "no server time: start stubs/TimeServer and set http_proxy=http://127.0.0.1:PORT (as .ci/run does)");
        EngineLoop.RunFrames(1); // the server time is worked out in the next Update
    }

    /// <summary>
    /// Builds the fly-to pop-up prefab and fills each private label field of its view with a child
    /// Text named after that field, plus a child Cancel button, so the view has a place for the
    /// destination, airplane, fuel, cash and flight time it shows.
    /// </summary>
    private static FlyToPopUpController FlyToPopUp(Transform prefabs)
    {
        var popUp = SupportGui.PopUpPrefab<FlyToPopUpController, FlyToPopUpView>(prefabs);
        var view = popUp.GetComponent<FlyToPopUpView>();
        foreach (string label in new[] { "targetDestinationLabel", "usedAirplaneLabel", "fuelAmountLabel", "cashAmountLabel", "flightTimeLabel" })
            SupportManagers.SetField(view, label, SupportGui.Child<Text>(popUp.gameObject, label));
        SupportManagers.SetField(view, "cancelButton", SupportGui.Child<Button>(popUp.gameObject, "Cancel").gameObject);
        return popUp;
    }

    /// <summary>
    /// A scene airport at (kilometers, 0, 0) whose flights land in mission 0; the distance is in
    /// its name too, for example Airport2.
    /// </summary>
    private static AirportProperties Airport(float kilometers)
    {
        var airport = new GameObject("Airport" + kilometers);
        airport.transform.position = new Vector3(kilometers, 0f, 0f);
        var properties = airport.AddComponent<AirportProperties>();
        SupportManagers.SetField(properties, "landInMissionIndex", 0);
        return properties;
    }

    /// <summary>The time server answers on another thread and the flight runs in real time: frames run until it is seen.</summary>
    private static bool RunFramesUntil(Func<bool> condition)
    {
        // Checks first, then runs one frame and sleeps 5 ms so the time server's thread and the
        // wall clock can move on; after 10 s of real time it returns false, which the caller's
        // Assert.True turns into a failure.
        Stopwatch clock = Stopwatch.StartNew();
        while (!condition())
        {
            if (clock.Elapsed > TimeSpan.FromSeconds(10)) return false;
            EngineLoop.RunFrames(1);
            Thread.Sleep(5);
        }
        return true;
    }

    // A new profile with one airplane bought (the confirmation answered "yes") at the first airport, and fuel.
    internal static InternationalAirplaneProperties BuyAirplane()
    {
        // A fresh profile is needed before money, fuel and the purchase are recorded.
        ProfileManager.Instance.AddNewProfileName("Pilot");
        // Adds the difference, so the balance becomes exactly Price from any start: 0 + 5000 gives
        // 5000, and the purchase brings it back to 0.
        Player.Instance.AddMoney(Price - Player.Instance.TotalMoney);
        // Fuel set to 100 the same way; the 2 km hop at 2 per km then leaves 96.
        Player.Instance.AddFuel(100 - Player.Instance.TotalFuel);

        // The purchase waits on a confirmation pop-up; answering it with success completes the
        // buy.
        ShoppingManager.Instance.BuyInternationalAirplane(0, 0);
        PopUpManager.Instance.CurrentPopUpController.HidePopUpWindowWithSuccess();

        // Assert.Single fails unless exactly one airplane is landed at airport 0, and returns that
        // airplane.
        return Assert.Single(InternationalAirplaneManager.Instance.GetLandedAirplanesByAirportIndex(0));
    }

    // The fleet window's tile of a flight in the air.
    private static WorldMapFlyingAirplaneTileController FlyingTile(FlightTunnel flight)
    {
        var tile = new GameObject("FlyingAirplaneTile");
        // The model goes on first, so it is already on the object when the controller is added.
        tile.AddComponent<WorldMapActiveFlightTileModel>();
        WorldMapFlyingAirplaneTileController flyingTile = tile.AddComponent<WorldMapFlyingAirplaneTileController>();
        // The tile only refers to the flight; its land-now button later asks about this flight.
        flyingTile.SetReferencedFlight(flight);
        return flyingTile;
    }

    private static void RestartGame()
    {
        // No UseFreshDataFolder here: the new managers read the save the previous ones wrote,
        // which is what each restart check examines.
        EngineLoop.Reset();
        CreateManagers();
    }

    [Fact]
    public void AirplaneTakesOffToAPickedAirport_LandsNowWithTheReward_AndAllIsSavedAndLoaded()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        CreateManagers();
        InternationalAirplaneProperties airplane = BuyAirplane();
        // The purchase spent exactly Price, so from here the balance equals whatever the landing
        // pays.
        Assert.Equal(0, Player.Instance.TotalMoney);
        // Stays -1 unless the map raises OnSelectedFlightDestination.
        int picked = -1;
        GameplayActions.Instance.OnSelectedFlightDestination += index => picked = index;

        // take-off from the fleet window (its plainest form: inactive, with its fade), the second airport picked on
        // the map, and the fly-to window confirmed
        var window = new GameObject("ManageAirplanesWindow");
        window.SetActive(false);
        ManageAirplanesWindowController fleetWindow = window.AddComponent<ManageAirplanesWindowController>();
        SupportManagers.SetField(fleetWindow, "fadeController", new GameObject("Fade").AddComponent<ScreenFadeController>());
        // Starts choosing a destination for this airplane; no flight exists yet, as the empty
        // collection after the pick shows.
        fleetWindow.TryToCreateFlightForAirplane(airplane);
        WorldMapController.Instance.SelectFlightDestination(1);
        Assert.Equal(1, picked);
        Assert.Empty(FlightTunnelManager.Instance.FlightTunnelsCollection);
        // Confirming the fly-to window creates the flight and takes its fuel.
        PopUpManager.Instance.CurrentPopUpController.HidePopUpWindowWithSuccess();

        FlightTunnel flight = Assert.Single(FlightTunnelManager.Instance.FlightTunnelsCollection);
        Assert.Equal(96, Player.Instance.TotalFuel); // 2 km at 2 per km
        // 2 km at 1 km per second: 2 s, compared to 3 decimals.
        Assert.Equal(2.0, flight.GetFlightDuration().TotalSeconds, 3);
        Assert.True(airplane.IsCurrentlyFlying);

        RestartGame(); // mid-flight: fleet and flight come back from the profile's save
        // After the restart the airplane is a new object, so the landing is later checked against
        // loadedAirplane, not the airplane bought before.
        InternationalAirplaneProperties loadedAirplane = Assert.Single(InternationalAirplaneManager.Instance.GetAirborneAirplanes());
        flight = Assert.Single(FlightTunnelManager.Instance.FlightTunnelsCollection);
        Assert.Equal(1, flight.DestinationPointIndex);
        // The flight runs on the server time in real seconds, so frames are run until its 2 s are
        // up; the 10 s limit leaves room.
        Assert.True(RunFramesUntil(() => flight.IsFlightCompleted));
        // The flight's reward and bonus; with the balance at 0 this sum is what the landing must
        // leave.
        int reward = flight.FlightRewardCash + flight.BonusRewardCash;
        Assert.True(reward > 0);

        WorldMapFlyingAirplaneTileController flyingTile = FlyingTile(flight);
        int landNowQuestions = 0;
        // Counts each land-now question, to prove both presses below asked one.
        GameplayGUIActions.Instance.OnLandNowPopUpDisplay += () => landNowQuestions++;
        flyingTile.HandleLandNowButton(); // asks whether to land it by hand: cancel does nothing
        PopUpManager.Instance.CurrentPopUpController.CancelPopUpWindow();
        // A frame after the cancel, so anything it set off would show before the flight is checked
        // to be still there.
        EngineLoop.RunFrames(1);
        Assert.Same(flight, Assert.Single(FlightTunnelManager.Instance.FlightTunnelsCollection));
        flyingTile.HandleLandNowButton(); // "no" lands it now
        PopUpManager.Instance.CurrentPopUpController.HidePopUpWindowWithFail();
        Assert.Equal(2, landNowQuestions);

        // Money was 0 after the purchase, so the balance is exactly the reward and bonus.
        Assert.Equal(reward, Player.Instance.TotalMoney);
        Assert.Equal(flight.FlightRewardXP + flight.BonusRewardXP, Player.Instance.TotalXP);
        Assert.Empty(FlightTunnelManager.Instance.FlightTunnelsCollection);
        // The landed airplane now waits at airport 1 and is the same object the load made.
        Assert.Same(loadedAirplane, Assert.Single(InternationalAirplaneManager.Instance.GetLandedAirplanesByAirportIndex(1)));

        // A second restart shows the landing itself was saved: no flight, the airplane still at
        // airport 1, the reward kept.
        RestartGame();
        Assert.Empty(FlightTunnelManager.Instance.FlightTunnelsCollection);
        Assert.Single(InternationalAirplaneManager.Instance.GetLandedAirplanesByAirportIndex(1));
        Assert.Equal(reward, Player.Instance.TotalMoney);
    }

    [Fact]
    public void FlightIsRefusedOutOfRangeOrWithoutFuel_AndASkippedFlightIsReadyToLandAtOnce()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        CreateManagers();
        InternationalAirplaneProperties airplane = BuyAirplane();

        Assert.Null(FlightTunnelManager.Instance.CreateFlight(airplane, 0)); // its own airport
        Assert.Null(FlightTunnelManager.Instance.CreateFlight(airplane, 2)); // 50 km, the range is 10 km
        // Fuel brought down to 3 by adding a negative difference, one short of the hop's need.
        Player.Instance.AddFuel(3 - Player.Instance.TotalFuel);
        Assert.Null(FlightTunnelManager.Instance.CreateFlight(airplane, 1)); // needs 4
        Assert.False(airplane.IsCurrentlyFlying);

        // 3 + 1 = 4, exactly what 2 km at 2 per km needs, so this flight is accepted.
        Player.Instance.AddFuel(1);
        FlightTunnel flight = FlightTunnelManager.Instance.CreateFlight(airplane, 1);
        Assert.False(FlightTunnelManager.Instance.CompleteFlight(flight)); // still flying
        FlightTunnel readyToLand = null;
        GameplayActions.Instance.OnContinentalFlightReadyToLand += tunnel => readyToLand = tunnel;

        // Skipping finishes the flight at once: it raises the ready-to-land event and sets
        // progress to 1, while the landing itself still needs CompleteFlight, which now returns
        // true.
        WorldMapController.Instance.TryToSkipFlight(flight);

        Assert.Same(flight, readyToLand);
        Assert.Equal(1f, flight.FlightProgress);
        Assert.True(FlightTunnelManager.Instance.CompleteFlight(flight));
        // Landing moves the airplane to the destination airport and ends its flying state.
        Assert.Equal(1, airplane.LastVisitedAirportIndex);
        Assert.False(airplane.IsCurrentlyFlying);
    }

    [Fact]
    public void LandingsAtAnAirport_LowerItsPopularityAndSoTheReward_OnlyEachTimeItsVisitTargetIsReached()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        CreateManagers();
        // Airport 1 starts at popularity 1, so a later drop in its reward can be seen.
        SupportManagers.SetField(InternationalAirportsManager.Instance.GetAirportByIndex(1), "startPopularityLevel", 1f);
        InternationalAirplaneProperties airplane = BuyAirplane();
        var rewards = new List<int>(); // of each flight to the second airport, landed at once, and back
        // Eight round trips. Only the outbound reward is kept; each flight is skipped and landed
        // at once, and the way back is needed because a flight to the airport the airplane stands
        // at is refused.
        for (int landing = 0; landing < 8; landing++)
        {
            foreach (int destination in new[] { 1, 0 })
            {
                FlightTunnel flight = FlightTunnelManager.Instance.CreateFlight(airplane, destination);
                if (destination == 1) rewards.Add(flight.FlightRewardCash);
                WorldMapController.Instance.TryToSkipFlight(flight);
                Assert.True(FlightTunnelManager.Instance.CompleteFlight(flight));
            }
        }

        // Index of the first reward below the first one, or -1 if none, which fails the range
        // check; as it is at most 5, firstDrop + 2 is at most 7, still among the 8 rewards.
        int firstDrop = rewards.FindIndex(reward => reward < rewards[0]);
        Assert.InRange(firstDrop, 3, 5); // MapSettings: the popularity is lost every 3 to 5 visits
        Assert.Equal(rewards[firstDrop], rewards[firstDrop + 1]); // the count starts again: the next visits lose nothing
        Assert.Equal(rewards[firstDrop], rewards[firstDrop + 2]);
    }

    [Fact]
    public void NewPlayersFirstServerTime_KeepsAirportPopularity_AndAPopularityRiseIsSavedWithItsTime()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        CreateManagers();
        EngineLoop.RunFrames(1); // the airports see the first server time of a new player: no popularity ever updated
        Assert.All(InternationalAirportsManager.Instance.AirportsCollection, airport => Assert.Equal(0f, airport.CurrentPopularity));

        ProfileManager.Instance.AddNewProfileName("Pilot");
        var saved = new MemoryStream(); // the profile's airports (InternationalAirportsManager.Save's order), last updated 90 minutes ago
        var writer = new BinaryWriter(saved);
        // Each airport is given 0.5, the value the rise is measured from, followed by the two
        // integers the save holds.
        for (int i = 0; i < InternationalAirportsManager.Instance.AirportsCollection.Count; i++) { writer.Write(0.5f); writer.Write(0); writer.Write(3); }
        // Written as text, 90 minutes before the current server time.
        writer.Write(ServerTimeManager.Instance.FinalServerDateTime.AddMinutes(-90).ToString());
        saved.Position = 0;
        InternationalAirportsManager.Instance.Load(new BinaryReader(saved));
        EngineLoop.RunFrames(1); // one hour's rise
        float raised = InternationalAirportsManager.Instance.GetAirportByIndex(1).CurrentPopularity;
        // From 0.5, after the frame airport 1 must sit between 0.51 and 0.55.
        Assert.InRange(raised, 0.51f, 0.55f);

        // The equality after the restart holds only if the raised value and the time it was
        // reached were both saved.
        RestartGame();
        EngineLoop.RunFrames(1); // the airports see the server time
        Assert.Equal(raised, InternationalAirportsManager.Instance.GetAirportByIndex(1).CurrentPopularity);
    }

    [Fact]
    public void ShowingTheWorldMap_AsksWhetherToStartTheWorldMapTutorial()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        CreateManagers();
        // Created after CreateManagers, so the world map controller made there started without it;
        // the key field set here is the message the question shows.
        SupportManagers.Create<TutorialManager>(m => SupportManagers.SetField(m, "tutorialConfirmationSecondPartOfTutorialKey", "TUTORIAL_SECOND_PART"));
        EngineLoop.RunFrames(1);

        SupportManagers.Create<WorldMapController>(); // the world map is shown again
        EngineLoop.RunFrames(1);

        // The question's text is the key set on the tutorial manager's field.
        Assert.Equal("TUTORIAL_SECOND_PART", PopUpManager.Instance.CurrentPopUpController.GetPopUpMessageText().text);
    }

    [Fact]
    public void UpgradeBoughtInTheUpgradeWindow_IsOwnedByTheFleetAndPaid()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        CreateManagers();
        // Buying spends all the money, leaving 0.
        BuyAirplane();
        // 0 + 1500; the 1000 upgrade then leaves 500.
        Player.Instance.AddMoney(1500);
        var upgrade = SupportManagers.Create<InternationalAirplaneUpgrade>(u => SupportManagers.SetField(u, "price", 1000)); // CONSERVATION
        // the window in its plainest form: a level bar, a price label and icon per upgrade, a header, its fade
        var window = new GameObject("UpgradeWindow");
        var view = window.AddComponent<InternationalAirplaneUpgradeWindowView>();
        // Field names are built from each upgrade's prefix, for example conservationLevelBar,
        // conservationPriceLabel and conservationPriceIcon.
        foreach (string name in new[] { "engineUpgrade", "economicalConsumption", "conservation" })
        {
            SupportManagers.SetField(view, name + "LevelBar", SupportGui.Child<Image>(window, name));
            SupportManagers.SetField(view, name + "PriceLabel", SupportGui.Child<Text>(window, name + "Price"));
            SupportManagers.SetField(view, name + "PriceIcon", new GameObject(name + "Icon"));
        }
        SupportManagers.SetField(view, "headerLabel", SupportGui.Child<Text>(window, "Header"));
        var upgradeWindow = window.AddComponent<InternationalAirplaneUpgradeWindowController>();
        SupportManagers.SetField(upgradeWindow, "fadeController", new GameObject("Fade").AddComponent<ScreenFadeController>());
        // Shows the window for the Cessna's properties, the type whose fleet then owns the
        // upgrade.
        upgradeWindow.ShowWindow(AirplaneManager.Instance.GetAirplaneByIdentifier(Cessna));

        upgradeWindow.BuyUpgrade(upgrade);
        // The purchase waits on its confirmation, answered yes.
        PopUpManager.Instance.CurrentPopUpController.HidePopUpWindowWithSuccess();

        InternationalAirplanesCollection fleet = InternationalAirplaneManager.Instance.GetAirplaneCollectionByIdentifier(Cessna);
        Assert.Equal(1, fleet.GetUpgradeLevel(InternationalAirplaneUpgrade.UpgradeIdentifier.CONSERVATION));
        Assert.Equal(500, Player.Instance.TotalMoney);
    }

    [Fact]
    public void FleetWindowTabs_TheShownTabsLabelHasItsActiveColourAndBackground_TheOtherTabsItsInactiveColour()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        CreateManagers();
        // the fleet window in its plainest form: its two windows, and its two tabs with a label and a background each
        var window = new GameObject("ManageAirplanesWindow");
        // Inactive, so the controller's start-up code never runs; the window works from the fields
        // set below.
        window.SetActive(false);
        ManageAirplanesWindowController fleetWindow = window.AddComponent<ManageAirplanesWindowController>();
        SupportManagers.SetField(fleetWindow, "flyingAirplanesWindow", new GameObject("FlyingAirplanes"));
        SupportManagers.SetField(fleetWindow, "idleAirplanesWindow", new GameObject("IdleAirplanes"));
        foreach (string name in new[] { "duringFlightTab", "awaitingFlightTab" })
        {
            var tab = SupportGui.Child<WorldMapAirplanesManagementTab>(window, name);
            SupportManagers.SetField(tab, "tabLabel", SupportGui.Child<Text>(tab.gameObject, "Label"));
            SupportManagers.SetField(tab, "tabBackground", SupportGui.Child<Image>(tab.gameObject, "Background").gameObject);
            // Each tab gets a Label text and a Background image child and is stored in the
            // window's field of the same name.
            SupportManagers.SetField(fleetWindow, name, tab);
        }
        // Found by the child names given above.
        Transform during = window.transform.Find("duringFlightTab"), awaiting = window.transform.Find("awaitingFlightTab");

        fleetWindow.ShowFlyingAirplanesWindow();
        Assert.Equal(Color.black, during.Find("Label").GetComponent<Text>().color); // the tab's colours: active black, inactive white
        Assert.True(during.Find("Background").gameObject.activeSelf);
        Assert.Equal(Color.white, awaiting.Find("Label").GetComponent<Text>().color);
        Assert.False(awaiting.Find("Background").gameObject.activeSelf);

        // Switching tabs swaps both the label colours and which background is shown.
        fleetWindow.ShowIdleAirplanesWindow();
        Assert.Equal(Color.white, during.Find("Label").GetComponent<Text>().color);
        Assert.False(during.Find("Background").gameObject.activeSelf);
        Assert.Equal(Color.black, awaiting.Find("Label").GetComponent<Text>().color);
        Assert.True(awaiting.Find("Background").gameObject.activeSelf);
    }

    [Fact]
    public void FlightLandedByThePlayer_LoadsItsMissionLevelWithItsRandomEvent_AndPaysTheLandingBonusOnSuccess()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        CreateManagers();
        // The purchase leaves 0 money, so the final balance is what the landing pays alone.
        FlightTunnel flight = FlightTunnelManager.Instance.CreateFlight(BuyAirplane(), 1);
        WorldMapController.Instance.TryToSkipFlight(flight); // ready to land

        // Landing by hand goes through the loading scene, waited for up to 5 s.
        WorldMapController.Instance.LandFlightManually(flight);
        Assert.True(EngineLoop.RunUntil(() => SceneManager.GetActiveScene().name == "Level_102_LoadingScene", 5f));
        Assert.Equal(LondonLevel, LevelLoader.Instance.LevelToLoad);
        SceneManager.LoadScene(LondonLevel.ToString()); // where the loading screen ends (StartTests); the level holds:
        EngineLoop.RunFrames(1);
        // The level's arrow and spawner are made by hand; the arrow gets its view on creation and
        // is handed to the spawner.
        var arrow = SupportManagers.Create<MapProgressArrowController>(a => a.gameObject.AddComponent<MapProgressArrowView>());
        SupportManagers.Create<MissionSpawner>(s =>
        {
            // One start point for the spawner.
            SupportManagers.SetField(s, "startPoints", new List<Transform> { new GameObject("StartPoint").transform });
            SupportManagers.SetField(s, "flightArrow", arrow);
        });
        EngineLoop.RunFrames(1);
        // The spawned copy of the one random event object in RandomEventsManager's list.
        Assert.NotNull(GameObject.Find("RandomEvent(Clone)"));
        // (2, 0): the destination airport sits at x = 2.
        Assert.Equal(new Vector2(2f, 0f), arrow.EndPoint);

        // Success is reported before the exit, so quitting sends the game back to the world map.
        new uScriptAct_MissionSuccess().In(LevelSettings.AllLevels.Level_101_MainMenu);
        GameMaster.Instance.QuitFromMission(); // the success screen's exit
        Assert.Equal(LevelSettings.AllLevels.Level_105_WorldMap, LevelLoader.Instance.LevelToLoad);
        Assert.True(FlightTunnelManager.Instance.CompleteFlight(flight)); // "land now" on the world map

        Assert.Equal(2000 + 200, Player.Instance.TotalMoney); // 2 km at 1000 a km, and the 10 % landing bonus
    }

    // ---------------------------------------------------------------- the world map's tutorial on the host's data

    // The world-map level's objects the tutorial reaches (the host writes no scene): the map camera and the screen with
    // its fleet button; the screen's Start shows the map.
    private static HangarAirplaneCamera ShowTheHostsWorldMap()
    {
        // Loads the world-map scene by its enum value's name; the load finishes in the next frame,
        // before the level's objects are added.
        SceneManager.LoadScene(LevelSettings.AllLevels.Level_105_WorldMap.ToString());
        EngineLoop.RunFrames(1);
        var camera = SupportManagers.Create<HangarAirplaneCamera>();
        SupportManagers.Create<WorldMapSceneReferences>(r => SupportManagers.SetField(r, "hangarCameraController", camera));
        // The controller gets a fleet button, which the tutorial reaches, and is created last,
        // after the camera and the scene references.
        SupportManagers.Create<WorldMapController>(c => SupportManagers.SetField(c, "yourFleetButton", new GameObject("YourFleet").AddComponent<RectTransform>()));
        EngineLoop.RunFrames(1);
        return camera;
    }

    private static string FollowedAirport(HangarAirplaneCamera camera)
    {
        // TargetToFollow is a non-public instance property, read by reflection; the followed
        // transform's name is the airport's, such as FRANKFURT.
        return ((Transform)typeof(HangarAirplaneCamera).GetProperty("TargetToFollow", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(camera)).name;
    }

    private static string ShownText()
    {
        // The message label text of the pop-up on top.
        return PopUpManager.Instance.CurrentPopUpController.GetPopUpMessageText().text;
    }

    [Fact]
    public void TheHostsWorldMap_AcceptingTheTutorialsSecondPart_FocusesFrankfurtAndShowsTheMentor()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        // The game's own preloader instead of CreateManagers, so the tutorial runs on the host's
        // data.
        Program.LoadPreloader();
        EngineLoop.RunFrames(1);
        HangarAirplaneCamera camera = ShowTheHostsWorldMap();
        // A new player is first asked whether to start the tutorial's second part.
        Assert.Equal("TUTORIALCONFIRMATIONSECONDPARTOFTUTORIALKEY", ShownText());

        // Yes: in the next frame the camera follows Frankfurt and the introduction is shown.
        PopUpManager.Instance.CurrentPopUpController.HidePopUpWindowWithSuccess();
        EngineLoop.RunFrames(1);

        Assert.Equal("FRANKFURT", FollowedAirport(camera));
        Assert.Equal("TUTORIALMESSAGEWORLDMAPINTRODUCTIONFIRSTKEY", ShownText());
    }

    [Fact]
    public void TheHostsLandingTutorial_LandNowOffersOnlyTheManualLanding_AndItsSuccessFinishesTheTutorial()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        Program.LoadPreloader();
        EngineLoop.RunFrames(1);
        // Waited for as in CreateManagers, before the purchase and the flight.
        Assert.True(RunFramesUntil(() => ServerTimeManager.Instance.HaveServerConection));
        FlightTunnel flight = FlightTunnelManager.Instance.CreateFlight(BuyAirplane(), 1);
        var saved = new MemoryStream(); // the profile's tutorial (TutorialManager.Save's order): all done but the landing
        var writer = new BinaryWriter(saved);
        for (int step = 0; step < 15; step++) writer.Write(step != 11);
        writer.Write(0);
        saved.Position = 0;
        // Loaded before the map is shown, so the map starts at the landing step and follows
        // London.
        TutorialManager.Instance.Load(new BinaryReader(saved));
        HangarAirplaneCamera camera = ShowTheHostsWorldMap();
        Assert.Equal("LONDON", FollowedAirport(camera));
        Assert.Equal("TUTORIALMESSAGELANDINGFIRSTKEY", ShownText());
        PopUpManager.Instance.CurrentPopUpController.HidePopUpWindowWithSuccess();
        WorldMapController.Instance.TryToSkipFlight(flight); // ready to land

        WorldMapFlyingAirplaneTileController flyingTile = FlyingTile(flight);
        flyingTile.HandleLandNowButton();
        PopUpController question = PopUpManager.Instance.CurrentPopUpController;
        Assert.Equal("Land it yourself? No lands it now.", ShownText());
        // Only yes is offered: the no and cancel buttons are hidden.
        Assert.False(question.transform.Find("noButton").gameObject.activeSelf);
        Assert.False(question.transform.Find("cancelButton").gameObject.activeSelf);
        question.HidePopUpWindowWithSuccess(); // "yes": the landing mission

        // The landing mission's level, a scene whose name starts with Level_2, within 10 s.
        Assert.True(EngineLoop.RunUntil(() => SceneManager.GetActiveScene().name.StartsWith("Level_2", StringComparison.Ordinal), 10f));
        EngineLoop.RunFrames(1);
        // Reports the mission as succeeded, after which the tutorial counts the landing as
        // finished.
        new uScriptAct_MissionSuccess().In(LevelSettings.AllLevels.Level_105_WorldMap);

        Assert.True(TutorialManager.Instance.IsLandingFinished);
    }
}
