/*
 * An airplane upgrade that raises the throttle system's maximum speed by a serialized number of
 * knots.
 */
using UnityEngine;

/// <summary>
/// Mocniejszy silnik: podnosi predkosc maksymalna samolotu (ThrottleSystem).
/// </summary>
public class EngineUpgrade : AirplaneUpgrade
{
	// --------------------------------- FIELDS

	[Header("Engine")]
	[SerializeField]
	private float maxSpeedIncreaseInKnots = 5.0f;

	// --------------------------------- PROPERTIES

	public float MaxSpeedIncreaseInKnots { get { return maxSpeedIncreaseInKnots; } }

	// --------------------------------- PUBLIC METHODS

	public override void ApplyUpgrade(AirplaneController airplane)
	{
		ThrottleSystem throttleSystem = airplane.CurrentThrottleSystem;
		// The new limit is the MaxSpeedInKnot reported right now plus the increase; for example,
		// 100 + 5 gives 105 knots with the default.
		throttleSystem.OverrideMaxSpeedInKnot(throttleSystem.MaxSpeedInKnot + MaxSpeedIncreaseInKnots);
	}
}
