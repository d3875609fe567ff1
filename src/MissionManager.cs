/*
 * Keeps the game's mission catalogue, the pilot licenses that group missions, and the player's
 * mission progress, and exposes one shared instance through Instance. On Awake it builds one
 * MissionPropertiesData per entry of allMissionsPaths, copying values from each mission's
 * MissionProperties. A mission is identified by its resource path or by its position in that list.
 * Completion is stored as list positions in CompleteMissionsIndex, and saving writes those
 * positions, the unlock counters and each mission's own data through ISave. Licenses resolve their
 * mission paths back to these records, and editor context-menu tools fill the path lists from a
 * text asset and reorder licenses.
 */
using System.Collections.Generic;
using System.IO;
using System;
using UnityEngine;

/// <summary>
/// ExecuteInEditMode makes Awake and Update run in the editor as well, so Instance is assigned and
/// the mission records are built while editing too.
/// </summary>
[ExecuteInEditMode]
public class MissionManager : PropertiesCache, ISave
{
    #region Public Enums

    /// <summary>
    /// Unity stores serialized enum fields by their underlying integer, so inserting or reordering
    /// members changes the meaning of values already saved in scenes and prefabs.
    /// </summary>
    public enum LicenseType
    {
        UNKNOWN,
        LIGHT_AIRCRAFT,
        PERSONAL_AIRCRAFT,
        BUSINESS_AIRCRAFT,
        REGIONAL_AIRLINERS,
		JET_AIRLINERS,
        DLC_1,
        DLC_2,
        DLC_3,
        DLC_4,
        CONCORDE_DLC,
    }

    public enum MissionType
    {
        UNKNOWN,
        FLY_FROM_AIRPORT_TO_AIRPORT,
        TIME_TRIAL,
        LAND_IN_HARD_WEATHER_CONDITIONS,
        LAND_ON_WATER,
        LAND_WITH_A_SYSTEM_FAILURE,
        RESCUE_MISSION,
        CARGO_COURIER_FLIGHTS,
        FIRE_EXTINGUISHING_FLIGHTS,
        ZERO_GRAVITY_MISSION,
        AERIAL_REFUELING,
        LAND_ON_A_CARRIER,
        HAWAIIAN_AIR_RACE
    }
    #endregion

    #region Serialized data

    [SerializeField]
    private string freeFlightMissionPath;

    [SerializeField]
    public TextAsset missionsListFile;

    [Header("[ Tools ]")]
    [ContextMenuItem("Move License", "MoveLicenseInCollection")]
    [SerializeField]
    private int licenseToMoveIndex;

    [SerializeField]
    private int targetSpotIndex;

    #endregion

    #region Private Data

    /// <summary>
    /// The position of each path in this list is the mission's identity for CompleteMissionsIndex
    /// and for AllMissionsDatas, so reordering or inserting entries changes which missions saved
    /// progress refers to.
    /// </summary>
    [SerializeField]
    [ContextMenuItem("List missions to debug", "ListAllMissions")]
    [ContextMenuItem("Populate mission list from file", "PopulateMissionsList")]
    private List<string> allMissionsPaths = new List<string>();

    /// <summary>
    /// Inspector-editable license that holds an ordered list of mission resource paths and resolves
    /// them through MissionManager.Instance, so its query methods need that instance to have
    /// finished Awake.
    /// </summary>
    [Serializable]
    public class PilotLicense
    {
        [Header("[ Settings ]")]

        [SerializeField]
        private string licenseNameKey;

        [SerializeField]
        private ContentVersionManager.ContentVersion licenseContentVersion;

        [SerializeField]
        private int availableFromLevel = 0;

        [SerializeField]
        private bool useAlternateLockBackground = false;

        [Space(10)]

        [SerializeField]
        private LicenseType type = LicenseType.UNKNOWN;

        [Space(10)]

        [SerializeField]
        private Sprite licenseTileImage = null;

        [SerializeField]
        private Sprite licenseLockedTileImage = null;

        [SerializeField]
        private Sprite licenseNewTileImage = null;

        [Header("[ References ]")]

        [SerializeField]
        private List<string> missions;
        #region Public data and methods

        public ContentVersionManager.ContentVersion LicenseContentVersion
        {
            get
            {
                return licenseContentVersion;
            }
        }

        public string LicenseName
        {
            get
            {
                return LanguageManager.Instance.GetFinalTextForCurrentLanguage(LicenseNameKey);
            }
        }

        public int AvailableFromLevel
        {
            get
            {
                return availableFromLevel;
            }
        }

        public bool UseAlternateLockBackground
        {
            get
            {
                return useAlternateLockBackground;
            }
        }

        public LicenseType Type
        {
            get
            {
                return type;
            }
        }

        public Sprite LicenseTileImage
        {
            get
            {
                return licenseTileImage;
            }
        }

        public Sprite LicenseLockedTileImage
        {
            get
            {
                return licenseLockedTileImage;
            }
        }

        public Sprite LicenseNewTileImage
        {
            get
            {
                return licenseNewTileImage;
            }
        }

        public List<string> Missions
        {
            get
            {
                return missions;
            }
        }

        public string LicenseNameKey
        {
            get
            {
                return licenseNameKey;
            }
        }

        /// <summary>
        /// A license with the default AvailableFromLevel of 0 is unlocked at any player level that
        /// is zero or higher.
        /// </summary>
        public bool IsUnlocked()
        {
            return (Player.Instance.CurrentLevel >= AvailableFromLevel);
        }

        /// <summary>
        /// Keeps the license's mission order, and adds a null entry for any path that has no record
        /// in the manager's AllMissionsDatas.
        /// </summary>
        public List<MissionPropertiesData> GetMissionDatasCollection()
        {
            List<MissionPropertiesData> missionPropertiesDataCollection = new List<MissionPropertiesData>();

            foreach (string missionPath in Missions)
            {
                missionPropertiesDataCollection.Add(MissionManager.Instance.GetMissionPropertiesDataByPath(missionPath));
            }

            return missionPropertiesDataCollection;
        }

        /// <summary>
        /// Counts by path lookup, so a path that is not in allMissionsPaths resolves to index -1
        /// and counts as complete only if -1 was ever stored.
        /// </summary>
        public int GetMissionCompleteCount()
        {
            int missionCompleteCountResult = 0;

            for (int missionIndex = 0; missionIndex < Missions.Count; missionIndex++)
            {
                if (MissionManager.Instance.IsMissionPropertiesComplete(Missions[missionIndex]))
                {
                    missionCompleteCountResult++;
                }
            }

            return missionCompleteCountResult;
        }

        /// <summary>
        /// Stops at the first incomplete mission, and returns true for a license with no missions.
        /// </summary>
        public bool AreLicenseMissionsCompleted()
        {
            for (int missionIndex = 0; missionIndex < Missions.Count; missionIndex++)
            {
                if (!MissionManager.Instance.IsMissionPropertiesComplete(Missions[missionIndex]))
                {
                    return false;
                }
            }

            return true;
        }

        #endregion
    }

    /// <summary>
    /// Order here is the order licenses are searched by type and counted against
    /// UnlockedLicensesCount; MoveLicenseInCollection reorders it in the editor.
    /// </summary>
    [SerializeField]
    private List<PilotLicense> pilotLicensesCollection = new List<PilotLicense>();
    #endregion

    #region Global missions modifiers

    /// <summary>
    /// These base rewards, medal and time modifiers and rounding steps are exposed read-only
    /// through the properties below; this class does not apply them itself.
    /// </summary>
    [Header("Global MissionProperties modifiers")]

    [Space(10)]

    [SerializeField]
    private float missionBaseMoneyReward = 1000.0f; // public get funkcja

    [SerializeField]
    private float missionBaseXPReward = 100.0f; // public get funkcja

    [SerializeField]
    private float missionBaseFuelReward = 10.0f; // public get funkcja

    [Space(5)]

    [SerializeField]
    private float silverMedalModifier = 1.0f;

    [SerializeField]
    private float bronzeMedalModifier = 1.0f;

    [Space(5)]

    [SerializeField]
    private float timeFreeOfChargeModifier = 1.0f;

    [SerializeField]
    private float timeBonusEndChargeModifier = 1.0f;

    [SerializeField]
    private float timeBonusXPModifier = 1.0f;

    [Space(5)]

    [SerializeField]
    private int cashRoundDigit = 100;

    [SerializeField]
    private int xpRoundDigit = 10;

    [SerializeField]
    private int fuelRoundDigit = 1;

    #endregion

    #region Public data

    /// <summary>
    /// Set by other code, or to the free-flight mission by SetFreeFlightMissionAsLastSelected.
    /// </summary>
    public MissionPropertiesData LastSelectedMissionPropertiesData
    {
        get;
        set;
    }

    public LicenseType LastSelectedPilotLicense
    {
        get;
        set;
    }

    public List<PilotLicense> PilotLicensesCollection
    {
        get
        {
            return pilotLicensesCollection;
        }

        private set
        {
            pilotLicensesCollection = value;
        }
    }

    /// <summary>
    /// Accumulated through AddCurrentMissionTime and cleared by ResetCurrentMissionTime;
    /// SetCurrentMissionBestStatistic uses it for both the best time and the medal.
    /// </summary>
    public float CurrentMissionTime
    {
        get;
        private set;
    }

    public float MissionBaseMoneyReward
    {
        get
        {
            return missionBaseMoneyReward;
        }
    }

    public float MissionBaseXPReward
    {
        get
        {
            return missionBaseXPReward;
        }
    }

    public float MissionBaseFuelReward
    {
        get
        {
            return missionBaseFuelReward;
        }
    }

    public float SilverMedalModifier
    {
        get
        {
            return silverMedalModifier;
        }
    }

    public float BronzeMedalModifier
    {
        get
        {
            return bronzeMedalModifier;
        }
    }

    public float TimeFreeOfChargeModifier
    {
        get
        {
            return timeFreeOfChargeModifier;
        }
    }

    public float TimeBonusEndChargeModifier
    {
        get
        {
            return timeBonusEndChargeModifier;
        }
    }

    public float TimeBonusXPModifier
    {
        get
        {
            return timeBonusXPModifier;
        }
    }

    public int CashRoundDigit
    {
        get
        {
            return cashRoundDigit;
        }
    }

    public int XPRoundDigit
    {
        get
        {
            return xpRoundDigit;
        }
    }

    public int FuelRoundDigit
    {
        get
        {
            return fuelRoundDigit;
        }
    }

    #endregion

    #region Private data

    private string FreeFlightMissionPath
    {
        get
        {
            return freeFlightMissionPath;
        }
    }

    private List<string> AllMissionsPaths // lista scie¿ek do wszystkich misji
    {
        get
        {
            return allMissionsPaths;
        }
    }

    private List<MissionPropertiesData> AllMissionsDatas // lista wszystkich misji (struktura)
    {
        get;
        set;
    }

    public TextAsset MissionsListFile
    {
        get
        {
            return missionsListFile;
        }
    }

    private int LicenseToMoveIndex
    {
        get
        {
            return licenseToMoveIndex;
        }
    }

    private int TargetSpotIndex
    {
        get
        {
            return targetSpotIndex;
        }
    }

    #endregion

    #region Private save data

    /// <summary>
    /// Positions in AllMissionsPaths of completed missions, written in insertion order by Save and
    /// rebuilt empty by SetDefaultData before each Load.
    /// </summary>
    private List<int> CompleteMissionsIndex
    {
        get;
        set;
    }

    /// <summary>
    /// Last unlocked-mission total that was announced; UpdateUnlockedMissionCount compares a fresh
    /// count against it to find newly unlocked missions.
    /// </summary>
    private int UnlockedMissionCount
    {
        get;
        set;
    }

    private int UnlockedLicensesCount
    {
        get;
        set;
    }

    #endregion

    #region Singleton
    /// <summary>
    /// Assigned in Awake, so any access before this component wakes sees null.
    /// </summary>
    public static MissionManager Instance
    {
        get;
        private set;
    }
    #endregion

    #region Public methods
    /// <summary>
    /// Returns null for an empty path, for a path with no GameObject under Resources, or when that
    /// GameObject has no MissionProperties.
    /// </summary>
    public MissionProperties LoadMissionFromResources(string path)
    {
        if (path == string.Empty)
        {
            return null;
        }

        // Wczytanie zasobu przez ³adowanie zasobów dresem
        GameObject loadedResource = Resources.Load<GameObject>(path);

                        // Jeœli wczytany zasób jest nullem, to nie ma gametargeta z komonentem MissionProperties
        return (loadedResource != null) ? loadedResource.GetComponent<MissionProperties>() : null;

        // Zwróci nulla, jeœli nie ma komponentu, bo do tego s³u¿y getComponent
    }

    /// <summary>
    /// Accumulates without limit until ResetCurrentMissionTime is called.
    /// </summary>
    public void AddCurrentMissionTime(float timeToAdd)
    {
        CurrentMissionTime += timeToAdd;
    }

    public void ResetCurrentMissionTime()
    {
        CurrentMissionTime = 0.0f;
    }

    /// <summary>
    /// If the free-flight path is set but is not one of the registered mission paths, the lookup
    /// returns null and the last selection becomes null.
    /// </summary>
    public void SetFreeFlightMissionAsLastSelected()
    {
        if (FreeFlightMissionPath != string.Empty)
        {
            LastSelectedMissionPropertiesData = GetMissionPropertiesDataByPath(FreeFlightMissionPath);
        }
        else
        {
            Debug.LogError("FreeFlightMission w klasie MissionManager jest ustawione jako null");
        }
    }

    /// <summary>
    /// Notifications depend on the previous stored value, so callers should pass the new total
    /// rather than a delta.
    /// </summary>
    public void SetUnlockedLicensesCount(int count)
    {
        if (count > UnlockedLicensesCount)
        {
            // The argument is the new count minus one, so raising the count from 2 to 3 notifies
            // with 2.
            GameplayActions.Instance.NotifyOnAcquireNewPilotLicense(count - 1);
        }

        UnlockedLicensesCount = count;

        // This check runs on every call, so the all-licenses notification fires again on each
        // later call that keeps the count at or above the collection size.
        if (UnlockedLicensesCount >= PilotLicensesCollection.Count)
        {
            GameplayActions.Instance.NotifyOnAcquireAllPilotLicenses();
        }
    }

    /// <summary>
    /// Only raises the stored count: if fewer missions are unlocked than before, nothing is stored,
    /// notified or saved.
    /// </summary>
    public void UpdateUnlockedMissionCount()
    {
        int newUnlockedMissionCount = GetUnlockedMissionCount();

        // The total is the sum of license mission lists, while the unlocked count covers all of
        // AllMissionsDatas, so missions outside licenses or listed twice affect when the
        // all-complete notification fires.
        int totalMissionCount = GetTotalLicensesMissionCount();

        int diffFromLastCount = newUnlockedMissionCount - UnlockedMissionCount;

        // With 5 missions announced and 7 now unlocked the difference is 2, which is what gets
        // passed to the unlock notification.
        if (diffFromLastCount > 0)
        {
            UnlockedMissionCount = newUnlockedMissionCount;

            GameplayActions.Instance.NotifyOnUnlockNewMissions(diffFromLastCount);

            if (UnlockedMissionCount >= totalMissionCount)
            {
                GameplayActions.Instance.NotifyOnCompleteAllMissions();
            }

            // Progress is saved right away here so announced unlocks are not reported again after
            // a restart.
            GameSaveManager.Instance.SaveMissionManager();
        }
    }

    public List<MissionPropertiesData> GetMissionsForCurrentSelectedLicense()
    {
        return GetMissionsByLicenseType(LastSelectedPilotLicense);
    }

    /// <summary>
    /// Only the first license with the matching type is used; an unknown type gives a new empty
    /// list rather than null.
    /// </summary>
    public List<MissionPropertiesData> GetMissionsByLicenseType(LicenseType searchedLicense)
    {
        foreach (PilotLicense licenseCollection in PilotLicensesCollection)
        {
            if (licenseCollection.Type == searchedLicense)
            {
                return licenseCollection.GetMissionDatasCollection();
            }
        }

        return new List<MissionPropertiesData>();
    }

    /// <summary>
    /// Linear search by exact, case-sensitive path; returns null when no record has that path.
    /// </summary>
    public MissionPropertiesData GetMissionPropertiesDataByPath(string path)
    {
        foreach (MissionPropertiesData missionProperties in AllMissionsDatas)
        {
            if (missionProperties.ResourcePath == path)
            {
                return missionProperties;
            }
        }

        return null;
    }

    /// <summary>
    /// The index is a position in GetSelectableMissions order, not in AllMissionsPaths, and is -1
    /// when the mission is not selectable or the argument does not match by ==.
    /// </summary>
    public int GetMissionIndex(MissionPropertiesData missionProperties)
    {
        List<MissionPropertiesData> selectableMissions = GetSelectableMissions();

        for (int missionIndex = 0; missionIndex < selectableMissions.Count; missionIndex++)
        {
            if (missionProperties == selectableMissions[missionIndex])
            {
                return missionIndex;
            }
        }

        return -1;
    }

    /// <summary>
    /// Returns the internal list itself, so changes made by the caller affect the manager.
    /// </summary>
    public List<MissionPropertiesData> GetAvailableMissions() // pobiera wszystkie misje ze œcie¿ek
    {
        return AllMissionsDatas;
    }

    /// <summary>
    /// Builds a menu order: all unlocked choosable missions sorted by DisplayPriority, then all
    /// locked choosable ones sorted the same way; ties keep AllMissionsDatas order. For unlocked
    /// priorities 2, 0, 1 and a locked priority 0 the result is unlocked 0, 1, 2, then locked 0.
    /// </summary>
    public List<MissionPropertiesData> GetSelectableMissions() // pobiera konkretne misje do uzyskania
    {
        List<MissionPropertiesData> filteredUnlockedMissions = new List<MissionPropertiesData>();
        // The scan starts at 0, so missions with a negative DisplayPriority are never added; each
        // pass walks the whole list once per priority value.
        int maximumCount = GetMaxMissionDisplayPriority();

        // Dodawanie odblokowanych misji (displayPriority)
        for (int displayPriority = 0; displayPriority <= maximumCount; displayPriority++)
        {
            // Missions that are not choosable in menu are left out of both passes.
            foreach (MissionPropertiesData missionProperties in AllMissionsDatas)
            {
                if (missionProperties.IsChoosableInMenu && missionProperties.IsLocked == false)
                {
                    if (missionProperties.DisplayPriority == displayPriority)
                    {
                        filteredUnlockedMissions.Add(missionProperties);
                    }
                }
            }
        }

        // Dodawanie zablokowanych misji (displayPriority)
        for (int displayPriority = 0; displayPriority <= maximumCount; displayPriority++)
        {
            // Checked separately from the first pass, so each choosable mission lands in exactly
            // one pass according to IsLocked.
            foreach (MissionPropertiesData missionProperties in AllMissionsDatas)
            {
                if (missionProperties.IsChoosableInMenu)
                {
                    if (missionProperties.IsLocked == true)
                    {
                        if (missionProperties.DisplayPriority == displayPriority)
                        {
                            filteredUnlockedMissions.Add(missionProperties);
                        }
                    }
                }
            }
        }

        return filteredUnlockedMissions;
    }

    /// <summary>
    /// The first license whose list contains the path decides the result; paths that belong to no
    /// license are treated as NORMAL.
    /// </summary>
    public ContentVersionManager.ContentVersion GetContentVersionForMissionPath(string missionPath)
    {
        foreach (PilotLicense pilotLicense in PilotLicensesCollection)
        {
            foreach (string missionPathFromLicense in pilotLicense.Missions)
            {
                if (missionPathFromLicense == missionPath)
                {
                    return pilotLicense.LicenseContentVersion;
                }
            }
        }

        return ContentVersionManager.ContentVersion.NORMAL;
    }

    #region ISave implementation

    /// <summary>
    /// Field order must match Save exactly: completed count, that many indices, unlocked mission
    /// count, unlocked license count, then each mission's own data in AllMissionsDatas order.
    /// </summary>
    public void Load(BinaryReader binaryReader)
    {
        if (binaryReader == null)
        {
            return;
        }

        // Resetting first means a missing or short save leaves defaults in place, and the
        // completed list does not keep entries from an earlier load.
        SetDefaultData();

        try
        {
            // If reading fails partway, the exception is caught below and values read before the
            // failure stay in place while the rest keep their defaults.
            int completeMissionsCount = binaryReader.ReadInt32();

            for (int completeMission = 0; completeMission < completeMissionsCount; completeMission++)
            {
                CompleteMissionsIndex.Add(binaryReader.ReadInt32());
            }

            UnlockedMissionCount = binaryReader.ReadInt32();
            UnlockedLicensesCount = binaryReader.ReadInt32();

            // Each mission reads its own block in list order, so changing allMissionsPaths between
            // saving and loading shifts these blocks onto different missions.
            foreach (MissionPropertiesData mission in AllMissionsDatas)
            {
                mission.Load(binaryReader);
            }
        }
        catch (Exception e)
        {
            Debug.Log("[MissionManager] zostanie uzupelniony domyslnymi wartosciami. " + " [" + e.Message + "]");
        }
    }

    /// <summary>
    /// Writes in the order Load reads it back; adding a field means adding it at the same position
    /// in both methods.
    /// </summary>
    public void Save(BinaryWriter binaryWriter)
    {
        if (binaryWriter == null)
        {
            return;
        }

        // The count is written first so Load knows how many indices follow.
        binaryWriter.Write(CompleteMissionsIndex.Count);

        foreach (int completeMissionIndex in CompleteMissionsIndex)
        {
            binaryWriter.Write(completeMissionIndex);
        }

        binaryWriter.Write(UnlockedMissionCount);
        binaryWriter.Write(UnlockedLicensesCount);

        foreach (MissionPropertiesData mission in AllMissionsDatas)
        {
            mission.Save(binaryWriter);
        }
    }

    #endregion

    /// <summary>
    /// The mission is identified by the path GameMaster is set to spawn, and the check keeps each
    /// index in the list at most once.
    /// </summary>
    public void SetCurrentMissionPropertiesAsComplete()
    {
        string currentPropertiesPath = GameMaster.Instance.CurrentMissionPropertiesToSpawnPath;

        // IndexOf gives -1 for a path not in allMissionsPaths, and that value is then what gets
        // checked and stored.
        int index = AllMissionsPaths.IndexOf(currentPropertiesPath);

        if (!IsMissionPropertiesComplete(index))
        {
            CompleteMissionsIndex.Add(index);
        }
    }

    /// <summary>
    /// Updates the record at the current spawn path's position, using CurrentMissionTime and the
    /// player's money and XP for this mission, so it relies on AllMissionsDatas matching
    /// AllMissionsPaths position for position.
    /// </summary>
    public void SetCurrentMissionBestStatistic()
    {
        string currentPropertiesPath = GameMaster.Instance.CurrentMissionPropertiesToSpawnPath;

        int index = AllMissionsPaths.IndexOf(currentPropertiesPath);

        AllMissionsDatas[index].UpdateBestMissionTime(CurrentMissionTime);
        AllMissionsDatas[index].UpdateBestMissionCash(Player.Instance.CurrentMissionMoney);
        AllMissionsDatas[index].UpdateBestMissionXP(Player.Instance.CurrentMissionXP);
        AllMissionsDatas[index].UpdateBestMissionMedalType(CurrentMissionTime);
    }

    /// <summary>
    /// Maps the path to its position in allMissionsPaths and checks that position; an unregistered
    /// path maps to -1.
    /// </summary>
    public bool IsMissionPropertiesComplete(string missionPropertiesPath)
    {
        int index = AllMissionsPaths.IndexOf(missionPropertiesPath);

        return IsMissionPropertiesComplete(index);
    }

    public bool IsMissionPropertiesComplete(int missionPropertiesIndex)
    {
        return CompleteMissionsIndex.Contains(missionPropertiesIndex);
    }

    /// <summary>
    /// Returns the localized name of the first license with that type, or an empty string when none
    /// matches.
    /// </summary>
    public string GetLicenseName(MissionManager.LicenseType licenseType)
    {
        foreach(PilotLicense pilotLicense in PilotLicensesCollection)
        {
            if (pilotLicense.Type == licenseType)
            {
                return pilotLicense.LicenseName;
            }
        }

        return string.Empty; // ci¹g znaków, który nie wyœwietla nic
    }
    #endregion

    #region MonoBehaviour functions

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();
    }

    /// <summary>
    /// The instance is assigned before the collections are built, and the mission records must
    /// exist before SetDefaultData because it iterates them.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        Instance = this;

        InitializeMissionsPropertiesDataCollection();
        SetDefaultData();
    }
    #endregion

    #region Private methods
    /// <summary>
    /// UnlockedMissionCount is taken from the current lock state of the records, so the first
    /// UpdateUnlockedMissionCount after a fresh start announces only missions unlocked since then.
    /// </summary>
    private void SetDefaultData()
    {
        CompleteMissionsIndex = new List<int>();
        UnlockedMissionCount = GetUnlockedMissionCount();

        foreach (MissionPropertiesData mission in AllMissionsDatas)
        {
            mission.SetDefaultData();
        }
    }

    /// <summary>
    /// Creates one record per path at the same position, so AllMissionsDatas[i] always describes
    /// AllMissionsPaths[i]; code that indexes one list by a position from the other depends on
    /// this.
    /// </summary>
    private void InitializeMissionsPropertiesDataCollection()
    {
        AllMissionsDatas = new List<MissionPropertiesData>();

        for (int missionIndex = 0; missionIndex < AllMissionsPaths.Count; missionIndex++)
        {
            /* Za pomoc¹ œcie¿ki Resourcepath tworzymy strukturê
             * z prefa pobranego ze œcie¿ki, tworzymy listê
             * tej samej struktury */
            AllMissionsDatas.Add(new MissionPropertiesData());

            /* Wybiramy danych z tablicy misji (obecna
             * pêtla, oraz wczeœniej stworzonej tablicy tej
             * samej struktury) i przypisujemy do naszej
             * struktury */
            AllMissionsDatas[missionIndex].ResourcePath = AllMissionsPaths[missionIndex];

            // Przypisywanie danych ze struktury originalMissionProperties na dane w strukturze AllMissionsDatas
            MissionProperties originalMissionProperties = AllMissionsDatas[missionIndex].OriginalMissionProperties;

            // Zmienna (w nawiasach) przypisujemy ze zmiennej z prefa do klasy MissionPropertiesData

            // Variables
            AllMissionsDatas[missionIndex].MissionHeaderKey = originalMissionProperties.MissionHeaderKey;
            AllMissionsDatas[missionIndex].MissionDescriptionKey = originalMissionProperties.MissionDescriptionKey;
            AllMissionsDatas[missionIndex].DisplayPriority = originalMissionProperties.DisplayPriority;
            AllMissionsDatas[missionIndex].AvailableFromTheLevel = originalMissionProperties.AvailableFromTheLevel;
            AllMissionsDatas[missionIndex].IsChoosableInMenu = originalMissionProperties.IsChoosableInMenu;
            AllMissionsDatas[missionIndex].StartPointIndex = originalMissionProperties.StartPointIndex;
            AllMissionsDatas[missionIndex].RequiredAirplanes = originalMissionProperties.RequiredAirplanes;
            AllMissionsDatas[missionIndex].EstimatedMissionTime = originalMissionProperties.EstimatedMissionTime;
            AllMissionsDatas[missionIndex].CurrentMissionType = originalMissionProperties.CurrentMissionType;
            AllMissionsDatas[missionIndex].LevelToLoad = originalMissionProperties.LevelToLoad;
            AllMissionsDatas[missionIndex].BestMissionTime = originalMissionProperties.BestMissionTime;
            AllMissionsDatas[missionIndex].BestMissionCash = originalMissionProperties.BestMissionCash;
            AllMissionsDatas[missionIndex].BestMissionXP = originalMissionProperties.BestMissionXP;
            AllMissionsDatas[missionIndex].BestMissionMedalType = originalMissionProperties.BestMissionMedalType;
            AllMissionsDatas[missionIndex].SilverMedalTime = originalMissionProperties.SilverMedalTime;
            AllMissionsDatas[missionIndex].GoldMedalTime = originalMissionProperties.GoldMedalTime;
            AllMissionsDatas[missionIndex].RewardGoldCash = originalMissionProperties.RewardGoldCash;
            AllMissionsDatas[missionIndex].RewardSilverCash = originalMissionProperties.RewardSilverCash;
            AllMissionsDatas[missionIndex].RewardBronzeCash = originalMissionProperties.RewardBronzeCash;
            AllMissionsDatas[missionIndex].RewardGoldXP = originalMissionProperties.RewardGoldXP;
            AllMissionsDatas[missionIndex].RewardSilverXP = originalMissionProperties.RewardSilverXP;
            AllMissionsDatas[missionIndex].RewardBronzeXP = originalMissionProperties.RewardBronzeXP;
            AllMissionsDatas[missionIndex].RewardBronzeFuel = originalMissionProperties.RewardBronzeFuel;
            AllMissionsDatas[missionIndex].RewardSilverFuel = originalMissionProperties.RewardSilverFuel;
            AllMissionsDatas[missionIndex].RewardGoldFuel = originalMissionProperties.RewardGoldFuel;
        }

        // Resources.UnloadUnusedAssets releases loaded assets that nothing references any more,
        // since only the copied values are kept.
        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// Starts from 0 and looks only at choosable missions, so the result is never negative.
    /// </summary>
    private int GetMaxMissionDisplayPriority()
    {
        // With no choosable missions the maximum stays 0, and GetSelectableMissions still runs one
        // pass for priority 0.
        int maxDisplayPriority = 0;

        foreach (MissionPropertiesData missionProperties in AllMissionsDatas)
        {
            if (missionProperties.IsChoosableInMenu)
            {
                if (missionProperties.DisplayPriority > maxDisplayPriority)
                {
                    maxDisplayPriority = missionProperties.DisplayPriority;
                }
            }
        }

        return maxDisplayPriority;
    }

    /// <summary>
    /// Null records are skipped with a warning instead of being counted.
    /// </summary>
    private int GetUnlockedMissionCount()
    {
        int missionCountResult = 0;

        // Sprawdzenie czy misja jest nullem i czy odblokowana, jeœli tak, to zwiêksz wolne misje
        foreach (MissionPropertiesData missionData in AllMissionsDatas)
        {
            if (missionData != null)
            {
                if (!missionData.IsLocked)
                {
                    missionCountResult++;
                }
            }
            else
            {
                Debug.LogWarning("Jakas misja w MissionManagerze jest nullem");
            }
        }

        return missionCountResult;
    }

    /// <summary>
    /// A mission listed in two licenses is counted twice.
    /// </summary>
    private int GetTotalLicensesMissionCount()
    {
        int totalCountResult = 0;

        foreach (PilotLicense licenseCollection in PilotLicensesCollection)
        {
            totalCountResult += licenseCollection.Missions.Count;
        }

        return totalCountResult;
    }

    /// <summary>
    /// Editor tool: splits the text asset on ';' and hands out the pieces in order, first
    /// overwriting existing AllMissionsPaths slots, then continuing into each license's existing
    /// Missions slots. Lists are never resized; with "a;b;c;d;e", two path slots and two licenses
    /// of two slots each, paths get a and b, the first license c and d, the second license e plus
    /// its old second entry.
    /// </summary>
    private void PopulateMissionsList()
    {
        int fileArrayIndex = 0;

        int allMissionsPathIndex = 0;

        // Tokens are not trimmed, so whitespace or line breaks around ';' stay in the paths.
        string[] missionArray = MissionsListFile.text.Split(';'); // podzia³ tekstu linijkami

        // Ustawianie w alMissionsPath*i* œcie¿ki ze struktury (pliku) missionArray w indeksie fileArrayIndex
        for (; fileArrayIndex < missionArray.Length && allMissionsPathIndex < AllMissionsPaths.Count; allMissionsPathIndex++, fileArrayIndex++)
        {
            // A path that does not load is still stored; the check below only logs it.
            AllMissionsPaths[allMissionsPathIndex] = missionArray[fileArrayIndex];

            if (Resources.Load(AllMissionsPaths[allMissionsPathIndex]) == null) // jeœli struktura nie ma ³adowania zasobu
            {
                Debug.Log("AllMissionsPaths array at " + fileArrayIndex + " is incorrect.");
            }
        }

        // Tworzenie grupy danych typu string do tworzenia licencji z plików
        for (int licenseCollId = 0; licenseCollId < PilotLicensesCollection.Count; licenseCollId++)
        {
            // Only the per-license slot index resets; fileArrayIndex carries on so each license
            // takes the tokens after the previous one's.
            allMissionsPathIndex = 0;

            for (; fileArrayIndex < missionArray.Length && allMissionsPathIndex < PilotLicensesCollection[licenseCollId].Missions.Count; allMissionsPathIndex++, fileArrayIndex++)
            {
                PilotLicensesCollection[licenseCollId].Missions[allMissionsPathIndex] = missionArray[fileArrayIndex];

                if (Resources.Load(PilotLicensesCollection[licenseCollId].Missions[allMissionsPathIndex]) == null)
                {
                    Debug.Log("License with index " + licenseCollId + " mission array at " + allMissionsPathIndex + " is incorrect.");
                }
            }
        }
    }

    /// <summary>
    /// Editor tool that moves the license at LicenseToMoveIndex so it ends up just before the
    /// license that was at TargetSpotIndex.
    /// </summary>
    private void MoveLicenseInCollection()
    {
        PilotLicense tempLicense = PilotLicensesCollection[LicenseToMoveIndex]; // najpierw pobierz licencje wybran¹ u¿ytkownikowi

        // Removing the license first shifts later entries down by one, so a later target is
        // reduced by one: moving 1 to spot 3 inserts at 2, while moving 3 to spot 1 inserts at 1.
        int targetSpotIndexOffset = (TargetSpotIndex > LicenseToMoveIndex) ? TargetSpotIndex - 1 : TargetSpotIndex; // jeœli value1 > value2, to -1, jeœli nie, to 0

        PilotLicensesCollection.RemoveAt(LicenseToMoveIndex); // usuñ j¹

        PilotLicensesCollection.Insert(targetSpotIndexOffset, tempLicense); // wstaw j¹ w nowe miejsce
    }
    #endregion
}
