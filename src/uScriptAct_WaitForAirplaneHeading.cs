/*
 * Waits until the airplane's heading stays within a tolerance of a target heading for a continuous
 * stabilization time, then raises CorrectHeading once. In arms the node and resets the countdown.
 * Each Update checks that a controller is set and no event was sent, then measures the angular
 * difference from the target. While that difference is inside the tolerance, TryToSendEvent
 * subtracts the frame time from the countdown. Any frame outside the tolerance restarts the full
 * stabilization time.
 */
using System;
using UnityEngine;

[NodePath("Actions/Airplane/Wait")]
[FriendlyName("Wait For Airplane Heading")]
public class uScriptAct_WaitForAirplaneHeading : uScriptLogic
{
	public delegate void uScriptEventHandler(object sender, EventArgs args);

	[FriendlyName("Out")]
	public bool Out { get { return true; } }
	[FriendlyName("Correct Heading")]
	public event uScriptEventHandler CorrectHeading;

	private bool IsEventSend { get; set; }
	private AirplaneController Actor { get; set; }
	private float TargetHeading { get; set; }
	private float HeadingInaccuracy { get; set; }
	private float StabilizationTime { get; set; }
	private float StabilizationTimeLeft { get; set; }
	
	[FriendlyName("In")]
	public void In(
		[FriendlyName("Airplane Controller")] AirplaneController airplaneController,
		[FriendlyName("Terget Heading")] float targetHeading,
		[FriendlyName("Heading Inaccuracy")] float headingInaccuracy,
		[FriendlyName("Stabilization Time")] float stabilizationTime)
    {
		Actor = airplaneController;
		TargetHeading = targetHeading;
		HeadingInaccuracy = headingInaccuracy;
		IsEventSend = false;
		StabilizationTime = stabilizationTime;
		StabilizationTimeLeft = StabilizationTime;
    }

	public virtual void Update()
    {
		if (CheckConditionsToCheckPlaneHeading() && CheckConditionsToApprovePlaneHeading())
        {
			TryToSendEvent();
        }
		else
        {
			if (!IsEventSend)
			{
				StabilizationTimeLeft = StabilizationTime;
			}
		}
    }

	private void TryToSendEvent()
	{
		if (!IsEventSend)
		{
			StabilizationTimeLeft -= Time.deltaTime;

			// A stabilization time of zero or less fires the event on the first frame inside the
			// tolerance.
			if (StabilizationTimeLeft <= 0)
			{
				IsEventSend = true;
				CorrectHeading(this, new EventArgs());
			}
		}
	}

	private bool CheckConditionsToApprovePlaneHeading()
    {
		float currentHeading = Actor.CurrentThrottleSystem.CurrentHeadingInDegrees;
		// Mathf.DeltaAngle gives the signed shortest difference, between -180 and 180. A target of
		// 350 and a heading of 10 therefore give a delta of 20, not -340, so the band works across
		// north.
		float headingDelta = Mathf.DeltaAngle(TargetHeading, currentHeading);

		// The band is inclusive, so with an inaccuracy of 5 every delta from -5 through 5 passes.
		if (headingDelta < -HeadingInaccuracy)
			return false;

		if (headingDelta > HeadingInaccuracy)
			return false;

		return true;
	}

	private bool CheckConditionsToCheckPlaneHeading()
    {
		if (IsEventSend)
			return false;

		if (Actor == null)
			return false;

		return true;
    }
}
