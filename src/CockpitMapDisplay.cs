/*
 * Shows or hides the map screen's child objects when the display mode changes, listening to
 * GameplayActions' display-mode event only while enabled. ANALOG disables the component and hides
 * the children; DEFAULT enables it and shows them. Any other mode logs a warning and reapplies the
 * current IsDisabled state.
 */
using UnityEngine;

public class CockpitMapDisplay : AircraftAttachment 
{
	#region Unity
	
	protected override void Start() {
		base.Start();
	}
	
	protected override void Update() {
		base.Update();
	}
	
	protected override void Awake() {
		base.Awake();
	}
	
	protected virtual void OnEnable() {
		GameplayActions.Instance.OnChangeDisplayMode += SetIsDisabledState;
	}
	
	protected virtual void OnDisable() {
		GameplayActions.Instance.OnChangeDisplayMode -= SetIsDisabledState;
	}
	
	#endregion
	
	#region Behavior
	
	private void SetIsDisabledState (AirplaneController.DisplayMode displayMode) {
		switch(displayMode) {
		case AirplaneController.DisplayMode.ANALOG:
			IsDisabled = true;
			break;
		case AirplaneController.DisplayMode.DEFAULT:
			IsDisabled = false;
			break;
		default:
			Debug.LogWarning("Nieobslugiwany typ DisplayMode w CockpitMapDisplay: " + displayMode);
			break;
		}
		
		SwitchScreenComponentsState(!IsDisabled);
	}
	
	private void SwitchScreenComponentsState(bool state) {
		// Only direct children are toggled. This object stays active, so its event subscription
		// survives hiding.
		foreach(Transform componet in transform) {
			componet.gameObject.SetActive(state);
		}
	}
	#endregion
}
