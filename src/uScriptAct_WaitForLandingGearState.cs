/*
 * Waits until the landing gear is down or up, as chosen by the entry point called, then raises
 * OnCorrectGearState once. Each entry point stores the controller and the wanted gear state and
 * arms the node, and accepts a null controller without returning early. Each Update skips while
 * the node is unarmed, after the event, or while the controller or its landing gear system is
 * null, then compares IsGearDown with the wanted state.
 */
using System;
using UnityEngine;

[NodePath("Actions/Airplane/Wait")]
[FriendlyName("Wait For Landing Gear State")]
public class uScriptAct_WaitForLandingGearState : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    [FriendlyName("Immediate")]
    public bool Immediate { get { return true; } }
    [FriendlyName("On Correct Gear State")]
    public event uScriptEventHandler OnCorrectGearState;

    /// <summary>
    /// True once the event has been raised in this arming, and it blocks further checks until an
    /// entry point resets it.
    /// </summary>
    private bool SendEvent { get; set; }
    private bool AllowUpdate { get; set; }
    private bool IsWaitnigForGearDown { get; set; }
    private AirplaneController CurrentAirplaneController { get; set; }


    [FriendlyName("Wait For Gear Up")]
    public void WaitForGearUp(
        [FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        IsWaitnigForGearDown = false;
        AllowUpdate = true;
        SendEvent = false;
        CurrentAirplaneController = airplaneController;
    }

    [FriendlyName("Wait For Gear Down")]
    public void WaitForGearDown(
        [FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        IsWaitnigForGearDown = true;
        AllowUpdate = true;
        SendEvent = false;
        CurrentAirplaneController = airplaneController;
    }

    public virtual void Update()
    {
        if(!CanUpdate())
            return;

        // Waiting for gear up stores false, so the event fires on a frame when IsGearDown is
        // false. If the gear is already in the wanted state when the node is armed, the event
        // fires on the next Update.
        if (CurrentAirplaneController.CurrentLandingGearSystem.IsGearDown == IsWaitnigForGearDown)
        {
            SendEvent = true;
            OnCorrectGearState(this, new EventArgs());
        }
    }

    private bool CanUpdate()
    {
        if (!AllowUpdate || SendEvent)
            return false;

        if(CurrentAirplaneController == null || CurrentAirplaneController.CurrentLandingGearSystem == null)
            return false;

        return true;
    }
}
