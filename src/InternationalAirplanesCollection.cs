using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Flota mapy swiata jednego typu samolotu: kupione samoloty (kazdy z ostatnio odwiedzonym lotniskiem i stanem lotu)
/// oraz kupione poziomy ulepszen, wspolne dla calego typu. Zapis (InternationalAirplaneManager): identyfikator typu,
/// liczba samolotow, kazdy samolot (InternationalAirplaneProperties), liczba ulepszen, identyfikator kazdego ulepszenia.
/// </summary>
public class InternationalAirplanesCollection : ISave
{
	// --------------------------------- PROPERTIES

	public AirplaneManager.AirplaneIdentifiers CollectionIdentifier { get; private set; }

	public List<InternationalAirplaneProperties> Airplanes { get; private set; }

	/// <summary>
	/// Jeden wpis na kupiony poziom: poziom ulepszenia to liczba jego wpisow.
	/// </summary>
	private List<InternationalAirplaneUpgrade.UpgradeIdentifier> PurchasedUpgrades { get; set; }

	private AirplaneProperties OriginalProperties
	{
		get { return AirplaneManager.Instance.GetAirplaneByIdentifier(CollectionIdentifier); }
	}

	// --------------------------------- CONSTRUCTORS

	public InternationalAirplanesCollection()
	{
		SetDefaultData();
	}

	public InternationalAirplanesCollection(AirplaneManager.AirplaneIdentifiers identifier)
	{
		SetDefaultData();

		CollectionIdentifier = identifier;
	}

	// --------------------------------- PUBLIC METHODS

	/// <summary>
	/// Nowy samolot tego typu stoi na danym lotnisku.
	/// </summary>
	public void AddAirplane(int airportIndex)
	{
		Airplanes.Add(new InternationalAirplaneProperties(airportIndex, OriginalProperties, this));
	}

	/// <summary>
	/// Usuwa jeden samolot stojacy na danym lotnisku (sprzedaz).
	/// </summary>
	public void RemoveAirplaneByAirport(int airportIndex)
	{
		foreach (InternationalAirplaneProperties airplane in GetIdleAirplanes())
		{
			if (airplane.LastVisitedAirportIndex == airportIndex)
			{
				Airplanes.Remove(airplane);
				return;
			}
		}
	}

	public List<InternationalAirplaneProperties> GetIdleAirplanes()
	{
		return Airplanes.FindAll(airplane => !airplane.IsCurrentlyFlying);
	}

	public List<InternationalAirplaneProperties> GetAirborneAirplanes()
	{
		return Airplanes.FindAll(airplane => airplane.IsCurrentlyFlying);
	}

	/// <summary>
	/// Samolot w locie, ktory wystartowal z danego lotniska; null, gdy takiego nie ma.
	/// </summary>
	public InternationalAirplaneProperties GetFlyingAirplaneByAirport(int airportIndex)
	{
		return Airplanes.Find(airplane => airplane.IsCurrentlyFlying && airplane.LastVisitedAirportIndex == airportIndex);
	}

	/// <summary>
	/// Dodaje kolejny poziom ulepszenia, o ile typ samolotu ma jeszcze poziom do kupienia.
	/// </summary>
	public void AddUpgrade(InternationalAirplaneUpgrade upgrade)
	{
		if (GetUpgradeLevel(upgrade.Identifier) >= GetMaxUpgradeLevel(upgrade.Identifier))
		{
			return;
		}

		PurchasedUpgrades.Add(upgrade.Identifier);
	}

	public int GetUpgradeLevel(InternationalAirplaneUpgrade.UpgradeIdentifier identifier)
	{
		return PurchasedUpgrades.FindAll(purchased => purchased == identifier).Count;
	}

	/// <summary>
	/// Tyle poziomow, ile cen ma typ samolotu dla tego ulepszenia.
	/// </summary>
	public int GetMaxUpgradeLevel(InternationalAirplaneUpgrade.UpgradeIdentifier identifier)
	{
		return OriginalProperties.GetInternationalUpgradePricesByIdentifier(identifier).Length;
	}

	/// <summary>
	/// Laczny zysk z kupionych poziomow ulepszenia (poziom * ValuePerLevel).
	/// </summary>
	public float GetUpgradeValue(InternationalAirplaneUpgrade.UpgradeIdentifier identifier)
	{
		InternationalAirplaneUpgrade upgrade = AirplaneCustomizationManager.Instance.GetInternationalUpgradeByIdentifier(identifier);

		return upgrade != null ? GetUpgradeLevel(identifier) * upgrade.ValuePerLevel : 0.0f;
	}

	/// <summary>
	/// Ulepszenie CONSERVATION zmniejsza szanse na awarie (zdarzenie losowe) w locie.
	/// </summary>
	public float GetCurrentFailureProbabilityMultiplier()
	{
		return Mathf.Clamp01(1.0f - GetUpgradeValue(InternationalAirplaneUpgrade.UpgradeIdentifier.CONSERVATION));
	}

	// --------------------------------- ISAVE

	public void Load(BinaryReader binaryReader)
	{
		if (binaryReader == null)
		{
			return;
		}

		SetDefaultData();

		try
		{
			CollectionIdentifier = (AirplaneManager.AirplaneIdentifiers)binaryReader.ReadInt32();

			int airplanesCount = binaryReader.ReadInt32();
			for (int i = 0; i < airplanesCount; ++i)
			{
				InternationalAirplaneProperties savedAirplane = new InternationalAirplaneProperties();
				savedAirplane.Load(binaryReader);

				InternationalAirplaneProperties airplane = new InternationalAirplaneProperties(savedAirplane.LastVisitedAirportIndex, OriginalProperties, this);
				airplane.SetIfAirplaneIsCurrentlyFlying(savedAirplane.IsCurrentlyFlying);
				Airplanes.Add(airplane);
			}

			int upgradesCount = binaryReader.ReadInt32();
			for (int i = 0; i < upgradesCount; ++i)
			{
				PurchasedUpgrades.Add((InternationalAirplaneUpgrade.UpgradeIdentifier)binaryReader.ReadInt32());
			}
		}
		catch (Exception exception)
		{
			Debug.Log("[InternationalAirplanesCollection] zostanie uzupelniony domyslnymi wartosciami.  [" + exception.Message + "]");
		}
	}

	public void Save(BinaryWriter binaryWriter)
	{
		if (binaryWriter == null)
		{
			return;
		}

		binaryWriter.Write((int)CollectionIdentifier);

		binaryWriter.Write(Airplanes.Count);
		foreach (InternationalAirplaneProperties airplane in Airplanes)
		{
			airplane.Save(binaryWriter);
		}

		binaryWriter.Write(PurchasedUpgrades.Count);
		foreach (InternationalAirplaneUpgrade.UpgradeIdentifier upgrade in PurchasedUpgrades)
		{
			binaryWriter.Write((int)upgrade);
		}
	}

	// --------------------------------- PRIVATE METHODS

	private void SetDefaultData()
	{
		Airplanes = new List<InternationalAirplaneProperties>();
		PurchasedUpgrades = new List<InternationalAirplaneUpgrade.UpgradeIdentifier>();
	}
}
