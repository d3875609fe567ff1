using UnityEngine;

/// <summary>
/// Okno ulepszen jednego typu samolotu mapy swiata: poziomy ulepszen floty tego typu i ceny nastepnych poziomow
/// (ceny ma samolot: AirplaneProperties.GetInternationalUpgradePricesByIdentifier); przyciski ulepszen kupuja je.
/// </summary>
public class InternationalAirplaneUpgradeWindowController : Controller
{
	// --------------------------------- FIELDS

	[Header("References")]
	[SerializeField]
	private ScreenFadeController fadeController;

	// --------------------------------- PROPERTIES

	private ScreenFadeController FadeController { get { return fadeController; } }

	/// <summary>
	/// Flota typu samolotu pokazanego w oknie.
	/// </summary>
	private InternationalAirplanesCollection AirplaneCollection { get; set; }

	private InternationalAirplaneUpgradeWindowView WindowView
	{
		get { return (InternationalAirplaneUpgradeWindowView)CurrentView; }
	}

	// --------------------------------- PUBLIC METHODS

	public void ShowWindow(AirplaneProperties airplane)
	{
		InternationalAirplanesCollection collection = InternationalAirplaneManager.Instance.GetAirplaneCollectionByIdentifier(airplane.AirplaneIdentificationName);
		AirplaneCollection = collection;

		WindowView.SetHeaderLabel(airplane.AirplaneFullName);

		int[] enginePrices = airplane.GetInternationalUpgradePricesByIdentifier(InternationalAirplaneUpgrade.UpgradeIdentifier.ENGINE);
		int engineLevel = GetUpgradeLevel(collection, InternationalAirplaneUpgrade.UpgradeIdentifier.ENGINE);
		WindowView.SetEngineUpgradeLevel(engineLevel, enginePrices.Length);
		if (engineLevel < enginePrices.Length)
		{
			WindowView.SetEngineUpgradePrice(enginePrices[engineLevel]);
		}
		else
		{
			WindowView.HideEngineUpgradePrice();
		}

		int[] consumptionPrices = airplane.GetInternationalUpgradePricesByIdentifier(InternationalAirplaneUpgrade.UpgradeIdentifier.ECONOMICAL_CONSUMPTION);
		int consumptionLevel = GetUpgradeLevel(collection, InternationalAirplaneUpgrade.UpgradeIdentifier.ECONOMICAL_CONSUMPTION);
		WindowView.SetEconomicalConsumptionLevel(consumptionLevel, consumptionPrices.Length);
		if (consumptionLevel < consumptionPrices.Length)
		{
			WindowView.SetEconomicalConsumptionPrice(consumptionPrices[consumptionLevel]);
		}
		else
		{
			WindowView.HideEconomicalConsumptionPriceLabel();
		}

		int[] conservationPrices = airplane.GetInternationalUpgradePricesByIdentifier(InternationalAirplaneUpgrade.UpgradeIdentifier.CONSERVATION);
		int conservationLevel = GetUpgradeLevel(collection, InternationalAirplaneUpgrade.UpgradeIdentifier.CONSERVATION);
		WindowView.SetConservationLevel(conservationLevel, conservationPrices.Length);
		if (conservationLevel < conservationPrices.Length)
		{
			WindowView.SetConservationPrice(conservationPrices[conservationLevel]);
		}
		else
		{
			WindowView.HideConservationPriceLabel();
		}

		FadeController.FadeIn(false);
	}

	/// <summary>
	/// Przyciski ulepszen okna (ulepszenie z AirplaneCustomizationManager.AllInternationalUpgrades): zakup kolejnego
	/// poziomu dla floty pokazanego typu, po potwierdzeniu.
	/// </summary>
	public void BuyUpgrade(InternationalAirplaneUpgrade upgrade)
	{
		ShoppingManager.Instance.BuyInternationalUpgrade(upgrade, AirplaneCollection);
	}

	// --------------------------------- PRIVATE METHODS

	/// <summary>
	/// Typ, ktorego gracz nie ma we flocie, nie ma ulepszen.
	/// </summary>
	private int GetUpgradeLevel(InternationalAirplanesCollection collection, InternationalAirplaneUpgrade.UpgradeIdentifier identifier)
	{
		return collection != null ? collection.GetUpgradeLevel(identifier) : 0;
	}
}
