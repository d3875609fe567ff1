using UnityEngine;

/// <summary>
/// Sledzenie celu misji: wezly uScript czekajace na wlot gracza w trigger podaja go jako aktualny cel,
/// a manager co klatke przekazuje wskaznikowi celu jego pozycje na ekranie i odleglosc od gracza (chyba
/// ze wezly zamrozily aktualizacje wskaznika); blizej niz TargetDistanceToDisableIndicator wskaznik znika.
/// </summary>
public class TargetTrackingManager : PropertiesCache
{
	// --------------------------------- PROPERTIES

	public static TargetTrackingManager Instance { get; private set; }

	public bool IsUpdateTriggerIndicatorFrozen { get; private set; }

	public float TargetDistanceToDisableIndicator { get; set; }

	public GameObject CurrentTarget { get; set; }

	// --------------------------------- PUBLIC METHODS

	public void FreezeUpdateTriggerIndicator()
	{
		IsUpdateTriggerIndicatorFrozen = true;
	}

	public void UnfreezeUpdateTriggerIndicator()
	{
		IsUpdateTriggerIndicatorFrozen = false;
	}

	// --------------------------------- PRIVATE METHODS

	private void UpdateTriggerIndicator()
	{
		AirplaneController playerAirplane = AirplanesMaster.Instance.PlayerAirplane;

		if (CurrentTarget == null || playerAirplane == null || Camera.main == null)
		{
			GameGUIController.Instance.HideTargetIndicator();
			return;
		}

		Vector3 targetPosition = CurrentTarget.transform.position;
		float distance = Vector3.Distance(playerAirplane.transform.position, targetPosition);

		if (distance < TargetDistanceToDisableIndicator)
		{
			GameGUIController.Instance.HideTargetIndicator();
		}
		else
		{
			GameGUIController.Instance.SetTargetIndicatorPosition(Camera.main.WorldToScreenPoint(targetPosition), Mathf.Round(distance));
		}
	}

	// --------------------------------- UNITY

	protected override void Awake()
	{
		base.Awake();

		Instance = this;
	}

	protected override void Update()
	{
		base.Update();

		if (!IsUpdateTriggerIndicatorFrozen && GameGUIController.Instance != null)
		{
			UpdateTriggerIndicator();
		}
	}
}
