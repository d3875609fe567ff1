/*
 * An airplane upgrade that makes the plane's destruction system tougher. When ApplyUpgrade runs,
 * it passes five serialized amounts to IncreaseToughness in a single call.
 */
using UnityEngine;

/// <summary>
/// Wzmocniony kadlub: samolot wytrzymuje mocniejsze uderzenia (DestructionSystem.IncreaseToughness).
/// </summary>
public class DurabilityUpgrade : AirplaneUpgrade
{
	// --------------------------------- FIELDS

	[Header("Durability")]
	[SerializeField]
	private float wheelCrashRateOfClimbIncrease = 1.0f;

	[SerializeField]
	private float bodyCrashSpeedIncrease = 2.0f;

	[SerializeField]
	private float wingCrashSpeedIncrease = 2.0f;

	[SerializeField]
	private float submergenceLevelIncrease = 0.05f;

	[SerializeField]
	private float disintegrationSpeedIncrease = 5.0f;

	// --------------------------------- PUBLIC METHODS

	public override void ApplyUpgrade(AirplaneController airplane)
	{
		// The arguments go in this order: wheel, body, wing, submergence, disintegration. All five
		// are floats, so swapping two of them still compiles without an error.
		airplane.CurrentDestructionSystem.IncreaseToughness(wheelCrashRateOfClimbIncrease, bodyCrashSpeedIncrease, wingCrashSpeedIncrease,
		                                                     submergenceLevelIncrease, disintegrationSpeedIncrease);
	}
}
