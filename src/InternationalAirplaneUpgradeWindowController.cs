using UnityEngine;

/// <summary>
/// Okno ulepszen jednego typu samolotu mapy swiata: poziomy ulepszen floty tego typu i ceny nastepnych poziomow
/// (ceny ma samolot: AirplaneProperties.GetInternationalUpgradePricesByIdentifier).
/// </summary>
public class InternationalAirplaneUpgradeWindowController : Controller
{
	// --------------------------------- FIELDS

	[Header("References")]
	[SerializeField]
	private ScreenFadeController fadeController;

	// --------------------------------- PROPERTIES

	private ScreenFadeController FadeController { get { return fadeController; } }

	private InternationalAirplaneUpgradeWindowView WindowView
	{
		get { return (InternationalAirplaneUpgradeWindowView)CurrentView; }
	}

	// --------------------------------- PUBLIC METHODS

	public void ShowWindow(AirplaneProperties airplane)
	{
		InternationalAirplanesCollection collection = InternationalAirplaneManager.Instance.GetAirplaneCollectionByIdentifier(airplane.AirplaneIdentificationName);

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

	// --------------------------------- PRIVATE METHODS

	/// <summary>
	/// Typ, ktorego gracz nie ma we flocie, nie ma ulepszen.
	/// </summary>
	private int GetUpgradeLevel(InternationalAirplanesCollection collection, InternationalAirplaneUpgrade.UpgradeIdentifier identifier)
	{
		return collection != null ? collection.GetUpgradeLevel(identifier) : 0;
	}
}
