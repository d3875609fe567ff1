/*
 * Holds world map tuning values entered in the inspector and exposes them read-only. Awake stores
 * the component in the static Instance, so other code reads the values through
 * MapSettings.Instance. Before any instance has run Awake, Instance is null. If several instances
 * exist, the one whose Awake ran last stays registered.
 */
using UnityEngine;

/// <summary>
/// Ustawienia mapy swiata: zmiany popularnosci lotnisk, prawdopodobienstwo zdarzen losowych i pogody,
/// premie za ladowanie miedzynarodowe oraz skala kolorow popularnosci.
/// </summary>
public class MapSettings : PropertiesCache
{
	// --------------------------------- FIELDS

	[Header("Popularity increase")]
	[SerializeField]
	private float minutesToIncreasePopularity = 60f;

	/// <summary>
	/// Paired with the minimum above to give a range; nothing here requires the minimum to be at
	/// most the maximum.
	/// </summary>
	[SerializeField]
	private float minHourlyPopularityIncrease = 0.01f;

	[SerializeField]
	private float maxHourlyPopularityIncrease = 0.05f;

	[Header("Popularity loss")]
	[SerializeField]
	private int popularityLossVisitMinCount = 3;

	/// <summary>
	/// The visit counts are ints, while the loss amounts below are floats.
	/// </summary>
	[SerializeField]
	private int popularityLossVisitMaxCount = 6;

	[SerializeField]
	private float minPopularityLossAmount = 0.05f;

	[SerializeField]
	private float maxPopularityLossAmount = 0.15f;

	/// <summary>
	/// Range limits the inspector slider to 0 to 1 for both probabilities; values set from code are
	/// not clamped by it.
	/// </summary>
	[Header("Random events")]
	[SerializeField]
	[Range(0f, 1f)]
	private float randomEventProbability = 0.1f;

	[SerializeField]
	[Range(0f, 1f)]
	private float randomWeatherProbability = 0.2f;

	[Header("International landing bonus (percents of reward)")]
	[SerializeField]
	private float cashBonusForInternationalLanding = 0.1f;

	[SerializeField]
	private float xpBonusForInternationalLanding = 0.1f;

	/// <summary>
	/// The three default colours are red, yellow and green, in that order.
	/// </summary>
	[SerializeField]
	private Color[] airportPopularityColorScale = new Color[] { Color.red, Color.yellow, Color.green };

	// --------------------------------- PROPERTIES

	public static MapSettings Instance { get; private set; }

	/// <summary>
	/// Getters only: the values change only through the inspector.
	/// </summary>
	public float MinutesToIncreasePopularity { get { return minutesToIncreasePopularity; } }
	public float MinHourlyPopularityIncrease { get { return minHourlyPopularityIncrease; } }
	public float MaxHourlyPopularityIncrease { get { return maxHourlyPopularityIncrease; } }

	public int PopularityLossVisitMinCount { get { return popularityLossVisitMinCount; } }
	public int PopularityLossVisitMaxCount { get { return popularityLossVisitMaxCount; } }
	public float MinPopularityLossAmount { get { return minPopularityLossAmount; } }
	public float MaxPopularityLossAmount { get { return maxPopularityLossAmount; } }

	public float RandomEventProbability { get { return randomEventProbability; } }
	public float RandomWeatherProbability { get { return randomWeatherProbability; } }

	public float CashBonusForInternationalLanding { get { return cashBonusForInternationalLanding; } }
	public float XPBonusForInternationalLanding { get { return xpBonusForInternationalLanding; } }

	/// <summary>
	/// Returns the serialized array itself, so a caller that writes into it changes the colours
	/// every other reader sees.
	/// </summary>
	public Color[] AirportPopularityColorScale { get { return airportPopularityColorScale; } }

	// --------------------------------- UNITY

	protected override void Awake()
	{
		// The base Awake runs before the component registers itself.
		base.Awake();

		// Overwrites any earlier registered instance.
		Instance = this;
	}
}
