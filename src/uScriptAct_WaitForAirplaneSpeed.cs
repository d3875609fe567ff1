/*
 * Waits until the airplane's speed in knots stays within a tolerance band around a target for a
 * continuous stabilization time, then raises CorrectSpeed once. In arms the node and resets the
 * countdown. Each Update checks that a controller is set and no event was sent, then compares the
 * speed with the band. While the speed is inside the band, TryToSendEvent subtracts the frame time
 * from the countdown. Leaving the band restarts the full stabilization time.
 */
using System;
using UnityEngine;

[NodePath("Actions/Airplane/Wait")]
[FriendlyName("Wait For Airplane Speed")]
public class uScriptAct_WaitForAirplaneSpeed : uScriptLogic
{
	public delegate void uScriptEventHandler(object sender, EventArgs args);

	[FriendlyName("Out")]
	public bool Out { get { return true; } }
	[FriendlyName("Correct Speed")]
	public event uScriptEventHandler CorrectSpeed;

	private bool IsEventSend { get; set; }
	private AirplaneController Actor { get; set; }
	private float TargetSpeed { get; set; }
	private float SpeedInaccuracy { get; set; }
	private float StabilizationTime { get; set; }
	/// <summary>
	/// Counts down from StabilizationTime while the speed stays in band, and the event fires once
	/// it reaches zero or below.
	/// </summary>
	private float StabilizationTimeLeft { get; set; }
	
	[FriendlyName("In")]
	public void In(
		[FriendlyName("Airplane Controller")] AirplaneController airplaneController,
		[FriendlyName("Terget Speed")] float targetSpeed,
		[FriendlyName("Speed Inaccuracy")] float speedInaccuracy,
		[FriendlyName("Stabilization Time")] float stabilizationTime)
    {
		Actor = airplaneController;
		TargetSpeed = targetSpeed;
		SpeedInaccuracy = speedInaccuracy;
		IsEventSend = false;
		StabilizationTime = stabilizationTime;
		StabilizationTimeLeft = StabilizationTime;
    }

	public virtual void Update()
    {
		if (CheckConditionsToCheckPlaneSpeed() && CheckConditionsToApprovePlaneSpeed())
        {
			TryToSendEvent();
        }
		else
        {
			// Once the event has fired, the countdown is left as it is, and only In resets it.
			if(!IsEventSend)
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

			if (StabilizationTimeLeft <= 0)
            {
				IsEventSend = true;
				CorrectSpeed(this, new EventArgs());
			}
        }
    }

	private bool CheckConditionsToApprovePlaneSpeed()
    {
		float currentSpeed = Actor.CurrentThrottleSystem.SpeedInKnots;

		// The band is inclusive, so a target of 120 knots with an inaccuracy of 5 accepts speeds
		// from 115 through 125.
		if (currentSpeed < TargetSpeed - SpeedInaccuracy)
			return false;

		if (currentSpeed > TargetSpeed + SpeedInaccuracy)
			return false;

		return true;
	}

	private bool CheckConditionsToCheckPlaneSpeed()
    {
		if (IsEventSend)
			return false;

		if (Actor == null)
			return false;

		return true;
    }
}
