using UnityEngine;

/// <summary>
/// Ulepszenie samolotu kupowane w hangarze. Lezy na obiekcie w kolekcji AirplaneUpgradesCollection danego samolotu;
/// kupione ulepszenia zapisuje sie po identyfikatorze, a przy starcie samolotu (OnAirplaneSpawn) kazde z nich
/// zmienia jeden z systemow samolotu (ApplyUpgrade).
/// </summary>
public abstract class AirplaneUpgrade : PropertiesCache, IPurchasable
{
	// --------------------------------- FIELDS

	[Header("Upgrade")]
	[SerializeField]
	private string identifier;

	[SerializeField]
	private string headerKey;

	[SerializeField]
	private string descriptionKey;

	[SerializeField]
	private int price;

	// --------------------------------- PROPERTIES

	/// <summary>
	/// Identyfikator unikalny wsrod ulepszen wszystkich samolotow (AirplaneCustomizationManager.GetUpgradeByIdentifier).
	/// </summary>
	public string Identifier { get { return identifier; } }

	public string Header { get { return LanguageManager.Instance.GetFinalTextForCurrentLanguage(headerKey); } }

	public string Description { get { return LanguageManager.Instance.GetFinalTextForCurrentLanguage(descriptionKey); } }

	public int Price { get { return price; } }

	// --------------------------------- PUBLIC METHODS

	public int GetPrice()
	{
		return Price;
	}

	/// <summary>
	/// Przy sprzedazy gracz odzyskuje czesc ceny, jak przy sprzedazy samolotu.
	/// </summary>
	public int GetSellPrice()
	{
		return (int)(Price * ShopSettings.Instance.SellPricePercentage);
	}

	/// <summary>
	/// Zmienia system wystartowanego samolotu gracza.
	/// </summary>
	public abstract void ApplyUpgrade(AirplaneController airplane);
}
