/*
 * Waits until the engines' RPM ratio reaches near its top or its bottom, then raises
 * OnCorrectRPMState once. WaitForMaxRPM and WaitForMinRPM each store the controller's throttle
 * system, choose the direction and arm the node, and a null controller leaves the earlier state
 * untouched. Each Update skips while the node is unarmed, after the event, or with no throttle
 * system, and otherwise compares GetEnginesRPMRatio with fixed thresholds. Calling either entry
 * point again re-arms the node and replaces the direction.
 */
using System;
using UnityEngine;

[NodePath("Actions/Airplane/Wait")]
[FriendlyName("Wait For Airplane RPM")]
public class uScriptAct_WaitForAirplaneRPM : uScriptLogic
{
    /// <summary>
    /// Chooses which threshold TryToSetEvent tests.
    /// </summary>
    private enum WaitType
    {
		MIN_RPM,
		MAX_RPM
    }

    public delegate void uScriptEventHandler(object sender, EventArgs args);
    
    [FriendlyName("Immediate")]
    public bool Immediate { get { return true; } }
    [FriendlyName("On Correct RPM State")]
    public event uScriptEventHandler OnCorrectRPMState;

    private bool IsEventSend { get; set; }
    private bool AllowUpdate { get; set; }
    private ThrottleSystem CurrentThrottleSystem { get; set; }
	private WaitType CurrentWaitType { get; set; }


    [FriendlyName("Wait For Max RPM")]
    public void WaitForMaxRPM([FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        if(airplaneController == null)
            return;

        AllowUpdate = true;
        IsEventSend = false;
        CurrentThrottleSystem = airplaneController.CurrentThrottleSystem;
        CurrentWaitType = WaitType.MAX_RPM;
    }

    [FriendlyName("Wait For Min RPM")]
    public void WaitForMinRPM([FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        if (airplaneController == null)
            return;

        AllowUpdate = true;
        IsEventSend = false;
        CurrentThrottleSystem = airplaneController.CurrentThrottleSystem;
        CurrentWaitType = WaitType.MIN_RPM;
    }

    public virtual void Update()
    {
        if (!CheckPrimaryConditions())
            return;

        TryToSetEvent();
    }

    private void TryToSetEvent()
    {
        switch (CurrentWaitType)
        {   
            case WaitType.MIN_RPM:
                // Passes at or below 0.02, for example at a ratio of 0.015.
                if (CurrentThrottleSystem.GetEnginesRPMRatio() <= RPMRatioToSetMinRatioStatus)
                {
                    SendEvent();
                }
                break;
            case WaitType.MAX_RPM:
                // Passes at or above 0.98, so a ratio of 0.99 fires the event while 0.97 keeps
                // waiting.
                if (CurrentThrottleSystem.GetEnginesRPMRatio() >= RPMRatioToSetMaxRatioStatus)
                {
                    SendEvent();
                }
                break;

            default:
                // Reached only for a WaitType value other than the two handled ones. It logs a
                // warning every frame and sends nothing.
                Debug.LogWarning("Brak obslugi WaitType w uScriptAct_WaitForAirplaneRPM: " + CurrentWaitType);
                break;
        }
    }
    

    private void SendEvent()
    {
        IsEventSend = true;
        OnCorrectRPMState(this, new EventArgs());
    }


    private bool CheckPrimaryConditions()
    {
        if (!AllowUpdate || IsEventSend || CurrentThrottleSystem == null)
            return false;

        return true;
    }
    

    /// <summary>
    /// These are fixed thresholds for the ratio returned by GetEnginesRPMRatio, and TryToSetEvent
    /// treats both as inclusive.
    /// </summary>
    private float RPMRatioToSetMaxRatioStatus
    {
        get
        {
            return 0.98f;
        }
    }

    private float RPMRatioToSetMinRatioStatus
    {
        get
        {
            return 0.02f;
        }
    }
}
