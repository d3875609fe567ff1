/*
 * Raises OnControlSchemeChoose once Player.Instance.SetChooseControllOff is true. If the flag is
 * already set, In raises the event at once. Otherwise In asks GameMaster to start the control
 * scheme choice, and Update then fires the event when the flag turns true.
 */
using System;
using UnityEngine;


[NodePath("Actions/WaitForSchemeChoose")]
[FriendlyName("Wait For Scheme Choose")]
public class uScriptAct_WaitForSchemeChoose : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    [FriendlyName("Immediate")]
    public bool Immediate { get { return true; } }
    [FriendlyName("On Control Scheme Choose")]
    public event uScriptEventHandler OnControlSchemeChoose;

    private bool IsEventSend { get; set; }

    /// <summary>
    /// Starting with the sent flag set keeps Update from firing before In has been called.
    /// </summary>
    public uScriptAct_WaitForSchemeChoose()
    {
        IsEventSend = true;
    }

    [FriendlyName("In")]
    public void In()
    {
		if (!Player.Instance.SetChooseControllOff)
		{
            GameMaster.Instance.ChooseControlScheme();
			// Clearing the flag here is what lets Update start polling.
			IsEventSend = false;
		}
		else
		{
			IsEventSend = true;
            OnControlSchemeChoose(this, new EventArgs());

        }
    }

	public virtual void Update()
	{
		TryToSetEvent();
	}

	private void TryToSetEvent()
	{
		// Both conditions together make the event fire once per In call, because SendEvent sets
		// the flag again.
		if (Player.Instance.SetChooseControllOff && !IsEventSend)
		{
			SendEvent();
		}
	}

	private void SendEvent()
	{
		IsEventSend = true;
		OnControlSchemeChoose(this, new EventArgs());
	}
}
