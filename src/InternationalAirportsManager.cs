/*
 * Owns the inspector-assigned list of international airports and applies changes to them: random
 * weather, popularity increases and a landing charge when a continental flight is ready to land.
 * Each frame it compares server time from ServerTimeManager with the last popularity update. For
 * every whole period of MinutesToIncreasePopularity that has passed, it adds random popularity to
 * each airport and saves the game. Save writes every airport in list order and then the last
 * update time as text, and Load reads them back in the same order. It also handles mission success
 * after a manual world-map landing.
 */
using System.IO;
using System.Collections.Generic;
using UnityEngine;

public class InternationalAirportsManager : PropertiesCache, ISave
{
    #region Serialized fields

    // References
    [Header("References")]
    [SerializeField]
    private List<AirportProperties> airportsCollection = null;

    // Settings
    [Header("Settings")]
    [SerializeField]
    private float popularityRefreshDelay = 0.0f;

    #endregion

    #region Properties

    public static InternationalAirportsManager Instance { get; private set; }

    public List<AirportProperties> AirportsCollection
    {
        get
        {
            return airportsCollection;
        }
    }

    private float PopularityRefreshDelay
    {
        get
        {
            return popularityRefreshDelay;
        }
    }

    // Additional
    private MapSettings CurrentMapSettings
    {
        get
        {
            return MapSettings.Instance;
        }
    }

    /// <summary>
    /// Starts at DateTime.MinValue, which UpdateAirportsRandomPopularityChanges treats as not yet
    /// set.
    /// </summary>
    private System.DateTime LastPopularityUpdateTime { get; set; }

    #endregion

    #region Methods

    public void UpdateWeatherOnAllAirports()
    {
        foreach (AirportProperties airport in AirportsCollection)
        {
            if (airport.CanHaveRandomWeather)
            {
                airport.UpdateRandomWeatherIndex();
            }
        }
    }

    /// <summary>
    /// No bounds check; positions in AirportsCollection serve as airport indexes elsewhere, such as
    /// the LastVisitedAirportIndex compared by InternationalAirplaneManager.
    /// </summary>
    public AirportProperties GetAirportByIndex(int index)
    {
        return AirportsCollection[index];
    }

    public int GetAirportIndex(AirportProperties airport)
    {
        return AirportsCollection.IndexOf(airport);
    }

    public void IncreaseAirportPopularityByIndex(int index, float percentage)
    {
        AirportsCollection[index].IncreasePopularity(percentage);
    }

    #region ISave implementation

    public void Load(BinaryReader binaryReader)
    {
        if (binaryReader == null)
        {
            return;
        }

        SetDefaultData();

        try
        {
            // Load saved properties
            LoadAirportsPropertiesCollection(binaryReader);

            System.DateTime lastUpdateTime;
            // If parsing fails, lastUpdateTime stays DateTime.MinValue, so the next Update only
            // restarts the timer from current server time and grants no increase.
            System.DateTime.TryParse(binaryReader.ReadString(), out lastUpdateTime);

            LastPopularityUpdateTime = lastUpdateTime;
        }
        catch (System.Exception ex)
        {
            Debug.Log("[InternationalAirportsManager] zostanie uzupelniony domyslnymi wartosciami.  [" + ex.Message + "]");
        }
    }

    public void Save(BinaryWriter binaryWriter)
    {
        if (binaryWriter == null)
        {
            return;
        }

        SaveAirportsPropertiesCollection(binaryWriter);

        // Written as text and parsed back by Load with DateTime.TryParse.
        binaryWriter.Write(LastPopularityUpdateTime.ToString());
    }

    #endregion

    /// <summary>
    /// Returns the index of the first airport of the given type, or -1.
    /// </summary>
    public int GetInternationalAirportIndex(AirportProperties.AirportType airportType)
    {
        for (int i = 0; i < AirportsCollection.Count; ++i)
        {
            if (AirportsCollection[i].CurrentAirportType == airportType)
            {
                return i;
            }
        }

        return -1;
    }

    #region MonoBehaviour Methods

    /// <summary>
    /// Subscribes to three GameplayActions events, so GameplayActions.Instance must exist by this
    /// Start; OnDestroy removes the same three handlers.
    /// </summary>
    protected override void Start()
    {
        // Start base
        base.Start();

        // Attach to events
        GameplayActions.Instance.OnMissionSuccess += HandleOnMissionSuccessEvent;
        GameplayActions.Instance.OnMissionFail += HandleOnMissionFailEvent;
        GameplayActions.Instance.OnContinentalFlightReadyToLand += HandleOnContinentalFlightReadyToLand;
    }

    protected override void Update()
    {
        // Update base
        base.Update();

        // Update airports popularity if enough time has passed
        UpdateAirportsRandomPopularityChanges();
    }

    protected override void Awake()
    {
        // Awake base
        base.Awake();

        // Create static reference
        Instance = this;
    }

    protected void OnDestroy()
    {
        // Detach from events
        GameplayActions.Instance.OnMissionSuccess -= HandleOnMissionSuccessEvent;
        GameplayActions.Instance.OnMissionFail -= HandleOnMissionFailEvent;
        GameplayActions.Instance.OnContinentalFlightReadyToLand -= HandleOnContinentalFlightReadyToLand;
    }

    #endregion

    #region Private helpers

    private void SetDefaultData()
    {
        
    }

    private void HandleOnContinentalFlightReadyToLand(FlightTunnel tunnel)
    {
        // DestinationPointIndex is used directly as an index into AirportsCollection.
        AirportProperties targetAirport = GetAirportByIndex(tunnel.DestinationPointIndex);

        // Add land fee to airport
        targetAirport.PayAirportAVisit();
    }

    private void UpdateAirportsRandomPopularityChanges()
    {
        // First run after start or reset: records the current server time as the starting point
        // and grants nothing.
        if (LastPopularityUpdateTime == System.DateTime.MinValue)
        {
            LastPopularityUpdateTime = ServerTimeManager.Instance.FinalServerDateTime;
            return;
        }

        System.TimeSpan timeStamp = ServerTimeManager.Instance.FinalServerDateTime - LastPopularityUpdateTime;

        double minutesTimeStamp = timeStamp.TotalMinutes;
        double minutesTimeStampRatio = minutesTimeStamp / MapSettings.Instance.MinutesToIncreasePopularity;

        // Example: with MinutesToIncreasePopularity at 60 and 150 minutes elapsed, the ratio 2.5
        // floors to 2 cycles.
        int cyclesCount = (int)Mathf.Floor((float)minutesTimeStampRatio);

        if (cyclesCount <= 0)
        {
            return;
        }

        Debug.Log("[International Airports] Popularity increased! Increase count = " + cyclesCount);

        for (int i = 0; i < AirportsCollection.Count; ++i)
        {
            // One random value per airport, multiplied by the cycle count, instead of one draw per
            // cycle.
            float increaseValue = Random.Range(MapSettings.Instance.MinHourlyPopularityIncrease, MapSettings.Instance.MaxHourlyPopularityIncrease);
            AirportsCollection[i].IncreasePopularity(increaseValue * cyclesCount);
        }

        // Resetting to now drops the leftover time, for example the 30 minutes left over in the
        // 150-minute case.
        LastPopularityUpdateTime = ServerTimeManager.Instance.FinalServerDateTime;

        // Save
        GameSaveManager.Instance.SaveCurrentPlayerGame();
    }
    
    private void HandleOnMissionSuccessEvent()
    {
        // Acts only when a flight tunnel was launched and the manual world-map landing flag is
        // set; it then marks the landing successful and raises the landing reward notification.
        if (FlightTunnelManager.Instance.LastLaunchedFlightTunnel == null || !SceneFlagsManager.Instance.IsManualWorldMapLandingFlag)
        {
            return;
        }

        FlightTunnelManager.Instance.LastLaunchedFlightTunnel.SetManualLandingSuccessful();
        GameplayActions.Instance.NotifyOnSuccessfulPlayerLandingReward();
    }

    private void HandleOnMissionFailEvent()
    {
        if (FlightTunnelManager.Instance.LastLaunchedFlightTunnel == null || !SceneFlagsManager.Instance.IsManualWorldMapLandingFlag)
        {
            return;
        }
    }

    private void SaveAirportsPropertiesCollection(BinaryWriter binaryWriter)
    {
        for (int i = 0; i < AirportsCollection.Count; ++i)
        {
            AirportsCollection[i].Save(binaryWriter);
        }
    }

    private void LoadAirportsPropertiesCollection(BinaryReader binaryReader)
    {
        // Save writes no count, so this reads one record per airport currently in the list; the
        // list must have the same length and order as when the data was saved.
        for (int i = 0; i < AirportsCollection.Count; ++i)
        {
            AirportsCollection[i].Load(binaryReader);
        }
    }

    #endregion

    #endregion
}
