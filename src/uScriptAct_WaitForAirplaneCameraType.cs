/*
 * Waits until the aircraft's current camera is of a chosen type, then raises OnCorrectCameraType
 * once. In stores the aircraft taken from the controller and arms the node, and a null controller
 * leaves the earlier state untouched. Each Update does nothing until the node is armed, while no
 * aircraft is stored, or after the event was sent, and otherwise compares the camera type.
 */
using System;
using UnityEngine;

[NodePath("Actions/Airplane/Wait")]
[FriendlyName("Wait For Airplane Camera Type")]
public class uScriptAct_WaitForAirplaneCameraType : uScriptLogic
{
	public delegate void uScriptEventHandler(object sender, EventArgs args);

	[FriendlyName("Immediate")]
	public bool Immediate { get { return true; } }
	[FriendlyName("On Correct Camera Type")]
	public event uScriptEventHandler OnCorrectCameraType;

	private bool IsEventSend { get; set; }
	private bool AllowUpdate { get; set; }
	private AircraftCamera.CameraTypes CameraTypeForSuccess { get; set; }
	private Aircraft CurrentAircraft { get; set; }
	
	[FriendlyName("In")]
	public void In([FriendlyName("Airplane Controller")] AirplaneController airplaneController, [FriendlyName("Flaps Set Index")] AircraftCamera.CameraTypes cameraType)
    {
		if (airplaneController == null)
			return;

		CurrentAircraft = airplaneController.CurrentAircraft;
		AllowUpdate = true;
		IsEventSend = false;
		CameraTypeForSuccess = cameraType;
    }

	public virtual void Update()
    {
		if (!CheckPrimaryConditions())
			return;

		TryToSetEvent();
    }

	private void TryToSetEvent()
    {
		if (CurrentAircraft.CurrentCamera.CameraType == CameraTypeForSuccess)
        {
			SendEvent();
        }
	}

	private void SendEvent()
    {
		// The flag is set before the event is raised, so later Update calls stop checking until In
		// arms the node again.
		IsEventSend = true;
		OnCorrectCameraType(this, new EventArgs());
	}

	private bool CheckPrimaryConditions()
    {
		if (!AllowUpdate || IsEventSend || CurrentAircraft == null)
			return false;

		return true;
    }
}
