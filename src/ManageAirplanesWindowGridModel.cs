/*
 * Lists flights in a status grid: each element of the passed list is treated as a FlightTunnel and
 * becomes a tile. The tile's localized text joins the flight number, airplane name, a line break,
 * the destination airport name and the remaining time. GetFormattedRemainingTime turns the
 * flight's TimeSpan into either the localized countdown or the ready-to-land text. Each tile keeps
 * a reference to its flight and its position in the list.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


public class ManageAirplanesWindowGridModel:MenuGridModel
{
    #region Implementation of IModel
    
	public ManageAirplanesWindowGridModel():base()
	{
	}

    /********************************
	 *  Implementation of MenuGridModel
	 * ******************************/

    public override void CreateGrid<T>(List<T> flightsToDisplay)
    {
        base.CreateGrid<T>(flightsToDisplay);

        for(int i = 0;i < flightsToDisplay.Count; i++)
        {
            // The 'as' cast yields null for elements that are not FlightTunnel, so the list must
            // hold only flights.
            var currentFlight = flightsToDisplay[i] as FlightTunnel;
            var newMenuTileController = (Instantiate(SelectionTile) as GameObject).GetComponent<AirplaneStatusTileController>();
            SetUpGridButton(newMenuTileController.gameObject);

            // The destination is looked up by index in the airport manager.
            var currentDestination = InternationalAirportsManager.Instance.GetAirportByIndex(currentFlight.DestinationPointIndex);
            var remainingTime = GetFormattedRemainingTime(currentFlight.GetRemainingTime());

            // The format entry receives five arguments in this order, and Environment.NewLine
            // splits the text into two lines.
            string tileText = LanguageManager.Instance.GetFinalTextForCurrentLanguage("AIRPLANE_STATUS_FORMAT",
                                                                                        currentFlight.FlightNumber,
                                                                                        currentFlight.AirplaneName,
                                                                                        Environment.NewLine,
                                                                                        currentDestination.AirportLocationName,
                                                                                        remainingTime);
            newMenuTileController.SetDescription(tileText);
            newMenuTileController.SetReferencedFlight(currentFlight);
            newMenuTileController.SetTileIndex(i);
            LoadedGridTiles.Add(newMenuTileController.gameObject);
        }

        SelectionTile.SetActive(false);
    }

    /// <summary>
    /// Hours come from TotalHours, so they do not wrap at a day: 26h 5m 3s gives "26", "05", "03".
    /// Only a remaining time of exactly TimeSpan.Zero swaps in the ready-to-land text; the
    /// countdown string is built first and then replaced.
    /// </summary>
    private string GetFormattedRemainingTime(TimeSpan time)
    {
        var remainingTime = LanguageManager.Instance.GetFinalTextForCurrentLanguage("AIRPLANE_STATUS_REMAINING_TIME_FORMAT",((int)time.TotalHours).ToString("00"),time.Minutes.ToString("00"),time.Seconds.ToString("00"));
        if(time == TimeSpan.Zero)
        {
            remainingTime = LanguageManager.Instance.GetFinalTextForCurrentLanguage("AIRPLANE_READY_TO_LAND");
        }

        return remainingTime;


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
