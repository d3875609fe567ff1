// Hangar upgrades bought, installed and sold through ShoppingManager (the confirmation pop-up answered "yes"),
// and applied by AirplaneCustomizationManager to the airplane that spawns (AirplaneController.Start -> OnAirplaneSpawn).
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[Collection("Engine")]
public class UpgradeTests
{
    private const AirplaneManager.AirplaneIdentifiers Cessna = AirplaneManager.AirplaneIdentifiers.CESSNA_172;

    // The preloader's managers a hangar purchase needs, one owned airplane in use and its upgrades.
    private static AirplaneUpgradesCollection CreateManagers()
    {
        var prefabs = new GameObject("Prefabs"); // like assets: never active, so their Awake never runs
        prefabs.SetActive(false);
        var airplane = prefabs.AddComponent<AirplaneProperties>();
        SupportManagers.SetField(airplane, "airplaneIdentificationName", Cessna);
        AirplaneUpgradesCollection upgrades = prefabs.AddComponent<AirplaneUpgradesCollection>();
        SupportManagers.SetField(upgrades, "compatibleAirplaneIdentifier", Cessna);
        upgrades.EngineUpgrades.Add(Upgrade<EngineUpgrade>(prefabs, "ENGINE_1", 1000, "maxSpeedIncreaseInKnots", 10f));
        upgrades.EngineUpgrades.Add(Upgrade<EngineUpgrade>(prefabs, "ENGINE_2", 3000, "maxSpeedIncreaseInKnots", 15f));
        upgrades.AccelerationUpgrades.Add(Upgrade<AccelerationUpgrade>(prefabs, "ACCELERATION_1", 500, "massReduction", 100f));

        SupportManagers.Create<GameplayActions>();
        SupportManagers.Create<GameplayGUIActions>();
        SupportManagers.Create<SaveLoadActions>();
        SupportManagers.Create<GameplayInputActions>();
        SupportManagers.Create<InputSettings>();
        SupportManagers.Create<LevelSettings>();
        SupportManagers.Create<LevelLoader>();
        SupportManagers.Create<GameMaster>();
        SupportManagers.Create<SceneFlagsManager>();
        SupportManagers.Create<PlayerSettings>();
        SupportManagers.Create<Player>();
        SupportManagers.Create<ProfileManager>();
        SupportManagers.Create<LanguageManager>(m => m.LanguageCollection = SupportGui.Languages("HANGAR_SELL_UPGRADE_MESSAGE,Sell {0} for {1}?\nMAINMENU_CURRENT_MONEY,$0"));
        SupportManagers.Create<MissionManager>();
        SupportManagers.Create<AirplanesMaster>();
        SupportManagers.Create<AirplaneCustomizationManager>(m => SupportManagers.SetField(m, "allAirplaneUpgradesCollections", new List<AirplaneUpgradesCollection> { upgrades }));
        SupportManagers.Create<AirplaneManager>(m => SupportManagers.SetField(m, "allAirplanes", new List<AirplaneProperties> { airplane }));
        SupportManagers.Create<ShopSettings>();
        SupportManagers.Create<ShoppingManager>();
        SupportManagers.Create<PopUpManager>(m =>
        {
            SupportManagers.SetField(m, "informationPopUp", SupportGui.PopUpPrefab<InformationPopUpController, PopUpView>(prefabs.transform));
            SupportManagers.SetField(m, "confirmationPopUp", SupportGui.PopUpPrefab<ConfirmationPopUpController, ConfirmationPopUpView>(prefabs.transform));
        });
        SupportManagers.Create<GUISettings>();
        SupportManagers.Create<GameSaveManager>();
        CreateScreenThrottle();
        EngineLoop.RunFrames(1);

        ProfileManager.Instance.AddNewProfileName("Pilot");
        AirplaneManager.Instance.AddAirplaneToPurchased(0);
        AirplaneManager.Instance.SetLastUsedAirplane(0);
        return upgrades;
    }

    // The flight level's input controller: the spawned airplane writes its start throttle to it.
    private static void CreateScreenThrottle()
    {
        var inputHost = new GameObject("GameInputController");
        inputHost.SetActive(false);
        GameInputController input = inputHost.AddComponent<GameInputController>();
        foreach (FieldInfo field in typeof(DeviceController).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
        {
            if (field.FieldType == typeof(DeviceController.InputActionData))
            {
                field.SetValue(input, new DeviceController.InputActionData { Action = new InputAction() });
            }
        }
        input.enabled = false;
        inputHost.SetActive(true);
    }

    private static T Upgrade<T>(GameObject prefabs, string identifier, int price, string valueField, float value) where T : AirplaneUpgrade
    {
        var upgradeObject = new GameObject(identifier);
        upgradeObject.transform.SetParent(prefabs.transform);
        T upgrade = upgradeObject.AddComponent<T>();
        SupportManagers.SetField(upgrade, "identifier", identifier);
        SupportManagers.SetField(upgrade, "price", price);
        SupportManagers.SetField(upgrade, "headerKey", identifier + "_HEADER");
        SupportManagers.SetField(upgrade, "descriptionKey", identifier + "_DESCRIPTION");
        SupportManagers.SetField(upgrade, valueField, value);
        return upgrade;
    }

    // The player's airplane as the flight level's spawner creates it: its throttle system comes from a system prefab.
    private static AirplaneController SpawnAirplane(float maxSpeedInKnots, float mass)
    {
        var systems = new GameObject("SystemPrefabs");
        systems.SetActive(false);
        ThrottleSystem throttle = new GameObject("ThrottleSystem").AddComponent<ThrottleSystem>();
        throttle.transform.SetParent(systems.transform);
        SupportManagers.SetField(throttle, "maxSpeedInKnot", maxSpeedInKnots);

        var root = new GameObject("Airplane");
        root.transform.SetParent(systems.transform); // a prefab too: the spawner wakes its copy
        root.AddComponent<Rigidbody>().mass = mass;
        AirplaneController airplane = root.AddComponent<AirplaneController>();
        SupportManagers.SetField(airplane, "isControlledByThePlayer", true);
        SupportManagers.SetField(airplane, "throttleSystemToSpawn", throttle);
        SupportManagers.SetField(airplane, "enginesCollection", new List<Engine>());
        return Game.Tests.FlightRig.SpawnInFlightLevel(root, AirplaneManager.Instance.GetAirplaneByIndex(0), 0f);
    }

    private static void AnswerYes()
    {
        PopUpManager.Instance.CurrentPopUpController.HidePopUpWindowWithSuccess();
    }

    [Fact]
    public void BoughtEngineUpgradeRaisesTheSpawnedAirplanesMaxSpeed_SellingRefundsTheSellPrice()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        AirplaneUpgradesCollection upgrades = CreateManagers();
        OwnedAirplaneProperties owned = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();
        EngineUpgrade engine = upgrades.EngineUpgrades[0];
        Player.Instance.AddMoney(engine.Price - Player.Instance.TotalMoney);

        ShoppingManager.Instance.BuyUpgrade(owned, engine);
        AnswerYes();
        owned.InstallUpgrade(engine.Identifier);

        Assert.Equal(0, Player.Instance.TotalMoney);
        Assert.Equal(new[] { "ENGINE_1" }, owned.PurchasedUpgrades);
        Assert.Same(engine, AirplaneCustomizationManager.Instance.GetUpgradeByIdentifier("ENGINE_1"));
        AirplaneController airplane = SpawnAirplane(100f, 1000f);
        Assert.Equal(110f, airplane.CurrentThrottleSystem.MaxSpeedInKnot);

        ShoppingManager.Instance.SellUpgrade(owned, engine);
        Assert.Equal("Sell ENGINE_1 for $500?", PopUpManager.Instance.CurrentPopUpController.GetPopUpMessageText().text); // the amount credited
        AnswerYes();

        Assert.Equal(engine.GetSellPrice(), Player.Instance.TotalMoney);
        Assert.Equal((int)(1000 * ShopSettings.Instance.SellPricePercentage), engine.GetSellPrice());
        Assert.Empty(owned.PurchasedUpgrades);
    }

    [Fact]
    public void EveryPurchasedUpgradeIsApplied_AndAnUpgradeTooExpensiveIsNotBought()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        AirplaneUpgradesCollection upgrades = CreateManagers();
        OwnedAirplaneProperties owned = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();
        owned.AddUpgradeToPurchased("ENGINE_1");
        owned.AddUpgradeToPurchased("ENGINE_2");
        owned.AddUpgradeToPurchased("ACCELERATION_1");

        AirplaneController airplane = SpawnAirplane(100f, 1000f);

        Assert.Equal(125f, airplane.CurrentThrottleSystem.MaxSpeedInKnot);
        Assert.Equal(900f, airplane.CachedRigidbody.mass);
        Assert.Equal(3, owned.GetMaxAirplaneUpgradeLevel());
        Assert.Null(upgrades.GetUpgradeByIdentifier("LANDING_1"));

        Player.Instance.AddMoney(2999 - Player.Instance.TotalMoney);
        owned.RemoveUpgradeFromPurchased("ENGINE_2");
        ShoppingManager.Instance.BuyUpgrade(owned, upgrades.EngineUpgrades[1]);
        Assert.Equal(2999, Player.Instance.TotalMoney);
        Assert.DoesNotContain("ENGINE_2", owned.PurchasedUpgrades);
    }

    // A sale is saved whole: once the profile is loaded again, the sold upgrade is gone and the refund kept.
    [Fact]
    public void SoldUpgradeStaysSoldWithItsRefund_WhenTheProfileIsLoadedAgain()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        EngineUpgrade engine = CreateManagers().EngineUpgrades[0];
        OwnedAirplaneProperties owned = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();
        Player.Instance.AddMoney(engine.Price - Player.Instance.TotalMoney);
        ShoppingManager.Instance.BuyUpgrade(owned, engine);
        AnswerYes();
        ShoppingManager.Instance.SellUpgrade(owned, engine);
        AnswerYes();

        ProfileManager.Instance.SetCurrentProfile(ProfileManager.Instance.CurrentProfileName, false);

        Assert.Empty(AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane().PurchasedUpgrades);
        Assert.Equal(engine.GetSellPrice(), Player.Instance.TotalMoney);
    }
}
