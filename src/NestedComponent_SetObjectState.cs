/*
 * Runs a delayed object switch as a reusable node. In stores the two object arrays and starts a
 * wait timer, and the host's Update drives that timer. When the timer's AfterDelay event fires,
 * the stored arrays are turned on and off and Out is raised. Awake must run before In for the
 * delay's end to reach the handler, and OnDestroy unhooks it again. Because the handler reads the
 * stored fields, a second In before the delay ends replaces the arrays the pending switch will
 * use.
 */
using System;
using UnityEngine;

/// <summary>
/// Nested uScript graph used as a node: In waits the given delay (driven by Update), then switches the objects to
/// enable on and the objects to disable off, and raises Out.
/// </summary>
[NodePath("Graphs")]
[FriendlyName("SetObjectState", "")]
[System.Serializable]
public class NestedComponent_SetObjectState : uScriptLogic
{
    #region Nested types

    public class LogicEventArgs : EventArgs
    {
    }

    public delegate void uScriptEventHandler(object sender, LogicEventArgs args);

    #endregion

    #region Graph events

    [FriendlyName("Out")]
    public event uScriptEventHandler Out;

    #endregion

    #region Private members

    private GameObject parentGameObject;

    private GameObject[] ObjectToEnable { get; set; } = new GameObject[] { };
    private GameObject[] ObjectToDisable { get; set; } = new GameObject[] { };

    private uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0 = new uScriptAct_WaitTime();
    private uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_1 = new uScriptAct_Toggle();
    private uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_2 = new uScriptAct_Toggle();

    #endregion

    #region Lifecycle

    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.SetParent(g);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_1.SetParent(g);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_2.SetParent(g);
    }

    public void Awake()
    {
        // Removal in OnDestroy works with a new delegate instance, because delegate removal
        // matches target and method rather than the instance itself.
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_0);
    }

    public void Start()
    {
    }

    public void OnEnable()
    {
    }

    public void OnDisable()
    {
    }

    public void Update()
    {
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.Update();
    }

    public void OnDestroy()
    {
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_0);
    }

    #endregion

    #region Public methods

    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Object To Enable")]
        GameObject[] ObjectToEnable,

        [FriendlyName("Object To Disable")]
        GameObject[] ObjectToDisable,

        [FriendlyName("Delay")]
        float Delay
    )
    {
        this.ObjectToEnable = ObjectToEnable;
        this.ObjectToDisable = ObjectToDisable;
        // The arrays are kept only in fields until the delay ends; the timer itself receives just
        // the delay and a fixed false.
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.In(Delay, false);
    }

    #endregion

    #region Relays

    private void uScriptAct_WaitTime_AfterDelay_0(object o, EventArgs e)
    {
        // Enabling runs before disabling, and both calls pass true as their second argument.
        logic_uScriptAct_Toggle_uScriptAct_Toggle_1.TurnOn(ObjectToEnable, true);
        logic_uScriptAct_Toggle_uScriptAct_Toggle_2.TurnOff(ObjectToDisable, true);

        // Out is raised only when a handler is attached; with none, the objects are still
        // switched.
        if (Out != null)
        {
            Out(this, new LogicEventArgs());
        }
    }

    #endregion
}
