using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Ta klasa trzyma rozne informacje o samolotach, ktore uzytkownik moze kupic
/// </summary>
public class AirplaneProperties : PropertiesCache, IPurchasable 
{
	#region Inspector variables

	[Header("References")]
	/// <summary>
	/// Sciezka do modelu uzywanego podczas gry.
	/// </summary>
	[SerializeField]
	private string airplaneGameModelPath;

	/// <summary>
	/// Sciezka do modelu uzywanego w hangarze.
	/// </summary>
	[SerializeField]
	private string airplaneHangarModelPath;

	/// <summary>
	/// Root path where all skins textures are located.
	/// </summary>
	[Space(5)]
	[SerializeField]
	private string availableSkinsRootPath;

	/// <summary>
	/// Names of skins that are assigned to this airplane.
	/// </summary>
	[SerializeField]
	private List<string> availableSkinsNames;

	/// <summary>
	/// Image samolotu wyswietlany podczas hangaru.
	/// </summary>
	[Space(5)]
	[SerializeField]
	private Sprite hangarAirplaneImage;

	[Header("Settings")]
	/// <summary>
	/// Nazwa samolotu.
	/// </summary>
	[SerializeField]
	private AirplaneManager.AirplaneIdentifiers airplaneIdentificationName;

	/// <summary>
	/// Licencja wymagane do latania tym samolotem.
	/// </summary>
	[SerializeField]
	private MissionManager.LicenseType airplaneLicence;

	/// <summary>
	/// Versja samolotu, zalezy to czy dodajemy nowy samolot w update, czy byl on w poczatku ogolnie dostepny.
	/// </summary>
	[SerializeField]
	private ContentVersionManager.ContentVersion airplaneContentVersion;

	/// <summary>
	/// Cena samolotu.
	/// </summary>
	[Space(10)]
	[SerializeField]
	private int airplaneCost;

	/// <summary>
	/// Cena samolotu dla chin free
	/// </summary>
	[SerializeField]
	private int airplaneChinaCost;

	/// <summary>
	/// Od jakiego levela jest mozliwe kupienie. 0 osiaga level 1.
	/// </summary>
	[Tooltip("0 jest levelem 1")]
	[SerializeField]
	private int availableFromTheLevel;

	/// <summary>
	/// Priorytet wyswietlania ikony samolotu w shopie.
	/// </summary>
	[SerializeField]
	private int airplaneShopPriority;

	/// <summary>
	/// Przyblizony rozmiar samolotu.
	/// </summary>
	[SerializeField]
	private AirplaneSize approximateSize;
	
	[Space(5)]
	[Header("Statistics - poprawic multiplier: max to 1.0f")]
	[Tooltip("Wartosci od 0 do 1, pamietaj o miejscu na upgrade.")]
	/// <summary>
	/// Poczatkowa wartosc wydajnosci silnika samolotu, zakres od  0.0f do 1.0f
	/// </summary>
	[SerializeField]
	private float engineBaseScore;

	[Tooltip("Wartosci od 0 do 1, pamietaj o miejscu na upgrade.")]
	/// <summary>
	/// Poczatkowa wartosc sterowalnosci samolotu, zakres od  0.0f do 1.0f
	/// </summary>
	[SerializeField]
	private float handlingBaseScore;

	[Tooltip("Wartosci od 0 do 1, pamietaj o miejscu na upgrade.")]
	/// <summary>
	/// Poczatkowa wartosc responsywnosci samolotu, zakres od  0.0f do 1.0f
	/// </summary>
	[SerializeField]
	private float accelerationBaseScore;

	[Tooltip("Wartosci od 0 do 1, pamietaj o miejscu na upgrade.")]
	/// <summary>
	/// Poczatkowa wartosc w jak lagodny sposob mozna wyladowac danym samolotem, zakres od  0.0f do 1.0f
	/// </summary>
	[SerializeField]
	private float landingBaseScore;

	[Tooltip("Wartosci od 0 do 1, pamietaj o miejscu na upgrade.")]
	/// <summary>
	/// Poczatkowa wartosc wytrzymalnosci samolotu, zakres od 0.0f do 1.0f
	/// </summary>
	[SerializeField]
	private float durabilityBaseScore;

	/// <summary>
	/// Ile punktow XP mozna uzyskac za kupno tego samolotu.
	/// </summary>
	[SerializeField]
	private int buyXPPoints = 50;

	[Space(5)]
	[Header("Hangar settings")]

	/// <summary>
	/// Kat kamery w hali hangaru:
	/// x - pion
	/// y - poziom
	/// </summary>
	[SerializeField]
	private Vector2 hangarCameraAngle = new Vector2(13.0f, -131.0f);

	/// <summary>
	/// Zoom kamery w hali hangaru
	/// </summary>
	[SerializeField]
	private float hangarCameraZoom = 100.0f;

	[Header("International settings")]
	/// <summary>
	/// Fuel usage per kilometer. This propoerty is for International mode.
	/// </summary>
	[SerializeField]
	private float fuelUsagePerKilometer = 0.1f;

	/// <summary>
	/// Maximum speed in kilometers per hour for international.
	/// </summary>
	[SerializeField]
	private int maxSpeedInKilometersPerHour = 500;

	/// <summary>
	/// Maximum flight distance in kilometers for international.
	/// </summary>
	[SerializeField]
	private float maxFlightDistanceInKilometers = 100000.0f;

	/// <summary>
	/// Mnoznik zwiekszajacy ilosc zarabianej waluty na misjach.
	/// </summary>
	[Space(10)]
	[SerializeField]
	private float moneyMultiplier = 1.0f;
	
	/// <summary>
	/// Mnoznik zwiekszajacy ilosc zarabianego XP na misjach.
	/// </summary>
	[SerializeField]
	private float xpMultiplier = 1.0f;

	/// <summary>
	/// Ceny za kupienie ulepszen
	/// </summary>
	[Space(10)]
	[SerializeField]
	private int[] conservationUpgradePrices = new int[] {1000, 2000, 5000};
	[SerializeField]
	private int[] economicalConsumptionUpgradePrices = new int[] {1000, 2000, 5000};
	[SerializeField]
	private int[] internationalEngineUpgradePrices = new int[] {1000, 2000, 5000};
	[SerializeField]
	private int[] defaultInternationalUpgradePrices = new int[] {1000, 2000, 5000};
	#endregion

	public bool CanBePurchasedByPlayer {
		get {
			return AvailableFromTheLevel <= Player.Instance.CurrentLevel;
		}
	}

	/// <summary>
	/// Sciezka do modelu uzywanego podczas gry.
	/// </summary>
	public string AirplaneGameModelPath {
		get {
			return airplaneGameModelPath;
		}
	}
	
	/// <summary>
	/// Sciezka do modelu uzywanego w hangarze.
	/// </summary>
	public string AirplaneHangarModelPath {
		get {
			return airplaneHangarModelPath;
		}
	}

	/// <summary>
	/// Root path where all skins textures are located.
	/// </summary>
	public string AvailableSkinsRootPath {
		get {
			return availableSkinsRootPath;
		}
	}
	
	/// <summary>
	/// Names of skins that are assigned to this airplane.
	/// </summary>
	public List<string> AvailableSkinsNames {
		get {
			return availableSkinsNames;
		}
	}

	/// <summary>
	/// Image samolotu wyswietlany podczas hangaru.
	/// </summary>
	public Sprite HangarAirplaneImage {
		get {
			return hangarAirplaneImage;
		}
	}

	/// <summary>
	/// Klucz pod ktorym mozna znalezc dluga nazwe samolotu na danej wersji jezykowej.
	/// </summary>
	public string AirplaneNameKey {
		get {
			return AirplaneIdentificationName.ToString();
		}
	}

	/// <summary>
	/// Pełna nazwa samolotu dla aktualnego języka.
	/// </summary>
	public string AirplaneFullName {
		get {
			return LanguageManager.Instance.GetFinalTextForCurrentLanguage(AirplaneNameKey);
		}
	}

	/// <summary>
	/// Nazwa samolotu.
	/// </summary>
	public AirplaneManager.AirplaneIdentifiers AirplaneIdentificationName {
		get {
			return airplaneIdentificationName;
		}
	}
	
	/// <summary>
	/// Licencja wymagane do latania tym samolotem.
	/// </summary>
	public MissionManager.LicenseType AirplaneLicence {
		get {
			return airplaneLicence;
		}
	}
	
	public ContentVersionManager.ContentVersion AirplaneContentVersion {
		get {
			return airplaneContentVersion;
		}
	}

	/// <summary>
	/// Od jakiego levela jest mozliwe kupienie. 0 osiaga level 1.
	/// </summary>
	public int AvailableFromTheLevel {
		get {
			return availableFromTheLevel;
		}
	}

	/// <summary>
	/// Priorytet wyswietlania ikony samolotu w shopie.
	/// </summary>
	public int AirplaneShopPriority {
		get {
			return airplaneShopPriority;
		}
	}

	/// <summary>
	/// Przyblizony rozmiar samolotu.
	/// </summary>
	public AirplaneSize ApproximateSize {
		get {
			return approximateSize;
		}
	}

	/// <summary>
	/// Ile punktow XP mozna uzyskac za kupno tego samolotu.
	/// </summary>
	public int BuyXPPoints {
		get {
			return buyXPPoints;
		}
	}

	/// <summary>
	/// Kat kamery w hali hangaru:
	/// x - pion
	/// y - poziom
	/// </summary>
	public Vector2 HangarCameraAngle {
		get {
			return hangarCameraAngle;
		}
	}
	
	/// <summary>
	/// Zoom kamery w hali hangaru
	/// </summary>
	public float HangarCameraZoom {
		get {
			return hangarCameraZoom;
		}
	}

	/// <summary>
	/// Poczatkowa wartosc wydajnosci silnika samolotu, zakres od  0.0f do 1.0f
	/// </summary>
	public float EngineBaseScore {
		get {
			return engineBaseScore;
		}
	}

	/// <summary>
	/// Poczatkowa wartosc sterowalnosci samolotu, zakres od  0.0f do 1.0f
	/// </summary>
	public float HandlingBaseScore {
		get {
			return handlingBaseScore;
		}
	}

	/// <summary>
	/// Poczatkowa wartosc responsywnosci samolotu, zakres od  0.0f do 1.0f
	/// </summary>
	public float AccelerationBaseScore {
		get {
			return accelerationBaseScore;
		}
	}

	/// <summary>
	/// Poczatkowa wartosc w jak lagodny sposob mozna wyladowac danym samolotem, zakres od  0.0f do 1.0f
	/// </summary>
	public float LandingBaseScore {
		get {
			return landingBaseScore;
		}
	}

	/// <summary>
	/// Poczatkowa wartosc wytrzymalnosci samolotu, zakres od 0.0f do 1.0f
	/// </summary>
	public float DurabilityBaseScore {
		get {
			return durabilityBaseScore;
		}
	}

	/// <summary>
	/// Fuel usage per kilometer. This propoerty is for International mode.
	/// </summary>
	public float FuelUsagePerKilometer {
		get {
			return fuelUsagePerKilometer;
		}
	}

	/// <summary>
	/// Maximum speed in kilometers per hour for international.
	/// </summary>
	public int MaxSpeedInKilometersPerHour {
		get {
			return maxSpeedInKilometersPerHour;
		}
	}

	/// <summary>
	/// Maximum flight distance in kilometers for international.
	/// </summary>
	public float MaxFlightDistanceInKilometers {
		get {
			return maxFlightDistanceInKilometers;
		}
	}

	/// <summary>
	/// Mnoznik zwiekszajacy ilosc zarabianej waluty na misjach.
	/// </summary>
	public float MoneyMultiplier {
		get {
			return moneyMultiplier;
		}
	}
	
	/// <summary>
	/// Mnoznik zwiekszajacy ilosc zarabianego XP na misjach.
	/// </summary>
	public float XPMultiplier {
		get {
			return xpMultiplier;
		}
	}

	/// <summary>
	/// Ceny za kupienie ulepszen poziom 1 / 2 / 3.
	/// </summary>
	public int[] ConservationUpgradePrices {
		get {
			return conservationUpgradePrices;
		}
	}

	/// <summary>
	/// Ceny za kupienie ulepszen poziom 1 / 2 / 3.
	/// </summary>
	public int[] EconomicalConsumptionUpgradePrices {
		get {
			return economicalConsumptionUpgradePrices;
		}
	}

	/// <summary>
	/// Ceny za kupienie ulepszen poziom 1 / 2 / 3.
	/// </summary>
	public int[] InternationalEngineUpgradePrices {
		get {
			return internationalEngineUpgradePrices;
		}
	}

	/// <summary>
	/// Ceny za kupienie ulepszen poziom 1 / 2 / 3.
	/// </summary>
	public int[] DefaultInternationalUpgradePrices {
		get {
			return defaultInternationalUpgradePrices;
		}
	}

	/// <summary>
	/// Cena samolotu.
	/// </summary>
	protected int AirplaneCost {
		get {
			return airplaneCost;
		}
	}

	/// <summary>
	/// Zwraca ceny upgrade'sa w zaleznosci od jego identyfikatora
	/// </summary>
	/// <returns>The international upgrade prices by identifier.</returns>
	/// <param name="identifier">Identifier.</param>
	public int[] GetInternationalUpgradePricesByIdentifier(InternationalAirplaneUpgrade.UpgradeIdentifier identifier)
	{
		switch(identifier)
		{
		case InternationalAirplaneUpgrade.UpgradeIdentifier.CONSERVATION:
			return ConservationUpgradePrices;
			
		case InternationalAirplaneUpgrade.UpgradeIdentifier.ECONOMICAL_CONSUMPTION:
			return EconomicalConsumptionUpgradePrices;
			
		case InternationalAirplaneUpgrade.UpgradeIdentifier.ENGINE:
			return InternationalEngineUpgradePrices;
			
		default:
			return DefaultInternationalUpgradePrices;
		}
	}

	public int GetPrice()
	{
		if(PreserveObjectManager.Instance.CurrentBuildVersionType == PreserveObjectManager.BuildVersionType.ANDRIOD_CHINA)
		{
			return airplaneChinaCost;
		}

		return AirplaneCost;
	}

	public int GetSellPrice()
	{
		return (int)(AirplaneCost * ShopSettings.Instance.SellPricePercentage);
	}

	protected override void Start () 
	{
		base.Start();
	}
	
	protected override void Update () 
	{
		base.Update();
	} 
	
	protected override void Awake()
	{
		base.Awake();
	}

	public enum AirplaneSize
	{
		SMALL,
		MEDIUM,
		LARGE
	}
}
