/*
 * Waits for the flaps system to reach a wanted flaps index, then raises OnCorrectGearState once.
 * The three entry points each store the controller's flaps system, pick a wait type and arm the
 * node, and a null controller leaves the earlier state untouched. Each Update skips while the node
 * is unarmed, after the event, or without a flaps system, then dispatches on the wait type. OTHER
 * waits for any index other than 0, while DEFAULT and SPECIFIC share one check that compares the
 * index with SpecificFlapsSetIndex.
 */
using System;
using UnityEngine;

[NodePath("Actions/Airplane/Wait")]
[FriendlyName("Wait For Flaps State")]
public class uScriptAct_WaitForFlapsState : uScriptLogic
{
    /// <summary>
    /// DEFAULT and SPECIFIC differ only in the index their entry point stores.
    /// </summary>
    private enum WaitType
    {
		DEFAULT,
		OTHER,
		SPECIFIC
    }

    public delegate void uScriptEventHandler(object sender, EventArgs args);
    
    [FriendlyName("Immediate")]
    public bool Immediate { get { return true; } }
    [FriendlyName("On Correct Flaps State")]
    public event uScriptEventHandler OnCorrectGearState;

    private bool IsEventSend { get; set; }
    private bool AllowUpdate { get; set; }
    private FlapsSystem CurrentFlapsSystem { get; set; }
	private WaitType CurrentWaitType { get; set; }
	/// <summary>
	/// The index compared by the DEFAULT and SPECIFIC checks. The OTHER and DEFAULT entry points
	/// set it to 0.
	/// </summary>
	private int SpecificFlapsSetIndex { get; set; }


    [FriendlyName("Wait For Other")]
    public void WaitForOtherFlapsSet(
		[FriendlyName("Airplane Controller")] AirplaneController airplaneController,
		[FriendlyName("Flaps Set Index")] int flapsSetIndex)
    {
        if (airplaneController == null)
            return;

        AllowUpdate = true;
        IsEventSend = false;
        CurrentFlapsSystem = airplaneController.CurrentFlapsSystem;
        CurrentWaitType = WaitType.OTHER;
		SpecificFlapsSetIndex = 0;
    }

	[FriendlyName("Wait For Default")]
	public void WaitForDefaultFlapsSet(
		[FriendlyName("Airplane Controller")] AirplaneController airplaneController,
		[FriendlyName("Flaps Set Index")] int flapsSetIndex)
	{
		if (airplaneController == null)
			return;

		AllowUpdate = true;
		IsEventSend = false;
		CurrentFlapsSystem = airplaneController.CurrentFlapsSystem;
		CurrentWaitType = WaitType.DEFAULT;
		// Storing 0 makes DEFAULT wait for flaps index 0 through the shared specific check.
		SpecificFlapsSetIndex = 0;
	}

	[FriendlyName("Wait For Specific")]
	public void WaitForSpecificFlapsSet(
		[FriendlyName("Airplane Controller")] AirplaneController airplaneController,
		[FriendlyName("Flaps Set Index")] int flapsSetIndex)
	{
		if (airplaneController == null)
			return;

		AllowUpdate = true;
		IsEventSend = false;
		CurrentFlapsSystem = airplaneController.CurrentFlapsSystem;
		CurrentWaitType = WaitType.SPECIFIC;
		// With a flapsSetIndex of 2, the event fires on the first frame the flaps index equals 2.
		SpecificFlapsSetIndex = flapsSetIndex;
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
            case WaitType.OTHER:
                CheckEventConditionForOtherFlapsSet();
                break;
            case WaitType.DEFAULT:
            case WaitType.SPECIFIC:
                CheckEventConditionsForSpecificFlapsSet();
                break;
            default:
                // Reached only for a WaitType other than the three handled ones. It logs a warning
                // every frame and sends nothing.
                Debug.LogWarning("Brak obslugi WaitType w uScriptAct_WaitForFlapsState: " + CurrentWaitType);
                break;
        }
    }

    private void CheckEventConditionForOtherFlapsSet()
    {
        // Fires as soon as the index is anything but 0, for example 1 or 3.
        if (CurrentFlapsSystem.CurrentFlapsIndex != 0)
        {
            SendEvent();
        }
    }

    private void CheckEventConditionsForSpecificFlapsSet()
    {
		if (CurrentFlapsSystem.CurrentFlapsIndex == SpecificFlapsSetIndex)
        { 
            SendEvent();
        }
    }

    private void SendEvent()
    {
        // The flag is set before the event is raised, so no further checks run until an entry
        // point arms the node again.
        IsEventSend = true;
        OnCorrectGearState(this, new EventArgs());
    }


    private bool CheckPrimaryConditions()
    {
        if (!AllowUpdate || IsEventSend || CurrentFlapsSystem == null)
            return false;

        return true;
    }
}
