/*
 * Waits until the airplane's altitude in feet stays within a tolerance band around a target for a
 * continuous stabilization time, then raises CorrectAltitude once. In arms the node and resets the
 * countdown. Each Update first checks that a controller is set and no event was sent, then
 * compares the altitude with the band. While the altitude is inside the band, TryToSendEvent
 * subtracts the frame time from the countdown. Leaving the band before the countdown ends restarts
 * the full stabilization time.
 */
using System;
using UnityEngine;

[NodePath("Actions/Airplane/Wait")]
[FriendlyName("Wait For Airplane Altitude")]
public class uScriptAct_WaitForAirplaneAltitude : uScriptLogic
{
	public delegate void uScriptEventHandler(object sender, EventArgs args);

	[FriendlyName("Out")]
	public bool Out { get { return true; } }
	[FriendlyName("Correct Altitude")]
	public event uScriptEventHandler CorrectAltitude;

	private bool IsEventSend { get; set; }
	private AirplaneController Actor { get; set; }
	private float TargetAltitude { get; set; }
	private float AltitudeInaccuracy { get; set; }
	private float StabilizationTime { get; set; }
	/// <summary>
	/// Counts down from StabilizationTime while the altitude stays in band, and the event fires
	/// once it reaches zero or below.
	/// </summary>
	private float StabilizationTimeLeft { get; set; }
	
	[FriendlyName("In")]
	public void In(
		[FriendlyName("Airplane Controller")] AirplaneController airplaneController,
		[FriendlyName("Terget Altitude")] float targetAltitude,
		[FriendlyName("Altitude Inaccuracy")] float altitudeInaccuracy,
		[FriendlyName("Stabilization Time")] float stabilizationTime)
    {
		Actor = airplaneController;
		TargetAltitude = targetAltitude;
		AltitudeInaccuracy = altitudeInaccuracy;
		IsEventSend = false;
		StabilizationTime = stabilizationTime;
		StabilizationTimeLeft = StabilizationTime;
    }

	public virtual void Update()
    {
		if (CheckConditionsToCheckPlaneAltitude() && CheckConditionsToApprovePlaneAltitude())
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

			// A stabilization time of zero or less makes the event fire on the first frame inside
			// the band.
			if (StabilizationTimeLeft <= 0)
            {
				IsEventSend = true;
				CorrectAltitude(this, new EventArgs());
			}
        }
    }

	private bool CheckConditionsToApprovePlaneAltitude()
    {
		float currentAltitude = Actor.CurrentThrottleSystem.AltitudeInFeets;

		// The band is inclusive at both ends, so a target of 1000 with an inaccuracy of 50 accepts
		// altitudes from 950 through 1050.
		if (currentAltitude < TargetAltitude - AltitudeInaccuracy)
			return false;

		if (currentAltitude > TargetAltitude + AltitudeInaccuracy)
			return false;

		return true;
	}

	private bool CheckConditionsToCheckPlaneAltitude()
    {
		if (IsEventSend)
			return false;

		if (Actor == null)
			return false;

		return true;
    }
}
