using UnityEngine;

/// <summary>
/// Cienie zalezne od poziomu jakosci: ponizej minimalnego poziomu jakosci cienie sa wylaczane (zerowy zasieg).
/// QualityManager wywoluje CheckQualitySettings po kazdej zmianie poziomu jakosci.
/// </summary>
public class ShadowSettings : PropertiesCache
{
	// --------------------------------- FIELDS

	[SerializeField]
	private int minQualityLevelWithShadows = 1;

	[SerializeField]
	private float shadowDistance = 150f;

	// --------------------------------- PROPERTIES

	public static ShadowSettings Instance { get; private set; }

	private int MinQualityLevelWithShadows { get { return minQualityLevelWithShadows; } }
	private float ShadowDistance { get { return shadowDistance; } }

	// --------------------------------- PUBLIC METHODS

	public void CheckQualitySettings()
	{
		QualitySettings.shadowDistance = (QualitySettings.GetQualityLevel() >= MinQualityLevelWithShadows) ? ShadowDistance : 0f;
	}

	// --------------------------------- UNITY

	protected override void Awake()
	{
		base.Awake();

		Instance = this;
	}
}
