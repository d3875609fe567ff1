/*
 * Shows the world map's active flights with airplane name, destination and remaining time.
 * CreateGrid builds one tile per flight in FlightTunnelManager's collection, and UpdateGrid later
 * refreshes the time text and skip button on each tile. UpdateGrid pairs tile i with flight i. It
 * therefore relies on the collection keeping the same order and at least as many entries as when
 * the grid was built.
 */
using UnityEngine;
using System.Collections.Generic;

public class WorldMapActiveFlightsGridModel:MenuGridModel
{
    /// <summary>
    /// Localization keys whose defaults can be overridden in the inspector.
    /// </summary>
    [SerializeField] private string timeFormatKey = "AIRPLANE_STATUS_REMAINING_TIME_FORMAT";
    [SerializeField] private string readyToLandKey = "WORLDMAP_READY_TO_LAND";

    #region Private properties
    private string TimeFormatKey {
        get { return timeFormatKey; }
    }

    private string ReadyToLandKey {
        get { return readyToLandKey; }
    }

    /// <summary>
    /// Looked up on every read, so it follows the current language.
    /// </summary>
    private string ReadyToLandText {
        get { return LanguageManager.Instance.GetFinalTextForCurrentLanguage(ReadyToLandKey);}
    }
    #endregion

    #region Public methods

    public override void UpdateGrid()
    {
        var flights = FlightTunnelManager.Instance.FlightTunnelsCollection;
        
        for (int i = 0; i < LoadedGridTiles.Count; i++)
        {
            var flightTunnel = LoadedGridTiles[i].GetComponent<WorldMapActiveFlightTileController>();
            // Indexed by tile position, so the flights list must still match the tiles built in
            // CreateGrid.
            var timeLeft = flights[i].GetRemainingTime();
            // "#0" prints hours without a leading zero, while minutes and seconds keep two digits:
            // 1h 5m 9s gives "1", "05", "09". The countdown text is built every time, even when
            // the ready text replaces it.
            var timeFormat = LanguageManager.Instance.GetFinalTextForCurrentLanguage(TimeFormatKey,
                                                                                        ((int)timeLeft.TotalHours).ToString("#0"),
                                                                                        timeLeft.Minutes.ToString("00"),
                                                                                        timeLeft.Seconds.ToString("00"));
            // At zero or negative time the ready-to-land text shows and the skip button is hidden;
            // otherwise the countdown shows with the button.
            flightTunnel.SetRemainingTime(timeLeft.TotalSeconds <= 0 ? ReadyToLandText: timeFormat);
            flightTunnel.SetSkipFlightButtonActive(timeLeft.TotalSeconds > 0);
        }
    }

    #endregion

    #region Overriden methods


    public override void CreateGrid()
    {
        base.CreateGrid();

        List<FlightTunnel> flightsCollection = FlightTunnelManager.Instance.FlightTunnelsCollection;

        for (int i = 0; i < flightsCollection.Count; i++)
        {
            var newMenuTileController = Instantiate(SelectionTile).GetComponent<WorldMapActiveFlightTileController>();
            SetUpGridButton(newMenuTileController.gameObject);
            var timeLeft = flightsCollection[i].GetRemainingTime();

            // Tiles always start with the countdown text; the ready-to-land text first appears on
            // an UpdateGrid call.
            var timeFormat = LanguageManager.Instance.GetFinalTextForCurrentLanguage(TimeFormatKey,
                                                                                     ((int)timeLeft.TotalHours).ToString("#0"),
                                                                                     timeLeft.Minutes.ToString("00"),
                                                                                     timeLeft.Seconds.ToString("00"));
            // The destination comes from indexing the airport collection directly with the
            // flight's destination index.
            var destinationName = InternationalAirportsManager.Instance.AirportsCollection[flightsCollection[i].DestinationPointIndex].AirportLocationName;

            newMenuTileController.SetAirplaneName(flightsCollection[i].AirplaneName);
            newMenuTileController.SetDestinationName(destinationName);
            newMenuTileController.SetRemainingTime(timeFormat);
            newMenuTileController.SetReferencedFlight(flightsCollection[i]);
            newMenuTileController.SetTileIndex(i);
            LoadedGridTiles.Add(newMenuTileController.gameObject);
        }

        SelectionTile.SetActive(false);
    }

    public override void Initialize()
    {
        base.Initialize();


    }

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    #endregion
}
