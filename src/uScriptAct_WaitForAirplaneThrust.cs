/*
 * Waits until the throttle system's ThrottleForce lies within a min-max range, then raises
 * OnCorrectThrustState once, with no stabilization delay. WaitForThrustValue stores the range and
 * the controller's throttle system and arms the node, and a null controller leaves the earlier
 * state untouched. Each Update skips while the node is unarmed, after the event, or with no
 * throttle system.
 */
using System;
using UnityEngine;

[NodePath("Actions/Airplane/Wait")]
[FriendlyName("Wait For Airplane Thrust")]
public class uScriptAct_WaitForAirplaneThrust : uScriptLogic
{   
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    [FriendlyName("Immediate")]
    public bool Immediate { get { return true; } }
    [FriendlyName("On Correct Thrust State")]
    public event uScriptEventHandler OnCorrectThrustState;

    private bool IsEventSend { get; set; }
    private bool AllowUpdate { get; set; }
    private ThrottleSystem CurrentThrottleSystem { get; set; }
	private float MinThrustValue { get; set; }
	private float MaxThrustValue { get; set; }


	[FriendlyName("Wait For Thrust")]
	public void WaitForThrustValue(
		[FriendlyName("Airplane Controller")] AirplaneController airplaneController,
		[FriendlyName("Min Thrust Value")] float minThrustValue,
		[FriendlyName("Max Thrust Value")] float maxThrustValue)
    {
        if (airplaneController == null)
            return;

        AllowUpdate = true;
        IsEventSend = false;
		MinThrustValue = minThrustValue;
		MaxThrustValue = maxThrustValue;
        CurrentThrottleSystem = airplaneController.CurrentThrottleSystem;
    }

    public virtual void Update()
    {
        if (!CheckPrimaryConditions())
            return;

        TryToSetEvent();
    }

    private void TryToSetEvent()
    {
		// Both bounds are inclusive, so with a min of 0.4 and a max of 0.6, forces of 0.4, 0.5 and
		// 0.6 all pass. If min is greater than max, no value can pass and the node keeps waiting
		// until it is re-armed.
		if(CurrentThrottleSystem.ThrottleForce >= MinThrustValue && CurrentThrottleSystem.ThrottleForce <= MaxThrustValue)
        {
			SendEvent();
        }
    }
    
    private void SendEvent()
    {
        // The flag is set before the event is raised, so the check stops until WaitForThrustValue
        // arms the node again.
        IsEventSend = true;
        OnCorrectThrustState(this, new EventArgs());
    }


    private bool CheckPrimaryConditions()
    {
        if (!AllowUpdate || IsEventSend || CurrentThrottleSystem == null)
            return false;

        return true;
    }
}
