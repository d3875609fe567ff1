using UnityEngine;

/// <summary>
/// Lepsze hamulce kol: nowa sila hamowania (BrakeSystem.OverrideWheelBrakeTorque). Kolejne poziomy maja wieksza sile.
/// </summary>
public class LandingUpgrade : AirplaneUpgrade
{
	// --------------------------------- FIELDS

	[Header("Landing")]
	[SerializeField]
	private float wheelBrakeTorque = 2000.0f;

	// --------------------------------- PUBLIC METHODS

	public override void ApplyUpgrade(AirplaneController airplane)
	{
		airplane.CurrentBrakeSystem.OverrideWheelBrakeTorque(wheelBrakeTorque);
	}
}
