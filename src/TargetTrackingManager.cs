using UnityEngine;

/// <summary>
/// Sledzenie celu misji: wezly uScript zamrazaja i odmrazaja aktualizacje wskaznika celu.
/// </summary>
public class TargetTrackingManager : PropertiesCache
{
	// --------------------------------- PROPERTIES

	public static TargetTrackingManager Instance { get; private set; }

	public bool IsUpdateTriggerIndicatorFrozen { get; private set; }

	public float TargetDistanceToDisableIndicator { get; set; }

	// --------------------------------- PUBLIC METHODS

	public void FreezeUpdateTriggerIndicator()
	{
		IsUpdateTriggerIndicatorFrozen = true;
	}

	public void UnfreezeUpdateTriggerIndicator()
	{
		IsUpdateTriggerIndicatorFrozen = false;
	}

	// --------------------------------- UNITY

	protected override void Awake()
	{
		base.Awake();

		Instance = this;
	}
}
