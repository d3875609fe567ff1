using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Loty samolotow mapy swiata (FlightTunnel). Lot zaczyna sie na lotnisku, na ktorym stoi samolot, trwa tyle, ile
/// samolot leci z predkoscia maksymalna (czas serwera, ServerTimeManager), kosztuje paliwo i po wyladowaniu daje
/// nagrode; samolot czeka potem na lotnisku docelowym. Loty aktualnego profilu sa zapisywane (liczba lotow, kazdy lot).
/// </summary>
public class FlightTunnelManager : PropertiesCache, ISave
{
	// --------------------------------- FIELDS

	[Header("Distance")]
	[SerializeField]
	private float kilometersPerMapUnit = 1.0f;

	[Header("Reward")]
	[SerializeField]
	private float cashPerKilometer = 1.0f;

	[SerializeField]
	private float xpPerKilometer = 0.1f;

	[Tooltip("Nagroda rosnie z popularnoscia lotniska docelowego: 1 + popularnosc * mnoznik.")]
	[SerializeField]
	private float destinationPopularityRewardMultiplier = 1.0f;

	[Header("Flight number")]
	[SerializeField]
	private int minFlightNumber = 100;

	[SerializeField]
	private int maxFlightNumber = 1000;

	// --------------------------------- PROPERTIES

	public static FlightTunnelManager Instance { get; private set; }

	public List<FlightTunnel> FlightTunnelsCollection { get; private set; }

	/// <summary>
	/// Ostatnio rozpoczety lot (takze lot startowany lub ladowany recznie, WorldMapController).
	/// </summary>
	public FlightTunnel LastLaunchedFlightTunnel { get; set; }

	private float KilometersPerMapUnit { get { return kilometersPerMapUnit; } }
	private float CashPerKilometer { get { return cashPerKilometer; } }
	private float XPPerKilometer { get { return xpPerKilometer; } }
	private float DestinationPopularityRewardMultiplier { get { return destinationPopularityRewardMultiplier; } }
	private int MinFlightNumber { get { return minFlightNumber; } }
	private int MaxFlightNumber { get { return maxFlightNumber; } }

	private List<AirportProperties> Airports
	{
		get { return InternationalAirportsManager.Instance.AirportsCollection; }
	}

	// --------------------------------- PUBLIC METHODS

	/// <summary>
	/// Wysyla stojacy samolot z jego lotniska na lotnisko docelowe (lot z GetPlannedFlight). Zwraca null jak GetPlannedFlight.
	/// </summary>
	public FlightTunnel CreateFlight(InternationalAirplaneProperties airplane, int destinationIndex)
	{
		FlightTunnel flight = GetPlannedFlight(airplane, destinationIndex);

		if (flight == null)
		{
			return null;
		}

		airplane.SetIfAirplaneIsCurrentlyFlying(true);
		FlightTunnelsCollection.Add(flight);
		LastLaunchedFlightTunnel = flight;

		Player.Instance.AddFuel(-flight.FlightFuelCost);
		GoogleAnalyticsManager.Instance.NotifyOnInternationalFlightCreate();
		PushNotificationsManager.Instance.SchedulePushNotification(flight.AirplaneName, LanguageManager.Instance.GetFinalTextForCurrentLanguage("AIRPLANE_READY_TO_LAND"), (int)flight.GetFlightDuration().TotalSeconds);
		GameplayActions.Instance.NotifyOnFlightTunnelsChanged();

		return flight;
	}

	/// <summary>
	/// Lot stojacego samolotu na lotnisko docelowe, jeszcze nierozpoczety (okno lotu pokazuje z niego paliwo, nagrode i czas).
	/// Null, gdy nie ma polaczenia z serwerem czasu, gdy cel jest lotniskiem startu lub jest poza zasiegiem samolotu
	/// albo gdy graczowi brakuje paliwa.
	/// </summary>
	public FlightTunnel GetPlannedFlight(InternationalAirplaneProperties airplane, int destinationIndex)
	{
		int startIndex = airplane.LastVisitedAirportIndex;

		if (!ServerTimeManager.Instance.HaveServerConection || airplane.IsCurrentlyFlying || startIndex == destinationIndex)
		{
			return null;
		}

		AirplaneProperties properties = airplane.OriginalProperties;
		InternationalAirplanesCollection collection = airplane.OriginalCollection;
		AirportProperties destination = Airports[destinationIndex];
		float distance = GetDistanceInKilometers(startIndex, destinationIndex);
		int fuelCost = GetFlightFuelCost(airplane, distance);

		if (distance > properties.MaxFlightDistanceInKilometers || fuelCost > Player.Instance.TotalFuel)
		{
			return null;
		}

		float speed = properties.MaxSpeedInKilometersPerHour * (1.0f + collection.GetUpgradeValue(InternationalAirplaneUpgrade.UpgradeIdentifier.ENGINE));
		float durationInSeconds = distance / speed * 3600.0f;
		int randomEventIndex = RandomEventsManager.Instance.GetRandomEventIndexForCollection(collection);
		float rewardMultiplier = 1.0f + destination.CurrentPopularity * DestinationPopularityRewardMultiplier;

		FlightTunnel flight = new FlightTunnel(UnityEngine.Random.Range(MinFlightNumber, MaxFlightNumber), collection.CollectionIdentifier,
		                                       durationInSeconds, startIndex, destinationIndex, destination.LandInMissionIndex, randomEventIndex);
		flight.SetFlightRewardCash((int)(distance * CashPerKilometer * rewardMultiplier * properties.MoneyMultiplier));
		flight.SetFlightRewardXP((int)(distance * XPPerKilometer * rewardMultiplier * properties.XPMultiplier));
		flight.SetFlightFuelCost(fuelCost);

		return flight;
	}

	/// <summary>
	/// Konczy lot od razu: samolot jest gotowy do ladowania.
	/// </summary>
	public void SkipFlight(FlightTunnel flight)
	{
		if (flight.IsDestinationReached)
		{
			return;
		}

		flight.SkipFlight();
		GameplayActions.Instance.NotifyOnContinentalFlightSkip(flight);
		UpdateFlight(flight);
		GameSaveManager.Instance.SaveCurrentPlayerGame();
	}

	/// <summary>
	/// Ladowanie lotu, ktory dotarl do celu: gracz dostaje nagrode (z premia), samolot stoi na lotnisku docelowym,
	/// lot znika z listy. False, gdy lot jeszcze trwa.
	/// </summary>
	public bool CompleteFlight(FlightTunnel flight)
	{
		if (!flight.IsFlightCompleted)
		{
			return false;
		}

		InternationalAirplaneProperties airplane = InternationalAirplaneManager.Instance.GetFlyingAirplaneByQuery(flight.AirplaneIdentifier, flight.StartPointIndex);
		airplane.SetLastVisitedAirportIndex(flight.DestinationPointIndex);
		airplane.SetIfAirplaneIsCurrentlyFlying(false);

		FlightTunnelsCollection.Remove(flight);

		Player.Instance.AddMoney(flight.FlightRewardCash + flight.BonusRewardCash);
		Player.Instance.AddXP(flight.FlightRewardXP + flight.BonusRewardXP);

		GameplayActions.Instance.NotifyOnContinentalFlightSuccess(flight);
		GameplayActions.Instance.NotifyOnFlightTunnelsChanged();
		GameSaveManager.Instance.SaveCurrentPlayerGame();

		return true;
	}

	// --------------------------------- ISAVE

	public void Load(BinaryReader binaryReader)
	{
		if (binaryReader == null)
		{
			return;
		}

		SetDefaultData();

		try
		{
			int count = binaryReader.ReadInt32();
			for (int i = 0; i < count; ++i)
			{
				FlightTunnel flight = new FlightTunnel();
				flight.Load(binaryReader);
				FlightTunnelsCollection.Add(flight);
			}
		}
		catch (Exception exception)
		{
			Debug.Log("[FlightTunnelManager] zostanie uzupelniony domyslnymi wartosciami.  [" + exception.Message + "]");
		}
	}

	public void Save(BinaryWriter binaryWriter)
	{
		if (binaryWriter == null)
		{
			return;
		}

		binaryWriter.Write(FlightTunnelsCollection.Count);
		foreach (FlightTunnel flight in FlightTunnelsCollection)
		{
			flight.Save(binaryWriter);
		}
	}

	// --------------------------------- UNITY

	protected override void Awake()
	{
		base.Awake();

		Instance = this;
		SetDefaultData();
	}

	/// <summary>
	/// Postep lotow wedlug czasu serwera.
	/// </summary>
	protected override void Update()
	{
		base.Update();

		for (int i = 0; i < FlightTunnelsCollection.Count; ++i)
		{
			if (UpdateFlight(FlightTunnelsCollection[i]))
			{
				GameSaveManager.Instance.SaveCurrentPlayerGame();
			}
		}
	}

	// --------------------------------- PRIVATE METHODS

	private void SetDefaultData()
	{
		FlightTunnelsCollection = new List<FlightTunnel>();
	}

	/// <summary>
	/// True, gdy lot wlasnie dotarl do celu (FlightTunnel zglasza wtedy gotowosc do ladowania).
	/// </summary>
	private bool UpdateFlight(FlightTunnel flight)
	{
		bool wasCompleted = flight.IsFlightCompleted;

		flight.UpdateFlightProgress();

		return !wasCompleted && flight.IsFlightCompleted;
	}

	/// <summary>
	/// Paliwo na lot: zuzycie samolotu na kilometr, mniejsze z ulepszeniem ECONOMICAL_CONSUMPTION.
	/// </summary>
	private int GetFlightFuelCost(InternationalAirplaneProperties airplane, float distanceInKilometers)
	{
		float saving = airplane.OriginalCollection.GetUpgradeValue(InternationalAirplaneUpgrade.UpgradeIdentifier.ECONOMICAL_CONSUMPTION);

		return Mathf.CeilToInt(distanceInKilometers * airplane.OriginalProperties.FuelUsagePerKilometer * Mathf.Clamp01(1.0f - saving));
	}

	private float GetDistanceInKilometers(int startIndex, int destinationIndex)
	{
		return Vector3.Distance(Airports[startIndex].transform.position, Airports[destinationIndex].transform.position) * KilometersPerMapUnit;
	}
}
