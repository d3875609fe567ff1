using UnityEngine;

/// <summary>
/// Ustawienia sklepu: procent ceny przy sprzedazy samolotu oraz domyslne lotnisko nowo kupionych samolotow mapy swiata.
/// </summary>
public class ShopSettings : PropertiesCache
{
	// --------------------------------- FIELDS

	[SerializeField]
	[Range(0f, 1f)]
	private float sellPricePercentage = 0.5f;

	[SerializeField]
	private int defaultInternationalAirportIndex = 0;

	// --------------------------------- PROPERTIES

	public static ShopSettings Instance { get; private set; }

	public float SellPricePercentage { get { return sellPricePercentage; } }

	public int DefaultInternationalAirportIndex { get { return defaultInternationalAirportIndex; } }

	// --------------------------------- UNITY

	protected override void Awake()
	{
		base.Awake();

		Instance = this;
	}
}
