using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Kafelek samolotu stojacego na lotnisku (okno floty): kafelek samolotu sklepu mapy z lotniskiem, na ktorym stoi,
/// przyciskiem startu (wybor celu lotu) i przyciskiem ulepszen jego typu.
/// </summary>
public class WorldMapIdleAirplaneTileController : WorldMapAirplaneShopTileController
{
	// --------------------------------- FIELDS

	[Header("Idle airplane")]
	[SerializeField]
	private Text destinationNameLabel;

	[SerializeField]
	private RectTransform takeOffButton;

	[SerializeField]
	private RectTransform upgradeButton;

	// --------------------------------- PROPERTIES

	private InternationalAirplaneProperties ReferencedAirplane { get; set; }

	private Text DestinationNameLabel { get { return destinationNameLabel; } }

	// --------------------------------- PUBLIC METHODS

	public void SetReferencedAirplane(InternationalAirplaneProperties airplane)
	{
		ReferencedAirplane = airplane;
	}

	public void SetAirplaneName(string airplaneName)
	{
		UpdateTileText(airplaneName);
	}

	public void SetDestinationName(string destinationName)
	{
		DestinationNameLabel.text = destinationName;
	}

	public void SetSimilarPlanesCount(int count)
	{
		SetSimilarAirplaneCount(count);
	}

	public RectTransform GetTakeOffButton()
	{
		return takeOffButton;
	}

	public RectTransform GetUpgradeButton()
	{
		return upgradeButton;
	}

	public void HandleTakeOffButton()
	{
		(RootController as ManageAirplanesWindowController).TryToCreateFlightForAirplane(ReferencedAirplane);
	}

	public void HandleUpgradeButton()
	{
		PurchaseAirplanesUpgradesWindowController.Instance.DisplayUpgradesWindowForAirplane(ReferencedAirplane.OriginalProperties);
	}
}
