/*
 * Waits until the airplane's relative height in feet falls within a tolerance band around a
 * target, then raises CorrectHeight once. In stores the controller, target and tolerance and
 * clears the sent flag, and Update skips after the event or with no controller. There is no
 * stabilization time, so the first frame inside the band fires the event.
 */
using System;
using UnityEngine;

[NodePath("Actions/Airplane/Wait")]
[FriendlyName("Wait For Relative Plane Height")]
public class uScriptAct_WaitForRelativePlaneHeight : uScriptLogic
{
	public delegate void uScriptEventHandler(object sender, EventArgs args);

	[FriendlyName("Out")]
	public bool Out { get { return true; } }
	[FriendlyName("Correct Height")]
	public event uScriptEventHandler CorrectHeight;

	private bool IsEventSend { get; set; }
	private AirplaneController Actor { get; set; }
	private float TargetRelativeHeight { get; set; }
	private float HeightInaccuracy { get; set; }
	
	[FriendlyName("In")]
	public void In(
		[FriendlyName("Airplane Controller")] AirplaneController airplaneController,
		[FriendlyName("Terget Relative Height")] float targetRelativeHeight,
		[FriendlyName("Height Inaccuracy")] float heightInaccuracy)
    {
		Actor = airplaneController;
		TargetRelativeHeight = targetRelativeHeight;
		HeightInaccuracy = heightInaccuracy;
		IsEventSend = false;
    }

	public virtual void Update()
    {
		if (CheckConditionsToCheckPlaneHeight() && CheckConditionsToApprovePlaneHeight())
        {
			// The flag is set before the event is raised, so no later frame can fire it again
			// until In is called.
			IsEventSend = true;
            CorrectHeight(this, new EventArgs());
		}
    }

	private bool CheckConditionsToApprovePlaneHeight()
    {
		float currentRelativeHeight = Actor.CurrentThrottleSystem.RelativeHeightInFeets;

		// The band is inclusive, so a target of 100 with an inaccuracy of 10 accepts 90 through
		// 110. A negative inaccuracy leaves no height that passes both checks.
		if (currentRelativeHeight < TargetRelativeHeight - HeightInaccuracy)
			return false;

		if (currentRelativeHeight > TargetRelativeHeight + HeightInaccuracy)
			return false;

		return true;
	}

	private bool CheckConditionsToCheckPlaneHeight()
    {
		if (IsEventSend)
			return false;

		if (Actor == null)
			return false;

		return true;
    }
}
