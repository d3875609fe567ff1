/*
 * Waits until the warning system's speed in knots crosses its stall speed in the chosen direction,
 * then raises OnCorrectStallSpeedState once. WaitForStartStallSpeed waits for a speed strictly
 * below StallSpeed, and WaitForEndStallSpeed waits for a speed at or above it. Each entry point
 * stores the controller and arms the node. Update skips while the node is unarmed, after the
 * event, or while the controller or its warning system is null.
 */
using System;
using UnityEngine;

[NodePath("Actions/Airplane/Wait")]
[FriendlyName("Wait For Stall Speed State")]
public class uScriptAct_WaitForStallSpeedState : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    [FriendlyName("Immediate")]
    public bool Immediate { get { return true; } }
    [FriendlyName("On Correct Stall Speed State")]
    public event uScriptEventHandler OnCorrectStallSpeedState;

    private bool SendEvent { get; set; }
    private bool AllowUpdate { get; set; }
    /// <summary>
    /// Chooses the direction of the comparison in Update and is set by whichever entry point ran
    /// last.
    /// </summary>
    private bool IsWaitnigForStartStallSpeed { get; set; }
    private AirplaneController CurrentAirplaneController { get; set; }


    [FriendlyName("Wait For Start Stall Speed")]
    public void WaitForStartStallSpeed(
        [FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        IsWaitnigForStartStallSpeed = true;
        AllowUpdate = true;
        SendEvent = false;
        CurrentAirplaneController = airplaneController;
    }

    [FriendlyName("Wait For End Stall Speed")]
    public void WaitForEndStallSpeed(
        [FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        IsWaitnigForStartStallSpeed = false;
        AllowUpdate = true;
        SendEvent = false;
        CurrentAirplaneController = airplaneController;
    }

    public virtual void Update()
    {
        if(!CanUpdate())
            return;

		if (IsWaitnigForStartStallSpeed)
		{
			// Strictly below, so with a stall speed of 60, a speed of 59.9 fires the event but 60
			// does not.
			if (CurrentAirplaneController.CurrentWarningSystem.SpeedInKnots < CurrentAirplaneController.CurrentWarningSystem.StallSpeed)
			{
				SendEvent = true;
				OnCorrectStallSpeedState(this, new EventArgs());
			}
		}
		else
		{
			// At or above, so with the same stall speed of 60, a speed of exactly 60 already
			// fires. For any one reading, exactly one of the two comparisons holds.
			if (CurrentAirplaneController.CurrentWarningSystem.SpeedInKnots >= CurrentAirplaneController.CurrentWarningSystem.StallSpeed)
			{
				SendEvent = true;
				OnCorrectStallSpeedState(this, new EventArgs());
			}
		}
	}

    private bool CanUpdate()
    {
        if (!AllowUpdate || SendEvent)
            return false;

        if(CurrentAirplaneController == null || CurrentAirplaneController.CurrentWarningSystem == null)
            return false;

        return true;
    }
}
