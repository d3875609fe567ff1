using UnityEngine;
using System;
using System.IO;

/// <summary>
/// Ta klasa trzyma stan samolotu w trybie International: ostatnio odwiedzone lotnisko i czy aktualnie lata.
/// </summary>
public class InternationalAirplaneProperties : ISave 
{
	#region Customer propeties
	/// <summary>
	/// Nazwa miasta, z ktorego ostatnio startowal.
	/// </summary>
	public string LastVisitedAirportLocationName {
		get {
			return (LastVisitedAirportIndex != -1) ? InternationalAirportsManager.Instance.AirportsCollection[LastVisitedAirportIndex].AirportLocationName :
				"unknown";
		}
	}

	/// <summary>
	/// Airplane properties asociated with this person.
	/// </summary>
	public AirplaneProperties OriginalProperties { get; private set; }

	/// <summary>
	/// Orginalna kolekcja z jakiej zostal wylosowany ten samolot.
	/// </summary>
	public InternationalAirplanesCollection OriginalCollection { get; private set; }

	/// <summary>
	/// Index of the airport thats he was lastly visited by this customer.
	/// </summary>
	public int LastVisitedAirportIndex { get; private set; }

	/// <summary>
	/// True oznacza, ze aktualnie lata.
	/// </summary>
	public bool IsCurrentlyFlying { get; private set; }
	#endregion

	public InternationalAirplaneProperties()
	{
		SetDefaultData();
	}

	public InternationalAirplaneProperties(int airportIndex, AirplaneProperties properties, InternationalAirplanesCollection collection)
	{
		LastVisitedAirportIndex = airportIndex;
		OriginalProperties = properties;
		OriginalCollection = collection;
	}

	/// <summary>
	/// Ustawia ostatnio aktualne lotnisko.
	/// </summary>
	/// <param name="index">Index.</param>
	public void SetLastVisitedAirportIndex(int index)
	{
		LastVisitedAirportIndex = index;
	}

	/// <summary>
	/// Ustawia stan aktywnosci samolotu.
	/// </summary>
	/// <param name="state">If set to <c>true</c> state.</param>
	public void SetIfAirplaneIsCurrentlyFlying(bool state)
	{
		IsCurrentlyFlying = state;
	}

	#region Serialize methods

	public void Load(BinaryReader binaryReader)
	{
		if(binaryReader == null)
		{
			return;
		}

		SetDefaultData();

		try
		{
			LastVisitedAirportIndex = binaryReader.ReadInt32();
			IsCurrentlyFlying = binaryReader.ReadBoolean();
		}
		catch(Exception exception)
		{
			Debug.Log("[InternationalAirplaneProperties] zostanie uzupelniony domyslnymi wartosciami.  [" + exception.Message + "]");
		}
	}
	
	public void Save(BinaryWriter binaryWriter)
	{
		if(binaryWriter == null)
		{
			return;
		}

		binaryWriter.Write(LastVisitedAirportIndex);
		binaryWriter.Write(IsCurrentlyFlying);
	}

	#endregion

	#region Protected methods

	protected void SetDefaultData()
	{
		// -1 oznacza, ze samolot nie odwiedzil jeszcze zadnego lotniska
		LastVisitedAirportIndex = -1;
	}

	#endregion
}
