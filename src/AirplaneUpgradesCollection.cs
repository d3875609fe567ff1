using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Ulepszenia jednego samolotu (AirplaneCustomizationManager trzyma po jednej kolekcji na samolot). Kazda lista
/// jest ulozona od pierwszego do ostatniego poziomu: hangar kupuje zawsze nastepny poziom danego rodzaju.
/// </summary>
public class AirplaneUpgradesCollection : PropertiesCache
{
	// --------------------------------- FIELDS

	[Header("Airplane")]
	[SerializeField]
	private AirplaneManager.AirplaneIdentifiers compatibleAirplaneIdentifier;

	[Header("Upgrades (first level first)")]
	[SerializeField]
	private List<EngineUpgrade> engineUpgrades = new List<EngineUpgrade>();

	[SerializeField]
	private List<DurabilityUpgrade> durabilityUpgrades = new List<DurabilityUpgrade>();

	[SerializeField]
	private List<LandingUpgrade> landingUpgrades = new List<LandingUpgrade>();

	[SerializeField]
	private List<AccelerationUpgrade> accelerationUpgrades = new List<AccelerationUpgrade>();

	// --------------------------------- PROPERTIES

	public AirplaneManager.AirplaneIdentifiers CompatibleAirplaneIdentifier { get { return compatibleAirplaneIdentifier; } }

	public List<EngineUpgrade> EngineUpgrades { get { return engineUpgrades; } }

	public List<DurabilityUpgrade> DurabilityUpgrades { get { return durabilityUpgrades; } }

	public List<LandingUpgrade> LandingUpgrades { get { return landingUpgrades; } }

	public List<AccelerationUpgrade> AccelerationUpgrades { get { return accelerationUpgrades; } }

	// --------------------------------- PUBLIC METHODS

	/// <summary>
	/// Wszystkie ulepszenia tego samolotu, rodzaj po rodzaju.
	/// </summary>
	public List<AirplaneUpgrade> GetAllAvailableUpgrades()
	{
		List<AirplaneUpgrade> upgrades = new List<AirplaneUpgrade>();

		upgrades.AddRange(EngineUpgrades);
		upgrades.AddRange(DurabilityUpgrades);
		upgrades.AddRange(LandingUpgrades);
		upgrades.AddRange(AccelerationUpgrades);

		return upgrades;
	}

	/// <summary>
	/// Null, gdy ten samolot nie ma ulepszenia o takim identyfikatorze.
	/// </summary>
	public AirplaneUpgrade GetUpgradeByIdentifier(string identifier)
	{
		foreach (AirplaneUpgrade upgrade in GetAllAvailableUpgrades())
		{
			if (upgrade.Identifier == identifier)
			{
				return upgrade;
			}
		}

		return null;
	}

	public List<GameObject> GetEngineUpgradesGameObjects()
	{
		List<GameObject> upgradesGameObjects = new List<GameObject>();

		foreach (EngineUpgrade upgrade in EngineUpgrades)
		{
			upgradesGameObjects.Add(upgrade.gameObject);
		}

		return upgradesGameObjects;
	}
}
