/*
 * Each test resets the engine and builds by hand only the objects it needs, filling private fields
 * with SupportManagers.SetField while an object is inactive and activating it afterwards, so its
 * start-up code finds the fields set. Time moves only through EngineLoop, by frames or by seconds,
 * and input comes through FlightRig.Input. The camera and terrain tests start from
 * FlightRig.SpawnAirplane, the grid test adds an event system whose selection the grid follows,
 * and the skin test goes through the shop managers, a one-tile hangar and the skin selection model
 * to an airplane spawned as in a flight level.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    // Skins, cameras, terrain streaming and world recentering, UI grids and selection.
    [Collection("Engine")]
    public class WorldTests
    {
        // ---------------------------------------------------------------- cameras

        [Fact]
        public void ChangeViewInput_StepsThroughTheAirplaneCameras_AndRaisesCameraChanged()
        {
            EngineLoop.Reset();
            AirplaneController airplane = FlightRig.SpawnAirplane(withWarnings: false);

            // the airplane prefab's camera rig: the kit's Aircraft over its AircraftCameras
            GameObject rig = new GameObject("Cameras");
            // Inactive while the cameras and their fields are added, so Aircraft and each
            // AircraftCamera start with the types and start flags in place.
            rig.SetActive(false);
            rig.transform.SetParent(airplane.transform, false);
            Aircraft aircraft = rig.AddComponent<Aircraft>();
            foreach (AircraftCamera.CameraTypes type in new[] { AircraftCamera.CameraTypes.COCKPIT_INSIDE, AircraftCamera.CameraTypes.TAIL })
            {
                GameObject view = new GameObject(type.ToString());
                view.transform.SetParent(rig.transform, false);
                view.AddComponent<Camera>();
                AircraftCamera camera = view.AddComponent<AircraftCamera>();
                SupportManagers.SetField(camera, "cameraType", type);
                // Only the cockpit camera starts active.
                SupportManagers.SetField(camera, "startsActive", type == AircraftCamera.CameraTypes.COCKPIT_INSIDE);
            }
            SupportManagers.SetField(airplane, "currentAircraft", aircraft);
            rig.SetActive(true);
            var changes = new List<AircraftCamera.CameraTypes>();
            GameplayActions.Instance.OnCameraChanged += changes.Add;
            // Two frames for the rig's start-up; the starting camera raises OnCameraChanged too,
            // so the list begins with COCKPIT_INSIDE.
            EngineLoop.RunFrames(2);
            Assert.Equal(AircraftCamera.CameraTypes.COCKPIT_INSIDE, aircraft.CurrentCamera.CameraType);

            FlightRig.Input(GameplayInputActions.Actions.CHANGE_VIEW, 1f);
            FlightRig.Input(GameplayInputActions.Actions.CHANGE_VIEW, 0f); // button released: no change
            EngineLoop.RunFrames(1);
            Assert.Equal(AircraftCamera.CameraTypes.TAIL, aircraft.CurrentCamera.CameraType);
            // The cockpit camera, the rig's first child, is switched off when the tail camera
            // takes over.
            Assert.False(rig.transform.GetChild(0).GetComponent<AircraftCamera>().IsCameraActive);

            FlightRig.Input(GameplayInputActions.Actions.CHANGE_VIEW, 1f); // wraps around
            EngineLoop.RunFrames(1);
            // Three changes in all: the start, the switch to the tail camera and the wrap back to
            // the cockpit.
            Assert.Equal(new[] { AircraftCamera.CameraTypes.COCKPIT_INSIDE, AircraftCamera.CameraTypes.TAIL, AircraftCamera.CameraTypes.COCKPIT_INSIDE }, changes);
        }

        // ---------------------------------------------------------------- terrain streaming and world recentering

        [Fact]
        public void FlyingAlong_LoadsTheChunksAhead_UnloadsThoseBehind_AndRecentersTheWorld()
        {
            EngineLoop.Reset();
            // terrain chunks shipped in Resources: a column of six 100 m chunks along z
            string[] names = { "T0", "T1", "T2", "T3", "T4", "T5" };
            foreach (string name in names)
            {
                GameObject chunk = new GameObject(name);
                // Inactive prefabs, each with a 100 by 100 collider, one chunk's area.
                chunk.SetActive(false);
                chunk.AddComponent<BoxCollider>().size = new Vector3(100f, 1f, 100f);
                Resources.Register("Terrain/" + name, chunk);
            }
            AirplaneController airplane = FlightRig.SpawnAirplane(withWarnings: false);
            // z = 50 lies inside the first 100 m chunk along z, 1000 m up.
            airplane.transform.position = new Vector3(50f, 1000f, 50f);
            // So the airplane's position is shifted along with the world at each recenter.
            airplane.gameObject.AddComponent<WorldRecenterListener>();
            // Tagged MainCamera and a child of the airplane, so it moves with it.
            GameObject camera = new GameObject("MainCamera") { tag = "MainCamera" };
            camera.AddComponent<Camera>();
            camera.transform.SetParent(airplane.transform, false);

            // Recentering happens once z passes 250.
            SupportManagers.Create<WorldRecenterController>(c => SupportManagers.SetField(c, "zLimit", 250f));
            int spawns = 0;
            // Counts terrain spawns, to prove the streamer loaded something.
            GameplayActions.Instance.OnTerrainSpawn += () => spawns++;
            TerrainStreamer streamer = SupportManagers.Create<TerrainStreamer>(s =>
            {
                s.assetsPath = "Terrain";
                // One column and six rows: chunk i is row i.
                s.gridWidth = 1;
                s.gridHeight = names.Length;
                s.chunkSize = 100f;
                s.terrainAnchorPoint = new Vector2(50f, 50f);
                // Each row holds one asset path and one empty slot for its loaded chunk.
                s.terrainChunks = new TerrainStreamer.AssetPathsContainer[names.Length];
                s.loadedChunks = new TerrainStreamer.ChunkContainer[names.Length];
                for (int i = 0; i < names.Length; i++)
                {
                    s.terrainChunks[i] = new TerrainStreamer.AssetPathsContainer(new[] { names[i] });
                    s.loadedChunks[i] = new TerrainStreamer.ChunkContainer(new GameObject[1]);
                }
            });
            EngineLoop.RunSeconds(0.5f);
            Assert.True(spawns > 0);
            Assert.True(streamer.loadedChunks[0].row[0].activeSelf);
            Assert.True(streamer.loadedChunks[1].row[0].activeSelf);
            // Never loaded, so a plain null.
            Assert.Null(streamer.loadedChunks[3].row[0]);

            // about 56 m/s along z for 8 s: past the 250 m limit (recentered) and four chunks on
            EngineLoop.RunSeconds(8f);
            // The world is moved back, so the overall offset goes negative, by more than 200 m.
            Assert.True(WorldRecenterController.Instance.OverallOffsetSinceStartup.z < -200f);
            Assert.True(Mathf.Abs(airplane.transform.position.z) < 250f);
            // Row 3 or beyond: at about 56 m/s for 8 s the airplane covers about 448 m from z =
            // 50.
            Assert.True(streamer.CenterChunkID.Y >= 3, "center " + streamer.CenterChunkID.Y);
            GameObject center = streamer.loadedChunks[streamer.CenterChunkID.Y].row[0];
            Assert.True(center.activeSelf);
            // Unity's == is true for a destroyed object, which Assert.Null would not count as
            // null, so == is used here.
            Assert.True(streamer.loadedChunks[0].row[0] == null); // destroyed behind the airplane
            // the chunk under the airplane was shifted with the world: the airplane is over it
            float dz = airplane.transform.position.z - center.transform.position.z;
            // The window is 200 m wide; had the chunk not moved with the world, dz would be off by
            // the offset of over 200 m and fall outside it.
            Assert.InRange(dz, -50f, 150f);
        }

        // ---------------------------------------------------------------- grids and selection

        [Fact]
        public void MenuGrid_BuildsItsTilesFromTheTilePrefab_AndFollowsTheSelection()
        {
            EngineLoop.Reset();
            SupportManagers.Create<GameplayActions>();
            SupportManagers.Create<GameplayInputActions>();
            SupportManagers.Create<InputSettings>();
            // Three photos, one for each tile the grid should build.
            var photos = new List<Sprite> { Sprite.Create(new Texture2D(4, 4), new Rect(0, 0, 4, 4), Vector2.zero), Sprite.Create(new Texture2D(4, 4), new Rect(0, 0, 4, 4), Vector2.zero), Sprite.Create(new Texture2D(4, 4), new Rect(0, 0, 4, 4), Vector2.zero) };
            SupportManagers.Create<SpritesManager>(m => SupportManagers.SetField(m, "playerPhotoCollection", photos));
            GameObject events = new GameObject("EventSystem");
            // Inactive while both components are added, so the selection controller starts with
            // the EventSystem already there.
            events.SetActive(false);
            events.AddComponent<EventSystem>();
            events.AddComponent<EventSystemSelectionController>();
            events.SetActive(true);

            GameObject root = new GameObject("PhotoGrid");
            // Root inactive while the grid is assembled; the Tile inside it is the template the
            // grid copies.
            root.SetActive(false);
            GameObject grid = new GameObject("Grid");
            grid.transform.SetParent(root.transform, false);
            GameObject tile = new GameObject("Tile");
            tile.transform.SetParent(root.transform, false);
            // Normal white and pressed red: a selected tile shows red as its normal colour, as
            // checked below.
            tile.AddComponent<Button>().colors = new ColorBlock { normalColor = Color.white, pressedColor = Color.red };
            PlayerPhotoMenuTileView tileView = tile.AddComponent<PlayerPhotoMenuTileView>();
            SupportManagers.SetField(tileView, "companyIconImage", tile.AddComponent<Image>());
            tile.AddComponent<PlayerPhotoMenuTileModel>();
            tile.AddComponent<PlayerPhotoMenuTileController>();
            root.AddComponent<MenuGridView>();
            PlayerPhotoSelectionGridModel model = root.AddComponent<PlayerPhotoSelectionGridModel>();
            SupportManagers.SetField(model, "selectionTile", tile);
            SupportManagers.SetField(model, "selectionGrid", grid);
            MenuGridController controller = root.AddComponent<MenuGridController>();
            root.SetActive(true);
            EngineLoop.RunFrames(1);

            // Tiles built from the template, one per photo, 3 here.
            controller.CreateGrid();
            EngineLoop.RunFrames(1);
            Assert.Equal(3, controller.TileCount);
            Assert.False(tile.activeSelf);
            List<GameObject> tiles = controller.GetLoadedTilesCollection();
            Assert.Same(photos[2], tiles[2].GetComponent<Image>().sprite);
            Assert.Equal(2, tiles[2].GetComponent<PlayerPhotoMenuTileModel>().TileIndex);

            // Selecting by index updates the grid's index and the tile's colours.
            controller.SelectGridItemByIndex(2);
            EngineLoop.RunFrames(1);
            Assert.Equal(2, controller.GetCurrentSelectionIndex());
            Assert.Equal(Color.red, tiles[2].GetComponent<Button>().colors.normalColor);

            // the player picks another tile (the event system's selection): the grid follows
            EventSystem.current.SetSelectedGameObject(tiles[0]);
            EngineLoop.RunFrames(1);
            Assert.Equal(0, controller.GetCurrentSelectionIndex());
            Assert.Equal(Color.red, tiles[0].GetComponent<Button>().colors.normalColor);
            Assert.Equal(Color.white, tiles[2].GetComponent<Button>().colors.normalColor);

            controller.SelectGridItemByIndex(7); // beyond the grid: ignored
            EngineLoop.RunFrames(1);
            Assert.Equal(0, controller.GetCurrentSelectionIndex());
        }

        // ---------------------------------------------------------------- skins

        [Fact]
        public void Skin_IsBoughtWithMoneyOnlyWhenAffordable_OwnedAndAppliedToTheSpawnedAirplane()
        {
            EngineLoop.Reset();
            // An empty save, so no skin is owned yet.
            SupportManagers.UseFreshDataFolder();
            // skins shipped in Resources: the standard one is free, the gold one costs 3000
            Material hull = new Material(Shader.Find("Standard")) { name = "Hull" };
            Texture gold = new Texture2D(4, 4);
            Skin("Skins/Standard", "STANDARD", 0, hull, new Texture2D(4, 4));
            Skin("Skins/Gold", "GOLD", 3000, hull, gold);
            GameObject prefab = new GameObject("Cessna");
            prefab.SetActive(false);
            AirplaneProperties properties = prefab.AddComponent<AirplaneProperties>();
            SupportManagers.SetField(properties, "airplaneIdentificationName", AirplaneManager.AirplaneIdentifiers.CESSNA_172);
            // The root plus each name gives Skins/Standard and Skins/Gold, the paths registered
            // above.
            SupportManagers.SetField(properties, "availableSkinsRootPath", "Skins/");
            SupportManagers.SetField(properties, "availableSkinsNames", new List<string> { "Standard", "Gold" });
            // Given the Cessna identifier so the customization manager below can match it to this
            // airplane.
            AirplaneUpgradesCollection upgrades = prefab.AddComponent<AirplaneUpgradesCollection>(); // every airplane has one
            SupportManagers.SetField(upgrades, "compatibleAirplaneIdentifier", AirplaneManager.AirplaneIdentifiers.CESSNA_172);
            CreateShopManagers(properties, upgrades);
            CreateHangar();
            // Airplane 0 is bought and set as the one in use, so the owned airplane read next is
            // it.
            AirplaneManager.Instance.AddAirplaneToPurchased(0);
            AirplaneManager.Instance.SetLastUsedAirplane(0);
            OwnedAirplaneProperties owned = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();
            SkinSelectionGUIModel skins = SupportManagers.Create<SkinSelectionGUIModel>();

            // previewing the gold skin (what MoveSkinSelectionByCount does before refreshing the hangar)
            owned.ChangeSkin(1);
            Assert.Equal("GOLD", skins.GetCurrentSelectedSkin().Identifier);

            // too little money: a notice, nothing bought
            Player.Instance.AddMoney(1000 - Player.Instance.TotalMoney);
            skins.TryToSetCurrentSelectedSkin();
            Assert.False(AirplaneCustomizationManager.Instance.IsAirplaneSkinPurchased(skins.GetCurrentSelectedSkin()));
            // The notice is closed, so the next question is the one on top.
            PopUpManager.Instance.CurrentPopUpController.HidePopUpWindowWithSuccess();

            // enough: bought once confirmed
            Player.Instance.AddMoney(5000 - Player.Instance.TotalMoney);
            skins.TryToSetCurrentSelectedSkin();
            Assert.IsType<ConfirmationPopUpController>(PopUpManager.Instance.CurrentPopUpController);
            PopUpManager.Instance.CurrentPopUpController.HidePopUpWindowWithSuccess();
            Assert.True(AirplaneCustomizationManager.Instance.IsAirplaneSkinPurchased(skins.GetCurrentSelectedSkin()));
            // 5000 − 3000 = 2000.
            Assert.Equal(2000, Player.Instance.TotalMoney);

            // the mission starts: the flight level's spawner spawns the player's airplane with the skin on its hull
            GameObject airplaneObject = new GameObject("PlayerAirplane");
            // Under the inactive prefab, so the airplane stays inactive until it is spawned.
            airplaneObject.transform.SetParent(prefab.transform, false);
            airplaneObject.AddComponent<Rigidbody>();
            // Tagged AirplaneHull and drawn with the shared hull material, so the spawned airplane
            // has a hull renderer.
            GameObject body = new GameObject("Body") { tag = "AirplaneHull" };
            body.transform.SetParent(airplaneObject.transform, false);
            body.AddComponent<MeshRenderer>().sharedMaterial = hull;
            SupportManagers.SetField(airplaneObject.AddComponent<AirplaneController>(), "isControlledByThePlayer", true);
            // Spawned as the flight level does, from the owned airplane's properties.
            AirplaneController airplane = FlightRig.SpawnInFlightLevel(airplaneObject, owned.OriginalProperties, 0f);
            // The hull renderer's material now carries the gold texture.
            Assert.Same(gold, airplane.GetHullMeshRenderers()[0].material.mainTexture);
        }

        /// <summary>
        /// Registers an inactive skin prefab at path with its identifier, price, the hull material
        /// it applies to and its texture.
        /// </summary>
        private static void Skin(string path, string identifier, int price, Material hull, Texture texture)
        {
            GameObject skin = new GameObject(identifier);
            skin.SetActive(false);
            AirplaneSkin component = skin.AddComponent<AirplaneSkin>();
            SupportManagers.SetField(component, "identifier", identifier);
            SupportManagers.SetField(component, "price", price);
            SupportManagers.SetField(component, "originalAirplaneMaterial", hull);
            SupportManagers.SetField(component, "skinTexture", texture);
            Resources.Register(path, skin);
        }

        // The preloader's managers a hangar purchase goes through, with the confirmation/information pop-ups.
        private static void CreateShopManagers(AirplaneProperties airplane, AirplaneUpgradesCollection upgrades)
        {
            // One Language per enum value, so any language index is valid; only English gets a
            // CSV.
            var languages = new Language[Enum.GetNames(typeof(LanguageManager.Languages)).Length];
            for (int i = 0; i < languages.Length; i++) languages[i] = new Language();
            // A single header line, skipped, so English has no text entries.
            languages[(int)LanguageManager.Languages.ENGLISH].LanguageSettings = new[] { new CSVImportSettings { TextFile = new TextAsset("KEY,ENGLISH\n"), ColunmIndex = 1, LinesToSkip = 1 } };
            // Pop-up prefabs under an inactive object, like assets.
            var prefabs = new GameObject("Prefabs");
            prefabs.SetActive(false);
            var information = SupportGui.PopUpPrefab<InformationPopUpController, PopUpView>(prefabs.transform);
            var confirmation = SupportGui.PopUpPrefab<ConfirmationPopUpController, ConfirmationPopUpView>(prefabs.transform);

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
            SupportManagers.Create<LanguageManager>(m => { m.LanguageCollection = languages; m.CurrentLanguage = LanguageManager.Languages.ENGLISH; });
            SupportManagers.Create<MissionManager>();
            SupportManagers.Create<AirplaneManager>(m => SupportManagers.SetField(m, "allAirplanes", new List<AirplaneProperties> { airplane }));
            SupportManagers.Create<ShoppingManager>();
            SupportManagers.Create<PopUpManager>(m =>
            {
                SupportManagers.SetField(m, "informationPopUp", information);
                SupportManagers.SetField(m, "confirmationPopUp", confirmation);
            });
            SupportManagers.Create<GUISettings>();
            SupportManagers.Create<InputSettings>();
            SupportManagers.Create<GoogleAnalyticsManager>();
            SupportManagers.Create<AchievementManager>(m => SupportManagers.SetField(m, "achievementCollection", new List<AchievementData>()));
            SupportManagers.Create<AirplanesMaster>();
            SupportManagers.Create<AirplaneGlobalSettings>();
            // The airplane's upgrade collection, matched to it by the Cessna identifier.
            SupportManagers.Create<AirplaneCustomizationManager>(m => SupportManagers.SetField(m, "allAirplaneUpgradesCollections", new List<AirplaneUpgradesCollection> { upgrades }));
            SupportManagers.Create<GameSaveManager>();
            // One frame for the managers' start-up, then a profile for the purchases.
            EngineLoop.RunFrames(1);
            ProfileManager.Instance.AddNewProfileName("pilot");
        }

        // The hangar with its airplane carousel (one tile, airplane 0) that tells which airplane is selected.
        private static HangarGUIController CreateHangar()
        {
            var carousel = new GameObject("AirplaneCarousel");
            var tiles = new GameObject("Tiles");
            tiles.transform.SetParent(carousel.transform);
            var tile = new GameObject("Tile0");
            tile.transform.SetParent(tiles.transform);
            tile.AddComponent<AirplaneMenuTileView>();
            tile.AddComponent<AirplaneMenuTileModel>();
            // The single tile points at airplane 0.
            tile.AddComponent<AirplaneMenuTileController>().SetTileAirplaneIndex(0);
            // Inactive while the magnet's private fields are set; its three events are created so
            // none is null when it starts.
            carousel.SetActive(false);
            MagnetScrollRectSelection magnet = carousel.AddComponent<MagnetScrollRectSelection>();
            SupportManagers.SetField(magnet, "currentGridContainer", tiles.transform);
            foreach (string field in new[] { "onSelectNext", "onSelectPrevious", "onIndexChanged" })
                SupportManagers.SetField(magnet, field, new UnityEvent());
            carousel.SetActive(true);

            var hangar = new GameObject("Hangar");
            // Inactive until its controller has been given the carousel.
            hangar.SetActive(false);
            hangar.AddComponent<HangarGUIView>();
            hangar.AddComponent<HangarGUIModel>();
            HangarGUIController controller = hangar.AddComponent<HangarGUIController>();
            SupportManagers.SetField(controller, "airplaneMagnetSelection", magnet);
            hangar.SetActive(true);
            return controller;
        }
    }
}
