/*
 * Tests that profile data reaches disk and comes back. CreateManagers builds the managers that
 * hold Player, AirplaneManager, input and control-scheme data, and runs one frame so
 * GameSaveManager loads from the current data folder. A second EngineLoop.Reset followed by
 * CreateManagers without a fresh folder stands for restarting the app against the same files.
 * ReadSaveFiles takes a byte snapshot of every .foh file, so tests can compare whole save files or
 * check which files a profile removal deletes.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Tests in one xUnit collection do not run in parallel, so these tests never share the engine loop
/// or data folder at the same time.
/// </summary>
[Collection("Engine")]
public class SaveTests
{
    // The preloader's managers that hold a profile's Player and AirplaneManager data, in the preloader's order.
    private static void CreateManagers()
    {
        SupportManagers.Create<GameplayActions>();
        SupportManagers.Create<SaveLoadActions>();
        SupportManagers.Create<GameplayInputActions>();
        SupportManagers.Create<PlayerSettings>();
        SupportManagers.Create<Player>();
        SupportManagers.Create<ProfileManager>();
        // Airplane index 0 is CESSNA_172 and index 1 is CESSNA_340; the tests refer to airplanes
        // by these indexes.
        var airplanes = new List<AirplaneProperties> { Airplane(AirplaneManager.AirplaneIdentifiers.CESSNA_172), Airplane(AirplaneManager.AirplaneIdentifiers.CESSNA_340) };
        SupportManagers.Create<AirplaneManager>(m => SupportManagers.SetField(m, "allAirplanes", airplanes));
        SupportManagers.Create<InputSettings>();
        SupportManagers.Create<ControlSchemeManager>();
        SupportManagers.Create<GameSaveManager>();
        EngineLoop.RunFrames(1); // Start: GameSaveManager loads global data and the current profile
    }

    // An airplane prefab: never active, so its Awake never runs.
    private static AirplaneProperties Airplane(AirplaneManager.AirplaneIdentifiers identifier)
    {
        var prefab = new GameObject(identifier.ToString());
        prefab.SetActive(false);
        var properties = prefab.AddComponent<AirplaneProperties>();
        SupportManagers.SetField(properties, "airplaneIdentificationName", identifier);
        return properties;
    }

    /// <summary>
    /// Takes each .foh file directly in the folder and maps its file name to its full contents.
    /// </summary>
    private static Dictionary<string, byte[]> ReadSaveFiles(string folder)
    {
        return Directory.GetFiles(folder, "*.foh").ToDictionary(Path.GetFileName, File.ReadAllBytes);
    }

    [Fact]
    public void ProfileProgressSurvivesSaveAndFreshLoad()
    {
        EngineLoop.Reset();
        // The returned folder is the one GameSaveManager writes into, so its files can be read
        // directly.
        string folder = SupportManagers.UseFreshDataFolder();
        CreateManagers();

        ProfileManager.Instance.AddNewProfileName("Pilot");
        Player.Instance.PilotName = "Ann";
        Player.Instance.AddMoney(250);
        Player.Instance.AddXP(1200);
        Player.Instance.AddFuel(7);
        AirplaneManager.Instance.AddAirplaneToPurchased(1);
        // The only owned airplane is the CESSNA_340 bought just above, so index 0 of the owned
        // list is that airplane.
        OwnedAirplaneProperties owned = AirplaneManager.Instance.GetOwnedAirplaneByIndex(0);
        owned.AddUpgradeToPurchased("ENGINE_1");
        owned.InstallUpgrade("ENGINE_1");
        owned.ChangeSkin(2);
        AirplaneManager.Instance.SetLastUsedAirplane(1);
        // One step from the default scheme is expected to reach ACCELEROMETER after the reload.
        ControlSchemeManager.Instance.GetNextControlScheme();
        InputSettings.Instance.SwitchToNextCameraAxisInvertMode();
        GameSaveManager.Instance.SaveCurrentPlayerGame();
        Dictionary<string, byte[]> saved = ReadSaveFiles(folder);

        // The data folder is not renewed here, so the managers made next load the files written
        // above.
        EngineLoop.Reset(); // the app is started again
        CreateManagers();

        // The profile was added as "Pilot" but is expected back as "pilot".
        Assert.Equal("pilot", ProfileManager.Instance.CurrentProfileName);
        Assert.Equal("Ann", Player.Instance.PilotName);
        // Money and fuel are added on top of PlayerSettings' start amounts, but XP starts at zero,
        // so 1200 comes back unchanged.
        Assert.Equal(PlayerSettings.Instance.StartMoney + 250, Player.Instance.TotalMoney);
        Assert.Equal(1200, Player.Instance.TotalXP);
        Assert.Equal(PlayerSettings.Instance.StartFuel + 7, Player.Instance.TotalFuel);
        Assert.Equal(1, AirplaneManager.Instance.LastUsedAirplane);
        // Only the bought airplane is owned; the free CESSNA_172 at index 0 is not.
        OwnedAirplaneProperties loaded = Assert.Single(AirplaneManager.Instance.OwnedAirplanes);
        Assert.Equal(AirplaneManager.AirplaneIdentifiers.CESSNA_340, loaded.Identifier);
        Assert.Equal(new[] { "ENGINE_1" }, loaded.PurchasedUpgrades);
        Assert.Equal(new[] { "ENGINE_1" }, loaded.InstalledUpgrades);
        Assert.Equal(2, loaded.CurrentSkinID);
        Assert.Equal(ControlSchemeManager.ControlSchemes.ACCELEROMETER, ControlSchemeManager.Instance.GetCurrentControlScheme());
        Assert.Equal(InputSettings.CameraInvertAxes.HORIZONTAL, InputSettings.Instance.CameraAxisInvertMode);

        // Every ISave reads back what it wrote: saving the loaded state gives the same files, byte for byte.
        GameSaveManager.Instance.SaveCurrentPlayerGame();
        Dictionary<string, byte[]> resaved = ReadSaveFiles(folder);
        // The keys are sorted because a dictionary's order is not defined; the same set of file
        // names must come back.
        Assert.Equal(saved.Keys.OrderBy(k => k), resaved.Keys.OrderBy(k => k));
        // The file name is passed as the message, so a failure names the file whose bytes changed.
        foreach (var file in saved) Assert.True(file.Value.SequenceEqual(resaved[file.Key]), file.Key);
    }

    [Fact]
    public void NewProfileStartsFromDefaultsAndSwitchingBackRestoresTheFirst()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        CreateManagers();

        ProfileManager.Instance.AddNewProfileName("first");
        Player.Instance.PilotName = "Ann"; // a named pilot: the money is the profile's, not the no-account carry-over
        Player.Instance.AddMoney(1000);
        // Adding a profile makes it the current one, so Player shows that profile's starting
        // values.
        ProfileManager.Instance.AddNewProfileName("second");

        Assert.Equal(PlayerSettings.Instance.StartMoney, Player.Instance.TotalMoney);

        // Switching back by name must reload the first profile's own 1000 coins.
        ProfileManager.Instance.SetCurrentProfile("first");
        Assert.Equal(PlayerSettings.Instance.StartMoney + 1000, Player.Instance.TotalMoney);
    }

    [Fact]
    public void RemovedProfileDeletesOnlyItsOwnFiles()
    {
        EngineLoop.Reset();
        string folder = SupportManagers.UseFreshDataFolder();
        CreateManagers();

        ProfileManager.Instance.AddNewProfileName("ann");
        // Each profile is saved in turn, so both sets of files exist before the removal.
        GameSaveManager.Instance.SaveCurrentPlayerGame();
        ProfileManager.Instance.AddNewProfileName("ann_2");
        GameSaveManager.Instance.SaveCurrentPlayerGame();
        Dictionary<string, byte[]> before = ReadSaveFiles(folder);

        ProfileManager.Instance.RemoveProfile("ann");

        string[] after = Directory.GetFiles(folder, "*.foh").Select(Path.GetFileName).ToArray();
        // Files are named by profile plus manager. "ann_2_Player.foh" also starts with "ann_", so
        // removing "ann" must not delete files by that prefix alone.
        Assert.Contains("ann_Player.foh", before.Keys);
        Assert.DoesNotContain("ann_Player.foh", after);
        Assert.DoesNotContain("ann_AirplaneManager.foh", after);
        Assert.Contains("ann_2_Player.foh", after);
        // The profile list is kept in one file shared by all profiles, and it survives the
        // removal.
        Assert.Contains("ProfileManager.foh", after);
    }

    [Fact]
    public void RemovingAnotherProfileKeepsTheActiveOnesUnsavedProgress()
    {
        EngineLoop.Reset();
        SupportManagers.UseFreshDataFolder();
        CreateManagers();

        ProfileManager.Instance.AddNewProfileName("ann");
        ProfileManager.Instance.AddNewProfileName("bob");
        // Index 0 is "ann", the first profile added.
        ProfileManager.Instance.SetCurrentProfile(0);
        AirplaneManager.Instance.AddAirplaneToPurchased(1); // as the hangar takes a free airplane: not saved yet

        // The profile menu's "yes" to removing "bob": the profile goes, then the first one is selected.
        ProfileManager.Instance.RemoveProfile(1);
        // The active profile is selected again after the removal, as the profile menu does.
        ProfileManager.Instance.SetCurrentProfile(0, true);

        Assert.Equal("ann", ProfileManager.Instance.CurrentProfileName);
        // The unsaved purchase must still be in memory after "bob" is removed and "ann" is
        // selected again.
        Assert.True(AirplaneManager.Instance.IsAirplaneWithIndexPurchased(1));

        // No explicit save was made, yet after the restart only "ann" is listed and still owns
        // airplane 1, so the removal and reselection must have saved the active profile's state.
        EngineLoop.Reset(); // the app is started again
        CreateManagers();

        Assert.Equal(new[] { "ann" }, ProfileManager.Instance.ProfilesNames);
        Assert.Equal("ann", ProfileManager.Instance.CurrentProfileName);
        Assert.True(AirplaneManager.Instance.IsAirplaneWithIndexPurchased(1));
    }
}
