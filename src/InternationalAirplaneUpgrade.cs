using UnityEngine;

/// <summary>
/// Ulepszenie samolotow mapy swiata (AirplaneCustomizationManager.AllInternationalUpgrades, po jednym na rodzaj).
/// Kolekcja samolotow jednego typu liczy kupione poziomy; kazdy poziom daje ValuePerLevel:
/// ENGINE - szybszy lot, ECONOMICAL_CONSUMPTION - mniej paliwa, CONSERVATION - rzadsze awarie.
/// </summary>
public class InternationalAirplaneUpgrade : PropertiesCache, IPurchasable
{
	// --------------------------------- NESTED

	public enum UpgradeIdentifier
	{
		CONSERVATION,
		ECONOMICAL_CONSUMPTION,
		ENGINE
	}

	// --------------------------------- FIELDS

	[Header("Upgrade")]
	[SerializeField]
	private UpgradeIdentifier identifier;

	[SerializeField]
	private string fullNameKey;

	[SerializeField]
	private int price;

	[Tooltip("Czesc wartosci bazowej zyskiwana z kazdym poziomem, np. 0.1 = 10%.")]
	[SerializeField]
	private float valuePerLevel = 0.1f;

	// --------------------------------- PROPERTIES

	public UpgradeIdentifier Identifier { get { return identifier; } }

	public string FullName { get { return LanguageManager.Instance.GetFinalTextForCurrentLanguage(fullNameKey); } }

	public float ValuePerLevel { get { return valuePerLevel; } }

	// --------------------------------- PUBLIC METHODS

	public int GetPrice()
	{
		return price;
	}
}
