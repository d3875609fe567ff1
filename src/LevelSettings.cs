/*
 * Singleton component that maps each game role (preloader, main menu, loading scene, profile,
 * hangar, world map and one level per city) to an AllLevels value. Each value stands for a scene
 * through its ToString name. Every field defaults to its matching member but can be changed in the
 * inspector, and the read-only properties expose them. IsCurrentLevelInLevelsCollection compares
 * enum names with the active scene's name, so member names have to match scene names exactly.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class LevelSettings : PropertiesCache
{
  // Public

    public enum AllLevels
    {
        /// <summary>
        /// Marks "no scene": the loaders in LoadLevelOnStart and TryToStartTutorial log an error
        /// and load nothing for it.
        /// </summary>
        Level_None,

        /// <summary>
        /// Member names are passed to SceneManager.LoadScene through ToString, so renaming a member
        /// changes which scene is requested.
        /// </summary>
        Level_003_Preloader,

        /// <summary>
        /// Unity serializes enum fields by underlying integer. Inserting a member before existing
        /// ones shifts the values already stored in scenes and prefabs.
        /// </summary>
        Level_101_MainMenu,
        Level_102_LoadingScene,
        Level_103_PlayerProfile,
        Level_104_Hangar,
        Level_105_WorldMap,

        /// <summary>
        /// City levels run from 201 to 221 in declaration order. Each has one field and one
        /// property below.
        /// </summary>
        Level_201_HawaiiGame,
        Level_202_DubaiGame,
        Level_203_SaoPaoloGame,
        Level_204_LosAngelesGame,
        Level_205_AtlantaGame,
        Level_206_NewYorkGame,
        Level_207_MadridGame,
        Level_208_MoscowGame,
        Level_209_NewDelhiGame,
        Level_210_JohannesburgGame,
        Level_211_FrankfurtGame,
        Level_212_AmsterdamGame,
        Level_213_ParisGame,
        Level_214_LondonGame,
        Level_215_IstanbulGame,
        Level_216_SydneyGame,
        Level_217_TokyoGame,
        Level_218_BeijingGame,
        Level_219_BangkokGame,
        Level_220_SeoulGame,
        Level_221_HongKongGame,
    }

    /// <summary>
    /// Property Instance. Uwaga: Property jest ustawiony na public jedynie do odczytu.
    /// </summary>
    public static LevelSettings Instance
    {
        // Assigned in Awake; if several instances exist, the last one to wake is the one Instance
        // returns.
        get;
        private set;
    }

    /// <summary>
    /// All role properties are getters only; the values can be changed only through the serialized
    /// fields.
    /// </summary>
    public AllLevels Preloader
    {
        get
        {
            return this.preloader;
        }
    }

    public AllLevels MainMenu
    {
        get
        {
            return this.mainMenu;
        }
    }

    /// <summary>
    /// Returns the loading scene by default, Level_102_LoadingScene.
    /// </summary>
    public AllLevels LevelLoader
    {
        get
        {
            return this.levelLoader;
        }
    }

    public AllLevels PlayerProfile
    {
        get
        {
            return this.playerProfile;
        }
    }

    public AllLevels Hangar
    {
        get
        {
            return this.hangar;
        }
    }

    public AllLevels WorldMap
    {
        get
        {
            return this.worldMap;
        }
    }

    /// <summary>
    /// Each city property returns its own field unchanged, with no check that the value is a game
    /// level.
    /// </summary>
    public AllLevels HawaiiGameLevel
    {
        get
        {
            return this.hawaiiGameLevel;
        }
    }

    public AllLevels DubaiGameLevel
    {
        get
        {
            return this.dubaiGameLevel;
        }
    }

    /// <summary>
    /// The property and field are spelled SaoPaulo, while the default member is
    /// Level_203_SaoPaoloGame; the ToString name of that member is what reaches the scene manager.
    /// </summary>
    public AllLevels SaoPauloGameLevel
    {
        get
        {
            return this.saoPauloGameLevel;
        }
    }

    public AllLevels LosAngelesGameLevel
    {
        get
        {
            return this.losAngelesGameLevel;
        }
    }

    public AllLevels AtlantaGameLevel
    {
        get
        {
            return this.atlantaGameLevel;
        }
    }

    public AllLevels NewYorkGameLevel
    {
        get
        {
            return this.newYorkGameLevel;
        }
    }

    public AllLevels MadridGameLevel
    {
        get
        {
            return this.madridGameLevel;
        }
    }

    public AllLevels MoscowGameLevel
    {
        get
        {
            return this.moscowGameLevel;
        }
    }

    public AllLevels NewDelhiGameLevel
    {
        get
        {
            return this.newDelhiGameLevel;
        }
    }

    public AllLevels JohannesburgGameLevel
    {
        get
        {
            return this.johannesburgGameLevel;
        }
    }

    public AllLevels FrankfurtGameLevel
    {
        get
        {
            return this.frankfurtGameLevel;
        }
    }

    public AllLevels AmsterdamGameLevel
    {
        get
        {
            return this.amsterdamGameLevel;
        }
    }

    public AllLevels ParisGameLevel
    {
        get
        {
            return this.parisGameLevel;
        }
    }

    public AllLevels LondonGameLevel
    {
        get
        {
            return this.londonGameLevel;
        }
    }

    public AllLevels IstanbulGameLevel
    {
        get
        {
            return this.istanbulGameLevel;
        }
    }

    public AllLevels SydneyGameLevel
    {
        get
        {
            return this.sydneyGameLevel;
        }
    }

    public AllLevels TokyoGameLevel
    {
        get
        {
            return this.tokyoGameLevel;
        }
    }

    public AllLevels BeijingGameLevel
    {
        get
        {
            return this.beijingGameLevel;
        }
    }

    public AllLevels BangkokGameLevel
    {
        get
        {
            return this.bangkokGameLevel;
        }
    }

    public AllLevels SeoulGameLevel
    {
        get
        {
            return this.seoulGameLevel;
        }
    }

    public AllLevels HongKongGameLevel
    {
        get
        {
            return this.hongKongGameLevel;
        }
    }

    /// <summary>
    /// Returns true at the first listed level whose name equals the active scene's name. For
    /// [Level_104_Hangar, Level_105_WorldMap] with active scene "Level_105_WorldMap", the check
    /// fails on the first entry and returns true on the second. An empty list returns false, and a
    /// null list throws when foreach starts.
    /// </summary>
    public bool IsCurrentLevelInLevelsCollection(List<AllLevels> levelsCollection)
    {
        foreach (AllLevels level in levelsCollection)
        {
            // C# string == is an ordinal, case-sensitive comparison, so a scene named
            // "level_105_worldmap" would not match. The active scene is queried again on each
            // iteration.
            if (level.ToString() == SceneManager.GetActiveScene().name)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Start.
    /// </summary>
    protected override void Start()
    {
        // Bazowa funkcjonalnosc.
        base.Start();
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

        // Inialities.
        LevelSettings.Instance = this;
    }

  // Private

    [SerializeField]
    private AllLevels preloader = AllLevels.Level_003_Preloader;

    /// <summary>
    /// Defaults to Level_101_MainMenu. As with every field here, the inspector value overrides this
    /// initializer on serialized instances.
    /// </summary>
    [SerializeField]
    private AllLevels mainMenu = AllLevels.Level_101_MainMenu;

    /// <summary>
    /// Backs LevelLoader.
    /// </summary>
    [SerializeField]
    private AllLevels levelLoader = AllLevels.Level_102_LoadingScene;

    [SerializeField]
    private AllLevels playerProfile = AllLevels.Level_103_PlayerProfile;

    [SerializeField]
    private AllLevels hangar = AllLevels.Level_104_Hangar;

    [SerializeField]
    private AllLevels worldMap = AllLevels.Level_105_WorldMap;

    /// <summary>
    /// The city fields follow enum order, from Hawaii at 201 through Hong Kong at 221.
    /// </summary>
    [SerializeField]
    private AllLevels hawaiiGameLevel = AllLevels.Level_201_HawaiiGame;

    [SerializeField]
    private AllLevels dubaiGameLevel = AllLevels.Level_202_DubaiGame;

    [SerializeField]
    private AllLevels saoPauloGameLevel = AllLevels.Level_203_SaoPaoloGame;

    [SerializeField]
    private AllLevels losAngelesGameLevel = AllLevels.Level_204_LosAngelesGame;

    [SerializeField]
    private AllLevels atlantaGameLevel = AllLevels.Level_205_AtlantaGame;

    [SerializeField]
    private AllLevels newYorkGameLevel = AllLevels.Level_206_NewYorkGame;

    [SerializeField]
    private AllLevels madridGameLevel = AllLevels.Level_207_MadridGame;

    [SerializeField]
    private AllLevels moscowGameLevel = AllLevels.Level_208_MoscowGame;

    [SerializeField]
    private AllLevels newDelhiGameLevel = AllLevels.Level_209_NewDelhiGame;

    [SerializeField]
    private AllLevels johannesburgGameLevel = AllLevels.Level_210_JohannesburgGame;

    [SerializeField]
    private AllLevels frankfurtGameLevel = AllLevels.Level_211_FrankfurtGame;

    [SerializeField]
    private AllLevels amsterdamGameLevel = AllLevels.Level_212_AmsterdamGame;

    [SerializeField]
    private AllLevels parisGameLevel = AllLevels.Level_213_ParisGame;

    [SerializeField]
    private AllLevels londonGameLevel = AllLevels.Level_214_LondonGame;

    [SerializeField]
    private AllLevels istanbulGameLevel = AllLevels.Level_215_IstanbulGame;

    [SerializeField]
    private AllLevels sydneyGameLevel = AllLevels.Level_216_SydneyGame;

    [SerializeField]
    private AllLevels tokyoGameLevel = AllLevels.Level_217_TokyoGame;

    [SerializeField]
    private AllLevels beijingGameLevel = AllLevels.Level_218_BeijingGame;

    [SerializeField]
    private AllLevels bangkokGameLevel = AllLevels.Level_219_BangkokGame;

    [SerializeField]
    private AllLevels seoulGameLevel = AllLevels.Level_220_SeoulGame;

    /// <summary>
    /// The last city field, backing HongKongGameLevel.
    /// </summary>
    [SerializeField]
    private AllLevels hongKongGameLevel = AllLevels.Level_221_HongKongGame;
}
