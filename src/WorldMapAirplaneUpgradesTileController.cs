/// <summary>
/// Kafelek typu samolotu w oknie ulepszen mapy swiata: kafelek samolotu sklepu mapy, ktory otwiera okno ulepszen
/// swojego typu.
/// </summary>
public class WorldMapAirplaneUpgradesTileController : WorldMapAirplaneShopTileController
{
	// --------------------------------- PROPERTIES

	private AirplaneManager.AirplaneIdentifiers ReferencedAirplaneIdentifier { get; set; }

	// --------------------------------- PUBLIC METHODS

	public void SetReferencedAirplaneIdentifier(AirplaneManager.AirplaneIdentifiers identifier)
	{
		ReferencedAirplaneIdentifier = identifier;
	}

	public void HandleUpgradeButton()
	{
		AirplaneProperties airplane = AirplaneManager.Instance.GetAirplaneByIdentifier(ReferencedAirplaneIdentifier);
		(RootController as PurchaseAirplanesUpgradesWindowController).DisplayUpgradesWindowForAirplane(airplane);
	}
}
