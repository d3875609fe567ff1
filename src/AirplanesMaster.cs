using UnityEngine;

/// <summary>
/// Rejestr samolotow w scenie: samolot gracza ustawia sie tu sam w AirplaneController.Start.
/// </summary>
public class AirplanesMaster : PropertiesCache
{
	// --------------------------------- PROPERTIES

	public static AirplanesMaster Instance { get; private set; }

	public AirplaneController PlayerAirplane { get; set; }

	// --------------------------------- UNITY

	protected override void Awake()
	{
		base.Awake();

		Instance = this;
	}
}
