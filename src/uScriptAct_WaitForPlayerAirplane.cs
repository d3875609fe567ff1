/*
 * Waits until AirplanesMaster reports a player airplane, then raises OnPlayerAirplaneExist once.
 * In arms the node and clears the sent flag, and each Update then checks PlayerAirplane until it
 * is non-null.
 */
using System;
using UnityEngine;

[NodePath("Actions/Airplane/Wait")]
[FriendlyName("Wait For Player Airplane")]
public class uScriptAct_WaitForPlayerAirplane : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    [FriendlyName("Immediate")]
    public bool Immediate { get { return true; } }
    [FriendlyName("Player Airplane Exist")]
    public event uScriptEventHandler OnPlayerAirplaneExist;

    private bool SendEvent { get; set; }
    private bool AllowUpdate { get; set; }
    

    [FriendlyName("In")]
    public void In()
    {
        AllowUpdate = true;
        SendEvent = false;
    }


    public virtual void Update()
    {
        if(!CanUpdate())
            return;

        // An airplane that already exists when In is called fires the event on the next Update.
        if(AirplanesMaster.Instance.PlayerAirplane != null)
        {
            SendEvent = true;
            OnPlayerAirplaneExist(this, new EventArgs());
        }
    }

    private bool CanUpdate()
    {
        if (!AllowUpdate || SendEvent)
            return false;

        return true;
    }
}
