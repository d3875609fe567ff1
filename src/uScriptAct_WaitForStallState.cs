/*
 * Waits until the warning system's IsPlaneInStall flag matches the state chosen by the entry
 * point, then raises OnCorrectStallState once. Each entry point stores the controller and the
 * wanted state and arms the node. Update skips while the node is unarmed, after the event, or
 * while the controller or its warning system is null.
 */
using System;
using UnityEngine;

[NodePath("Actions/Airplane/Wait")]
[FriendlyName("Wait For Stall State")]
public class uScriptAct_WaitForStallState : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    [FriendlyName("Immediate")]
    public bool Immediate { get { return true; } }
    [FriendlyName("On Correct Stall State")]
    public event uScriptEventHandler OnCorrectStallState;

    private bool SendEvent { get; set; }
    private bool AllowUpdate { get; set; }
    /// <summary>
    /// True means wait for IsPlaneInStall to be true, and false means wait for it to be false.
    /// </summary>
    private bool IsWaitnigForStartStall { get; set; }
    private AirplaneController CurrentAirplaneController { get; set; }


    [FriendlyName("Wait For Start Stall")]
    public void WaitForStartStall(
        [FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        IsWaitnigForStartStall = true;
        AllowUpdate = true;
        SendEvent = false;
        CurrentAirplaneController = airplaneController;
    }

    [FriendlyName("Wait For End Stall")]
    public void WaitForEndStall(
        [FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        IsWaitnigForStartStall = false;
        AllowUpdate = true;
        SendEvent = false;
        CurrentAirplaneController = airplaneController;
    }

    public virtual void Update()
    {
        if(!CanUpdate())
            return;

        // If the plane is already in the wanted state when the node is armed, the event fires on
        // the next Update instead of waiting for a change.
        if (CurrentAirplaneController.CurrentWarningSystem.IsPlaneInStall == IsWaitnigForStartStall)
        {
            // The flag is set before the event is raised, so the node stays quiet until an entry
            // point arms it again.
            SendEvent = true;

            OnCorrectStallState(this, new EventArgs());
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
