using UnityEngine;

/// <summary>
/// Lzejsza konstrukcja: samolot traci mase, wiec szybciej przyspiesza (AirplaneController.AddPlaneMass).
/// </summary>
public class AccelerationUpgrade : AirplaneUpgrade
{
	// --------------------------------- FIELDS

	[Header("Acceleration")]
	[SerializeField]
	private float massReduction = 50.0f;

	// --------------------------------- PUBLIC METHODS

	public override void ApplyUpgrade(AirplaneController airplane)
	{
		airplane.AddPlaneMass(-massReduction);
	}
}
