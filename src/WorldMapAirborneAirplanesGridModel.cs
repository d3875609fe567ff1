/*
 * Shows airborne airplanes on the world map, one tile per flight in FlightTunnelManager's
 * collection. Each tile shows the airplane name, destination, progress, remaining time and the
 * count of purchased airplanes of that type. UpdateGrid refreshes time, progress, count and button
 * visibility on each built tile, pairing tile i with flight i. Exactly one of the land-now and
 * skip-flight buttons is visible at a time.
 */
using UnityEngine;

public class WorldMapAirborneAirplanesGridModel:MenuGridModel
{
    #region Public methods
    public override void UpdateGrid()
    {
        var airborneAirplanes = FlightTunnelManager.Instance.FlightTunnelsCollection;
        for (var i = 0; i < LoadedGridTiles.Count; i++)
        {
            var customGridItem = LoadedGridTiles[i].GetComponent<WorldMapFlyingAirplaneTileController>();
            var timeLeft = airborneAirplanes[i].GetRemainingTime();
            // The pieces are joined with no separator: 1h 5m 9s gives "10509", and 12h 0m 30s
            // gives "120030".
            string timeFormat = string.Format("{0}{1}{2}",((int)timeLeft.TotalHours).ToString("#0"),timeLeft.Minutes.ToString("00"), timeLeft.Seconds.ToString("00"));
            // The count is taken per type identifier from the purchased airplanes and refreshed on
            // each update.
            var airborneAirplanesCountOfType = InternationalAirplaneManager.Instance.GetPurchasedAirplanesCountByType(airborneAirplanes[i].AirplaneIdentifier);

			customGridItem.SetRemainingTime(timeFormat);
			// Land-now shows at zero or negative time, and skip shows only while time remains, so
			// the two never show together.
			customGridItem.ShowLandNowButton(timeLeft.TotalSeconds <= 0);
			customGridItem.ShowSkipFlightButton(timeLeft.TotalSeconds > 0);
			customGridItem.SetFlightProgress(airborneAirplanes[i].FlightProgress);
			customGridItem.SetSimilarPlanesCount(airborneAirplanesCountOfType);
        }
    }

    #endregion

    #region Overriden methods

	public WorldMapAirborneAirplanesGridModel():base()
	{
	}
	
	public override void CreateGrid()
    {
        base.CreateGrid();

        var airborneAirplanes = FlightTunnelManager.Instance.FlightTunnelsCollection;

        for (int i = 0; i < airborneAirplanes.Count; i++)
        {
            var newMenuTileController = Instantiate(SelectionTile).GetComponent<WorldMapFlyingAirplaneTileController>();
            SetUpGridButton(newMenuTileController.gameObject);
            var timeLeft = airborneAirplanes[i].GetRemainingTime();
            // Uses the same formatting as UpdateGrid, so created and refreshed tiles show the same
            // text.
            string timeFormat = string.Format("{0}{1}{2}",((int)timeLeft.TotalHours).ToString("#0"),timeLeft.Minutes.ToString("00"), timeLeft.Seconds.ToString("00"));

            // The destination comes from the airport collection indexed by the flight's
            // destination index.
            var destinationName = InternationalAirportsManager.Instance.AirportsCollection[airborneAirplanes[i].DestinationPointIndex].AirportLocationName;
            var airborneAirplanesCountOfType = InternationalAirplaneManager.Instance.GetPurchasedAirplanesCountByType(airborneAirplanes[i].AirplaneIdentifier);

            newMenuTileController.SetAirplaneName(airborneAirplanes[i].AirplaneName);
            newMenuTileController.SetDestinationName(destinationName);
            newMenuTileController.SetSimilarPlanesCount(airborneAirplanesCountOfType);
            newMenuTileController.SetFlightProgress(airborneAirplanes[i].FlightProgress);
			newMenuTileController.SetRemainingTime(timeFormat);
            newMenuTileController.SetReferencedFlight(airborneAirplanes[i]);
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
