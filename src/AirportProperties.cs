/*
 * Tracks one airport's popularity, visit counter and weather index, and saves the first three as
 * binary data. Each PayAirportAVisit raises the counter; when it reaches a randomly drawn target,
 * the counter resets, a new target is drawn from MapSettings and popularity drops by a random
 * amount. Every change goes through IncreasePopularity, which clamps it to 0..1. Popularity is
 * turned into a level index against the MapSettings colour scale. The weather index is rerolled
 * through RandomEventsManager or forced by number keys in debug builds. Load must read the three
 * values in the order Save writes them.
 */
using UnityEngine;

using System;



public class AirportProperties : PropertiesCache, ISave

{



    public enum AirportType

    {

        NONE = 0,

        NEW_YORK,

        LOS_ANGELES,

        ATLANTA,

        SAO_PAULO,

        DUBAI,

        HAWAII,

        JOHANNESBURG,

        LONDON,

        SEOUL,

        TOKYO,

        BEIJING,

        MOSCOW,

        AMSTERDAM,

        ISTANBUL,

        BANGKOK,

        PARIS,

        SYDNEY,

        HONG_KONG,

        FRANKFURT,

        MADRID,

        NEW_DELHI,

    }



    #region Settings



    [Header("Settings")]

    [SerializeField]

    private string airportName = "Unknown";

    [SerializeField]

    private string airportLocationName = "Unknown";

    [SerializeField]

    private int landInMissionIndex = -1;

    [SerializeField]

    private int flyFromMissionIndex = -1;

    [SerializeField]

    private int unlockedAtLevel = 0;

    /// <summary>
    /// SetDefaultData copies this into CurrentPopularity, and Load runs SetDefaultData before
    /// reading, so this is the popularity kept when no save data can be read.
    /// </summary>
    [SerializeField]

    [Range(0, 1)]

    private float startPopularityLevel = 0f;

    [SerializeField]

    private bool canHaveRandomWeather = true;

    [SerializeField]

    private AirportType currentAirportType;



    [Space(10)]

    [SerializeField]

    private int airportCapacity = 10;



    #endregion Settings





    #region Properties



    public bool IsUnlocked

    {

        get

        {

            // With the default of 0, the airport counts as unlocked for any player level of 0 or
            // more.
            return Player.Instance.CurrentLevel >= UnlockedAtLevel;

        }

    }

    public string AirportName

    {

        get

        {

            // The stored name is passed to LanguageManager on every read, so the result follows
            // whichever language is active at that moment.
            return LanguageManager.Instance.GetFinalTextForCurrentLanguage(this.airportName);

        }

    }

    public string AirportLocationName

    {

        get

        {

            return LanguageManager.Instance.GetFinalTextForCurrentLanguage(this.airportLocationName);

        }

    }

    public int LandInMissionIndex

    {

        get

        {

            return landInMissionIndex;

        }

    }

    public int FlyFromMissionIndex

    {

        get

        {

            return flyFromMissionIndex;

        }

    }

    public bool CanHaveRandomWeather

    {

        get { return canHaveRandomWeather; }

    }

    public int CurrentPopularityLevel

    {

        get

        {

            // Worked out again on every read from CurrentPopularity and the current colour scale,
            // with nothing cached.
            return GetPopularityLevel();

        }

    }

    public int AirportCapacity

    {

        get

        {

            return airportCapacity;

        }

    }

    public int StoredAirplanesCount

    {

        get

        {

            return GetStoredAirplanesCount();

        }

    }

    public int UnlockedAtLevel

    {

        get{

            return this.unlockedAtLevel;

        }

    }

    public float StartPopularityLevel

    {

        get{

            return this.startPopularityLevel;

        }

    }

    public AirportType CurrentAirportType

    {

        get{

            return this.currentAirportType;

        }

    }

    /// <summary>
    /// A fraction from 0 to 1. IncreasePopularity clamps every change, while Load assigns the
    /// stored float directly.
    /// </summary>
    public float CurrentPopularity { get; private set; }



    /// <summary>
    /// Holds -1 when UpdateRandomWeatherIndex decides no weather occurs; otherwise it holds an
    /// index from RandomEventsManager or one forced by the debug keys.
    /// </summary>
    public int CurrentRandomWeatherIndex { get; private set; }

    public int CurrentVisitsCount { get; private set; }

    public int PopularityChangeVisitCountTarget { get; private set; }





    #endregion Properties





    #region Methods



    public void PayAirportAVisit()

    {

        CurrentVisitsCount++;



        // Uses >=, so a target of 0 or 1 fires on the first visit; with a target of 3, visits 1
        // and 2 only count, and visit 3 resets the counter, draws a new target and lowers
        // popularity.
        if (CurrentVisitsCount >= PopularityChangeVisitCountTarget)

        {

            CurrentVisitsCount = 0;

            SetNewRandomVisitCountTarget();

            DecreasePopularityFromReachedVisitCount();

        }

    }



    public void SetNewRandomVisitCountTarget()

    {

        // Unity's integer Random.Range excludes its maximum, so a minimum of 3 and a maximum of 6
        // give a target of 3, 4 or 5.
        this.PopularityChangeVisitCountTarget = UnityEngine.Random.Range(MapSettings.Instance.PopularityLossVisitMinCount, MapSettings.Instance.PopularityLossVisitMaxCount);

    }

    public void UpdateRandomWeatherIndex()

    {

        if (RandomEventsManager.Instance.ShouldRandomWeatherOccur())

        {

            CurrentRandomWeatherIndex = RandomEventsManager.Instance.GetRandomWeatherIndex();

        }

        else

        {

            CurrentRandomWeatherIndex = -1;

        }

    }

    public void DecreasePopularityFromReachedVisitCount()

    {

        // The float overload of Random.Range includes both ends; the amount is subtracted straight
        // from the 0..1 popularity, not taken as a share of the current value.
        float percentageToDecrease = UnityEngine.Random.Range(MapSettings.Instance.MinPopularityLossAmount, MapSettings.Instance.MaxPopularityLossAmount);



        Debug.Log("[International Airports] " + this.transform.name + " airport popularity decreased by " + percentageToDecrease);



        // Example: popularity 0.1 with a drawn amount of 0.25 gives Clamp01(-0.15), which is 0.
        IncreasePopularity(-percentageToDecrease);

    }

    public void IncreasePopularity(float percentage)

    {

        CurrentPopularity = Mathf.Clamp01(CurrentPopularity + percentage);

    }



    public void Load(System.IO.BinaryReader binaryReader)

    {

        if (binaryReader == null)

        {

            return;

        }



        // Defaults go in first, so any value the reader fails to supply keeps its default while
        // values read before a failure stay; SetDefaultData does not touch CurrentVisitsCount, so
        // that keeps its previous value if its read fails.
        SetDefaultData();



        try

        {

            CurrentPopularity = binaryReader.ReadSingle();

            CurrentVisitsCount = binaryReader.ReadInt32();

            PopularityChangeVisitCountTarget = binaryReader.ReadInt32();

        }

        catch (System.Exception e)

        {

            Debug.Log("[InternationalAirportsManager] zostanie uzupelniony domyslnymi wartosciami.  [" + e.Message + "]");

        }

    }



    public void Save(System.IO.BinaryWriter binaryWriter)

    {

        if (binaryWriter == null)

        {

            return;

        }



        // The order float, int, int must match the reads in Load.
        binaryWriter.Write(CurrentPopularity);

        binaryWriter.Write(CurrentVisitsCount);

        binaryWriter.Write(PopularityChangeVisitCountTarget);

    }





    protected override void Start()

    {

        base.Start();

    }

    protected override void Update()

    {

        base.Update();



        // Runs every frame, but DebugForceSetWeather returns at once outside debug builds or when
        // no key went down this frame.
        DebugForceSetWeather();

    }

    protected override void Awake()

    {

        base.Awake();

    }





    private void DebugForceSetWeather()

    {

        if (!Debug.isDebugBuild || !Input.anyKeyDown)

        {

            return;

        }



        // Input.inputString holds every character typed this frame, so only a lone digit from 1 to
        // 9 matches; each key sets a fixed index, replacing whatever UpdateRandomWeatherIndex
        // chose.
        switch (Input.inputString)

        {

            case "1":

                CurrentRandomWeatherIndex = 2;

                break;

            case "2":

                CurrentRandomWeatherIndex = 3;

                break;

            case "3":

                CurrentRandomWeatherIndex = 1;

                break;

            case "4":

                CurrentRandomWeatherIndex = 4;

                break;

            case "5":

                CurrentRandomWeatherIndex = 0;

                break;

            case "6":

                CurrentRandomWeatherIndex = 5;

                break;

            case "7":

                CurrentRandomWeatherIndex = 11;

                break;

            case "8":

                CurrentRandomWeatherIndex = 7;

                break;

            case "9":

                CurrentRandomWeatherIndex = 12;

                break;



        }

    }



    private void SetDefaultData()

    {

        CurrentPopularity = StartPopularityLevel;

        // Also draws a fresh visit target, which a loaded save replaces only if the read gets that
        // far.
        SetNewRandomVisitCountTarget();

    }



    private int GetPopularityLevel()

    {

        Color[] colors = MapSettings.Instance.AirportPopularityColorScale;

        // The floor of popularity times the scale length picks a bucket: with 5 colours, 0.5 gives
        // 2 and 1.0 gives 5, which the clamp lowers to 4; an empty scale makes the clamp return
        // -1.
        float currentColorIndex = Mathf.Floor(CurrentPopularity * colors.Length);



        return (int)Mathf.Clamp(currentColorIndex, 0, colors.Length - 1);

    }

    private int GetStoredAirplanesCount()

    {

        // Counted by InternationalAirplaneManager on each read rather than stored here.
        return InternationalAirplaneManager.Instance.GetLandedAirplanesCountByAirport(this);

    }



    #endregion Methods



}
