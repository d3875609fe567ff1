using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // Mission graphs on their _Component hosts with a player airplane present.
    // The airplane comes from the flight tests' FlightRig (a plain airplane built from the flight kit's parts).
    [Collection("Engine")]
    public class MissionGraphTests
    {
        private const string MissionPath = "Missions/TestMission";

        // The managers a mission's end reaches, as the preloader creates them, and the mission being flown
        // (gold up to 60 s, silver up to 120 s).
        private static void CreateMissionManagers()
        {
            SupportManagers.Create<SaveLoadActions>();
            SupportManagers.Create<PlayerSettings>();
            SupportManagers.Create<Player>();
            SupportManagers.Create<ProfileManager>();
            SupportManagers.Create<SceneFlagsManager>();
            SupportManagers.Create<OnlineRankingManager>();
            GameObject missionPrefab = new GameObject("TestMission");
            missionPrefab.SetActive(false);
            MissionProperties mission = missionPrefab.AddComponent<MissionProperties>();
            SupportManagers.SetField(mission, "goldMedalTime", 60f);
            SupportManagers.SetField(mission, "silverMedalTime", 120f);
            SupportManagers.SetField(mission, "missionHeaderKey", "TEST_MISSION");
            Resources.Register(MissionPath, missionPrefab);
            SupportManagers.Create<MissionManager>(m => SupportManagers.SetField(m, "allMissionsPaths", new List<string> { MissionPath }));
            SupportManagers.Create<GameMaster>(g => g.CurrentMissionPropertiesToSpawnPath = MissionPath);
            SupportManagers.Create<GameSaveManager>();
            EngineLoop.RunFrames(1);
            ProfileManager.Instance.AddNewProfileName("Pilot");
        }

        // The success graph: the airplane (flying at about 110 knots) is inside the trigger from the start (unless the
        // trigger is placed farther ahead).
        private static Component_MissionSuccessAfterTriggerInteractWithSpeed CreateSuccessGraph(AirplaneController airplane, float targetSpeed, float ahead = 50f)
        {
            GameObject trigger = new GameObject("Trigger");
            trigger.transform.position = airplane.transform.position + new Vector3(0f, 0f, ahead);
            BoxCollider box = trigger.AddComponent<BoxCollider>();
            box.isTrigger = true;
            box.size = new Vector3(100f, 100f, 400f);

            GameObject host = new GameObject("Graph");
            host.SetActive(false);
            Component_MissionSuccessAfterTriggerInteractWithSpeed graph = host.AddComponent<Component_MissionSuccessAfterTriggerInteractWithSpeed_Component>().ExposedVariables;
            graph.TriggerToInteract = trigger;
            graph.TargetSpeed = targetSpeed;
            graph.SpeedInaccuracy = 15f;
            host.SetActive(true);
            return graph;
        }

        [Fact]
        public void SuccessGraph_AirplaneInTheTriggerAtTheAskedSpeed_EndsTheMissionWithSuccess()
        {
            EngineLoop.Reset();
            SupportManagers.UseFreshDataFolder();
            AirplaneController airplane = FlightRig.SpawnAirplane(withWarnings: false);
            CreateMissionManagers();
            int successes = 0;
            GameplayActions.Instance.OnMissionSuccess += () => successes++;

            CreateSuccessGraph(airplane, targetSpeed: 300f); // far too slow for it
            EngineLoop.RunSeconds(1f);
            Assert.Equal(0, successes);

            CreateSuccessGraph(airplane, targetSpeed: 110f);
            EngineLoop.RunSeconds(1f);
            Assert.Equal(1, successes);
            Assert.True(MissionManager.Instance.IsMissionPropertiesComplete(MissionPath));
        }

        [Fact]
        public void MissionSuccess_PaysTheMedalRewardForTheFlownTime_AndKeepsTheBestTime()
        {
            EngineLoop.Reset();
            SupportManagers.UseFreshDataFolder();
            AirplaneController airplane = FlightRig.SpawnAirplane(withWarnings: false);
            CreateMissionManagers();
            MissionProperties mission = GameMaster.Instance.CurrentMissionPropertiesToSpawn;

            airplane.CurrentThrottleSystem.SetAutomaticThrottleInKnots(110f);
            EngineLoop.RunSeconds(90f); // flown for silver
            CreateSuccessGraph(airplane, targetSpeed: 110f);
            EngineLoop.RunSeconds(1f);

            Assert.Equal(mission.RewardSilverCash, Player.Instance.CurrentMissionMoney);
            Assert.Equal(mission.RewardSilverXP, Player.Instance.CurrentMissionXP);
            Assert.Equal(mission.RewardSilverFuel, Player.Instance.CurrentMissionFuel);
            MissionPropertiesData data = MissionManager.Instance.GetMissionPropertiesDataByPath(MissionPath);
            Assert.InRange(data.BestMissionTime, 90f, 90.1f);
            Assert.Equal(MissionProperties.MedalType.SILVER, data.BestMissionMedalType);
            Assert.Equal(data.BestMissionTime, MissionManager.Instance.CurrentMissionTime); // the clock stops at the success
        }

        [Fact]
        public void SystemFailureGraph_WithEnginesDisableAll_DisablesTheEngines()
        {
            EngineLoop.Reset();
            AirplaneController airplane = FlightRig.SpawnAirplane(withWarnings: false);
            EngineLoop.RunFrames(2);
            Assert.False(airplane.CurrentThrottleSystem.IsAllEnginesDisable());

            GameObject host = new GameObject("Graph");
            host.SetActive(false);
            host.AddComponent<Mission_SystemFailure_Component>().ExposedVariables.Engines_DisableAll = true;
            host.SetActive(true);
            EngineLoop.RunFrames(3);

            Assert.True(airplane.CurrentThrottleSystem.IsAllEnginesDisable());
        }

        [Fact]
        public void AirRaceTime_AFasterTimeReplacesTheBest_ASlowerOneDoesNot()
        {
            EngineLoop.Reset();
            SupportManagers.UseFreshDataFolder();
            SupportManagers.Create<GameplayActions>();
            CreateMissionManagers();
            uScriptAct_TryToUpdateBestAirRaceTime node = new uScriptAct_TryToUpdateBestAirRaceTime();

            node.In(100f);
            node.In(90f);
            Assert.Equal(90f, OnlineRankingManager.Instance.BestHawaiianAirRaceTime);
            node.In(95f);
            Assert.Equal(90f, OnlineRankingManager.Instance.BestHawaiianAirRaceTime);
        }

        // The tutorial graph marks the tutorial mission, waits for the player airplane, shows its mentor pop-ups
        // (answered as a player would), pulses the thrust bar until full thrust is set and, after the take-off hints,
        // waits for the airplane to leave the runway; once it climbs, the take-off medal and the gear-up hint follow; with the
        // gear up, part 1 ends with a medal and its PART_2 signal starts part 2: the waypoints shown and the control hints.
        [Fact]
        public void TutorialGraph_WaitsForTheAirplane_FullThrust_TakeOff_AndGearUp_ThenStartsPart2()
        {
            EngineLoop.Reset();
            SupportManagers.UseFreshDataFolder();
            RectTransform thrustBar = CreateTutorialGuiManagers();
            GameObject host = new GameObject("Graph");
            Mission_TutorialFlight graph = host.AddComponent<Mission_TutorialFlight_Component>().ExposedVariables;
            graph.WayPointsCollection = new GameObject("WayPoints");
            graph.WayPointsCollection.SetActive(false);
            EngineLoop.RunFrames(3);
            Assert.True(SceneFlagsManager.Instance.IsCurrentMissionIsTutorialMissionFlag);
            Assert.Null(GraphField(graph, "local_PlayerAirplaneController_AirplaneController"));
            Assert.Null(PopUpManager.Instance.CurrentPopUpController);

            // the airplane stands on the runway (about 7 ft up), throttle closed
            AirplaneController airplane = FlightRig.SpawnAirplane(withWarnings: false);
            airplane.CachedRigidbody.isKinematic = true;
            airplane.transform.position = new Vector3(0f, 2f, 0f);
            EngineLoop.RunFrames(2);
            FlightRig.Input(GameplayInputActions.Actions.THROTTLE, 0f);
            Assert.Same(airplane, GraphField(graph, "local_PlayerAirplaneController_AirplaneController"));
            Assert.Equal(new[] { "START_TUTORIAL_POPUP_1", "START_TUTORIAL_POPUP_2", "THRUST_POPUP_1" }, AnswerPopUps(8f, thrustBar));
            Assert.Equal(1f, thrustBar.localScale.x); // the highlight stops with the thrust pop-up ...
            Assert.Empty(AnswerPopUps(2f, thrustBar)); // ... and the graph waits for full thrust

            FlightRig.Input(GameplayInputActions.Actions.THROTTLE, 1f);
            Assert.Equal(new[] { "MEDAL", "TAKE_OFF_POPUP_1", "TAKE_OFF_POPUP_2" }, AnswerPopUps(8f, thrustBar));
            Assert.Empty(AnswerPopUps(2f, thrustBar)); // waits for the take-off

            airplane.transform.position = new Vector3(0f, 45f, 0f); // about 150 ft above the ground
            Assert.Equal(new[] { "MEDAL", "GEAR_UP_POPUP_1", "GEAR_UP_POPUP_2" }, AnswerPopUps(8f, thrustBar));

            FlightRig.Input(GameplayInputActions.Actions.LANDING_GEAR, 1f);
            Assert.Equal(new[] { "MEDAL", "CONTROL_POPUP_1", "CONTROL_POPUP_2" }, AnswerPopUps(12f, thrustBar));
            Assert.True(graph.WayPointsCollection.activeSelf);
        }

        // The managers the tutorial steps reach, as the preloader and the flight level's GUI hold them: pop-ups
        // (mentor and success medal), texts (none loaded: a key stands for its text), the HUD with its tutorial
        // highlight (the thrust bar pulses at scale 1.5) and the hidden control scheme chooser. Returns the thrust bar.
        private static RectTransform CreateTutorialGuiManagers()
        {
            GameObject prefabs = new GameObject("Prefabs");
            prefabs.SetActive(false);
            InformationPopUpController mentor = SupportGui.PopUpPrefab<InformationPopUpController, PopUpView>(prefabs.transform);
            ImagePopUpController medal = SupportGui.PopUpPrefab<ImagePopUpController, PopUpView>(prefabs.transform);
            SupportManagers.SetField(medal, "popUpImage", SupportGui.Child<UnityEngine.UI.Image>(medal.gameObject, "Image"));
            SupportManagers.Create<GameplayActions>();
            SupportManagers.Create<GameplayGUIActions>();
            SupportManagers.Create<GameplayInputActions>();
            SupportManagers.Create<GameMaster>();
            SupportManagers.Create<GUISettings>();
            SupportManagers.Create<SceneFlagsManager>();
            SupportManagers.Create<PlayerSettings>();
            SupportManagers.Create<Player>();
            SupportManagers.Create<AirplanesMaster>();
            SupportManagers.Create<LanguageManager>(m => m.LanguageCollection = SupportGui.Languages());
            SupportManagers.Create<PopUpManager>(m =>
            {
                SupportManagers.SetField(m, "mentorCharacterPopUp", mentor);
                SupportManagers.SetField(m, "mentorCharacterWithBackgroundPopUp", mentor);
                SupportManagers.SetField(m, "successMedalPopUp", medal);
            });
            SupportManagers.Create<TutorialManager>();
            SupportManagers.Create<AchievementManager>(m => SupportManagers.SetField(m, "achievementCollection", new List<AchievementData>()));
            SupportManagers.Create<SoundReferencesCollection>();

            GameObject hud = new GameObject("HUD"); // hidden, as before the level's start
            hud.SetActive(false);
            hud.AddComponent<HUDModel>();
            hud.AddComponent<HUDView>();
            HUDController hudController = hud.AddComponent<HUDController>();
            HUDTopPanelController topPanel = SupportGui.Child<HUDTopPanelController>(hud, "TopPanel"); // resets the time scale after a pop-up
            topPanel.gameObject.AddComponent<HUDTopPanelModel>();
            HUDTopPanelView topPanelView = topPanel.gameObject.AddComponent<HUDTopPanelView>();
            foreach (string speedUp in new[] { "speedUpX1", "speedUpX2", "speedUpX4" }) SupportManagers.SetField(topPanelView, speedUp, new GameObject(speedUp));
            SupportManagers.SetField(hudController, "topPanelController", topPanel);
            RectTransform thrustBar = new GameObject("ThrustBar").AddComponent<RectTransform>();
            HUDTutorialElementsController highlight = SupportManagers.Create<HUDTutorialElementsController>(c =>
            {
                HUDTutorialElementsView view = c.gameObject.AddComponent<HUDTutorialElementsView>();
                foreach (var field in typeof(HUDTutorialElementsView).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic))
                {
                    if (field.FieldType == typeof(List<RectTransform>)) field.SetValue(view, new List<RectTransform>());
                }
                SupportManagers.SetField(view, "thrustBarsCollection", new List<RectTransform> { thrustBar });
                SupportManagers.SetField(view, "scaleTimeline", AnimationCurve.Linear(0f, 1.5f, 1f, 1.5f));
            });
            SupportManagers.Create<GameGUIController>(g =>
            {
                g.gameObject.AddComponent<GameGUIModel>();
                SupportManagers.SetField(g.gameObject.AddComponent<GameGUIView>(), "informationForPlayerNode", SupportGui.Child<FadeAfterTime>(g.gameObject, "Message"));
                SupportManagers.SetField(g, "gameHUDController", hudController);
                SupportManagers.SetField(g, "currentHUDTutorialElementsController", highlight);
                ChooseControllShemeController chooser = SupportGui.Child<ChooseControllShemeController>(g.gameObject, "SchemeChooser");
                chooser.gameObject.SetActive(false);
                SupportManagers.SetField(g, "chooseControllShemeController", chooser);
            });
            return thrustBar;
        }

        // The tutorial's end: the SUCCESS signal, sent after the autopilot steps, starts the control scheme choice:
        // the chooser is shown, in place of the HUD, over a frozen game.
        [Fact]
        public void TutorialGraph_SuccessSignal_ShowsTheControlSchemeChooser()
        {
            EngineLoop.Reset();
            SupportManagers.UseFreshDataFolder();
            CreateTutorialGuiManagers();
            new GameObject("Graph").AddComponent<Mission_TutorialFlight_Component>();
            EngineLoop.RunFrames(2);

            new uScriptAct_SendSignal().SendSignal(uScript_MasterComponent.LatestMaster, "MissionTutorialFlight_Success");

            Assert.True(GameGUIController.Instance.GameChooseControllShemeController.gameObject.activeSelf);
            Assert.True(GameMaster.Instance.TimeFrozen);
        }

        // Runs the game for the given time and answers each pop-up once it shows (success), as a player would;
        // returns the pop-ups' messages ("MEDAL" for the success medal) and checks that the thrust bar pulses
        // exactly while the thrust pop-up is up.
        private static List<string> AnswerPopUps(float seconds, RectTransform thrustBar)
        {
            List<string> answered = new List<string>();
            for (float time = 0f; time < seconds; time += 0.25f)
            {
                EngineLoop.RunSeconds(0.25f);
                PopUpController popUp = PopUpManager.Instance.CurrentPopUpController;
                if (popUp == null || !popUp.PopUpWindowController.IsVisible()) continue;
                string message = popUp is ImagePopUpController ? "MEDAL" : popUp.GetPopUpMessageText().text;
                Assert.Equal(message == "THRUST_POPUP_1" ? 1.5f : 1f, thrustBar.localScale.x);
                answered.Add(message);
                popUp.HidePopUpWindowWithSuccess();
            }
            return answered;
        }

        // The refuelling graph, with the airplane's fuel receiver inside the tanker's envelope:
        // too slow for MinimumConnectSpeed it does not connect; at the minimum speed it connects and the
        // fuelling runs (the connect objects shown, the controller taken over, the fuelling time counting down).
        [Theory]
        [InlineData(200f, false)]
        [InlineData(100f, true)]
        public void RefuellingGraph_ConnectsAtTheMinimumSpeed_AndStartsTheFuelling(float minimumConnectSpeed, bool connects)
        {
            EngineLoop.Reset();
            AirplaneController airplane = FlightRig.SpawnAirplane(withWarnings: true); // about 110 knots
            GameObject receiver = new GameObject("FuelReceiver");
            receiver.transform.SetParent(airplane.transform, false);
            receiver.transform.localPosition = new Vector3(0f, 1f, 3f);
            SupportManagers.SetField(airplane, "currentFuelReceiverController", receiver.AddComponent<FuelReceiverController>());
            GameObject envelope = new GameObject("Envelope");
            envelope.transform.position = receiver.transform.position;
            BoxCollider box = envelope.AddComponent<BoxCollider>();
            box.isTrigger = true;
            box.size = new Vector3(50f, 50f, 200f);
            GameObject tanker = new GameObject("Tanker");
            tanker.transform.position = airplane.transform.position + new Vector3(0f, 20f, 60f);
            tanker.AddComponent<Rigidbody>().useGravity = false;
            GameObject connectedMarker = new GameObject("Connected");
            connectedMarker.SetActive(false);

            GameObject host = new GameObject("Graph");
            host.SetActive(false);
            Mission_FuelDuringFlight graph = host.AddComponent<Mission_FuelDuringFlight_Component>().ExposedVariables;
            graph.AirRefuelingEnvelopeTrigger = envelope;
            graph.RefuelingAirplane = tanker;
            graph.SpeedInKnot = 110f;
            graph.MinimumConnectSpeed = minimumConnectSpeed;
            graph.MaximumConnectSpeed = 400f;
            graph.FuelingTime = 30f;
            graph.ObjectsToEnableAfterConnecting = new[] { connectedMarker };
            host.SetActive(true);
            EngineLoop.RunSeconds(1f);

            Assert.Equal(connects, connectedMarker.activeSelf);
            Assert.Equal(connects, airplane.IsAirplaneControllerDisabled);
            Assert.Equal(connects, graph.FuelingTime < 30f);
        }

        // A mission that sets the tracking distance: the target indicator shows the distance from the airplane to the
        // trigger the success graph waits for, and hides once the airplane is closer than that distance.
        [Fact]
        public void TargetIndicator_ShowsTheDistanceToTheMissionsTrigger_AndHidesItWithinTheTrackingDistance()
        {
            EngineLoop.Reset();
            SupportManagers.UseFreshDataFolder();
            AirplaneController airplane = FlightRig.SpawnAirplane(withWarnings: false); // about 56 m/s along z
            CreateMissionManagers();
            SupportManagers.Create<GameplayGUIActions>();
            SupportManagers.Create<LanguageManager>(m => m.LanguageCollection = SupportGui.Languages("DISTANCE,{0} m"));
            SupportManagers.Create<TargetTrackingManager>();
            Camera camera = new GameObject("Camera") { tag = "MainCamera" }.AddComponent<Camera>();
            camera.transform.position = airplane.transform.position - new Vector3(0f, 0f, 10f);
            TargetIndicatorController indicator = SupportManagers.Create<TargetIndicatorController>(c =>
            {
                TargetIndicatorView view = c.gameObject.AddComponent<TargetIndicatorView>();
                SupportManagers.SetField(view, "distanceFormatLocalizationKey", "DISTANCE");
                SupportManagers.SetField(view, "targetOnScreenDistanceLabel", SupportGui.Child<UnityEngine.UI.Text>(c.gameObject, "Distance"));
                foreach (string node in new[] { "targetOnScreenNode", "targetOnScreenIcon", "targetOffScreenIcon" }) SupportManagers.SetField(view, node, SupportGui.Child<RectTransform>(c.gameObject, node));
            });
            SupportManagers.Create<GameGUIController>(g =>
            {
                g.gameObject.AddComponent<RectTransform>().sizeDelta = new Vector2(1280f, 720f);
                SupportManagers.SetField(g, "targetIndicatorController", indicator);
            });
            GameObject tracking = new GameObject("TrackingGraph");
            tracking.SetActive(false);
            tracking.AddComponent<Component_SetTargetTrackingValuesOnGraphEnable_Component>().ExposedVariables.TargetDistanceToDisableIndicator = 300f;
            tracking.SetActive(true);
            GameObject trigger = CreateSuccessGraph(airplane, targetSpeed: 300f, ahead: 600f).TriggerToInteract;
            Transform onScreen = indicator.transform.Find("targetOnScreenNode");

            EngineLoop.RunSeconds(1f);
            Assert.True(onScreen.gameObject.activeSelf);
            float distance = Mathf.Round(Vector3.Distance(airplane.transform.position, trigger.transform.position));
            Assert.InRange(distance, 500f, 560f);
            Assert.Equal(distance + " m", indicator.transform.Find("Distance").GetComponent<UnityEngine.UI.Text>().text);

            EngineLoop.RunSeconds(6f);
            Assert.False(onScreen.gameObject.activeSelf);
            Assert.False(indicator.transform.Find("targetOffScreenIcon").gameObject.activeSelf);
        }

        // Checkpoints spawned along a curve (one visible at a time): flying through the shown checkpoint hides it and
        // shows the next one, so the chain goes on to the end.
        [Fact]
        public void MissionCheckpoints_FlyingThroughOne_ShowsTheNext()
        {
            EngineLoop.Reset();
            AirplaneController airplane = FlightRig.SpawnAirplane(withWarnings: false); // about 56 m/s along z
            GameObject checkpointPrefab = new GameObject("Checkpoint"); // hidden until the chain shows it
            checkpointPrefab.SetActive(false);
            BoxCollider box = checkpointPrefab.AddComponent<BoxCollider>();
            box.isTrigger = true;
            box.size = new Vector3(100f, 100f, 10f);
            Transform curve = new GameObject("Curve").transform;
            foreach (float ahead in new[] { 100f, 300f })
            {
                GameObject point = new GameObject("Point");
                point.transform.position = airplane.transform.position + new Vector3(0f, 0f, ahead);
                point.transform.SetParent(curve, true);
            }
            Transform container = new GameObject("Checkpoints").transform;
            SupportManagers.Create<SpawnMissionCheckpointsOnCurve>(s =>
            {
                SupportManagers.SetField(s, "curve", curve);
                SupportManagers.SetField(s, "sourcePrefab", checkpointPrefab);
                SupportManagers.SetField(s, "prefabsContainer", container);
                SupportManagers.SetField(s, "prefabsToSpawnCount", 3);
                SupportManagers.SetField(s, "curveSpawnInterval", 0.5f);
            });
            EngineLoop.RunFrames(1);
            Assert.Equal(3, container.childCount); // at 100, 200 and 300 m ahead
            container.GetChild(0).gameObject.SetActive(true); // the mission shows the first one

            EngineLoop.RunSeconds(2.5f); // through the first
            Assert.False(container.GetChild(0).gameObject.activeSelf);
            Assert.True(container.GetChild(1).gameObject.activeSelf);
            Assert.False(container.GetChild(2).gameObject.activeSelf);

            EngineLoop.RunSeconds(2f); // through the second
            Assert.False(container.GetChild(1).gameObject.activeSelf);
            Assert.True(container.GetChild(2).gameObject.activeSelf);
        }

        private static object GraphField(object graph, string name)
        {
            return graph.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(graph);
        }
    }
}
