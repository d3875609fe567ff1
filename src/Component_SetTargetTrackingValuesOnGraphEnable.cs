/*
 * When the graph-events node reports enable, this component starts a wait node for
 * DelayAfterGraphEnable seconds and then passes TargetDistanceToDisableIndicator to a set-distance
 * action node. Awake hooks node events to handlers, which forward to Relay_ methods. Each relay
 * counts itself against MaxRelayCallCount and checks for an editor breakpoint before it acts.
 * Update either resumes a relay paused at a breakpoint or pushes values to the master component
 * and ticks the wait node. Disable and destroy events reach their relays but start no further
 * node.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[System.Serializable]
public class Component_SetTargetTrackingValuesOnGraphEnable : uScriptLogic
{
    private UnityEngine.GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Signature of a paused relay. The paused relay is stored so that Update can call it again on
    /// the next frame.
    /// </summary>
    private delegate void ContinueExecution();
    /// <summary>
    /// Holds the relay that hit a breakpoint. It is null whenever nothing is paused.
    /// </summary>
    private ContinueExecution m_ContinueExecution = null;
    /// <summary>
    /// Stays true from the moment a breakpoint pauses a relay until Update resumes it. While it is
    /// true, CheckDebugBreak stops every relay.
    /// </summary>
    private bool m_Breakpoint = false;
    /// <summary>
    /// Cap on relay calls between counter resets. Each Relay_ method increments relayCallCount and
    /// logs an error instead of running once the count reaches this cap.
    /// </summary>
    private const int MaxRelayCallCount = 1000;
    private int relayCallCount = 0;
    /// <summary>
    /// Passed to the wait node as its time mode. It defaults to true.
    /// </summary>
    public bool UseUnscaledDeltaTime = true;
    [FriendlyName("DelayAfterGraphEnable", "Delay after graph is enabled, before setting values.")]
    public System.Single DelayAfterGraphEnable;
    [FriendlyName("TargetDistanceToDisableIndicator", "Distance object on screen needs to be closer then to disable the off-screen indicator.")]
    public System.Single TargetDistanceToDisableIndicator;
    /// <summary>
    /// Input values for the nodes are staged in these fields. Relay_In_3 and Relay_In_7 refresh
    /// them from the public fields just before each call.
    /// </summary>
    private System.Single logic_uScriptAct_WaitTime_delay_3;
    private System.Boolean logic_uScriptAct_WaitTime_useUnscaledDeltaTime_3;
    private uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_0 = new uScript_GraphEvents();
    private uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_3 = new uScriptAct_WaitTime();
    private System.Boolean logic_uScriptAct_WaitTime_Immediate_3 = (bool)true;
    private System.Single logic_uScriptAct_SetTargetDistanceToDisableIndicator_distance_7 = (float)0;
    private uScriptAct_SetTargetDistanceToDisableIndicator logic_uScriptAct_SetTargetDistanceToDisableIndicator_uScriptAct_SetTargetDistanceToDisableIndicator_7 = new uScriptAct_SetTargetDistanceToDisableIndicator();
    private System.Boolean logic_uScriptAct_SetTargetDistanceToDisableIndicator_Out_7 = (bool)true;

    public Component_SetTargetTrackingValuesOnGraphEnable()
    {
    }

    private void SyncUnityHooks()
    {
        this.SyncEventListeners();
    }

    private void RegisterForUnityHooks()
    {
        this.SyncEventListeners();
    }

    private void SyncEventListeners()
    {
    }

    private void UnregisterEventListeners()
    {
    }

    /// <summary>
    /// All three nodes receive the same owner object. This should be called before the nodes run.
    /// </summary>
    public override void SetParent(UnityEngine.GameObject g)
    {
        this.parentGameObject = g;
        this.logic_uScript_GraphEvents_uScript_GraphEvents_0.SetParent(g);
        this.logic_uScriptAct_WaitTime_uScriptAct_WaitTime_3.SetParent(g);
        this.logic_uScriptAct_SetTargetDistanceToDisableIndicator_uScriptAct_SetTargetDistanceToDisableIndicator_7.SetParent(g);
    }

    /// <summary>
    /// Subscribing in Awake means the handlers are attached before OnEnable forwards enable to the
    /// graph-events node. OnDestroy removes the same four handlers.
    /// </summary>
    public void Awake()
    {
        this.logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptEnable += this.uScript_GraphEvents_uScriptEnable_0;
        this.logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptDisable += this.uScript_GraphEvents_uScriptDisable_0;
        this.logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptDestroy += this.uScript_GraphEvents_uScriptDestroy_0;
        this.logic_uScriptAct_WaitTime_uScriptAct_WaitTime_3.AfterDelay += this.uScriptAct_WaitTime_AfterDelay_3;
    }

    public void Start()
    {
        this.SyncUnityHooks();
        this.m_RegisteredForEvents = true;
    }

    public void OnEnable()
    {
        this.RegisterForUnityHooks();
        this.m_RegisteredForEvents = true;
        // The graph-events node is told about enable only after hook registration. This call is
        // where the enable chain can begin.
        logic_uScript_GraphEvents_uScript_GraphEvents_0.OnEnable();
    }

    public void OnDisable()
    {
        this.logic_uScript_GraphEvents_uScript_GraphEvents_0.OnDisable();
        this.UnregisterEventListeners();
        this.m_RegisteredForEvents = false;
    }

    public void Update()
    {
        // The counter is cleared at the start of each frame while it is still below the cap. The
        // cap therefore limits relay calls made within a frame.
        if (this.relayCallCount < MaxRelayCallCount)
        {
            this.relayCallCount = 0;
        }
        if (null != m_ContinueExecution)
        {
            // The stored relay is copied and the field cleared before the call. This lets the
            // resumed relay store a new continuation if it hits another breakpoint. m_Breakpoint
            // is cleared first so CheckDebugBreak does not stop it straight away.
            ContinueExecution temp = this.m_ContinueExecution;
            this.m_ContinueExecution = null;
            this.m_Breakpoint = false;
            temp();
        }
        else
        {
            // This branch runs only on frames with nothing to resume. It refreshes the editor
            // values and ticks the wait node, so the delay counts down only through these calls.
            this.UpdateEditorValues();
            this.SyncEventListeners();
            this.logic_uScriptAct_WaitTime_uScriptAct_WaitTime_3.Update();
        }
    }

    public void OnDestroy()
    {
        // The node's OnDestroy runs before the handlers are removed. Any uScriptDestroy event it
        // raises can still reach Relay_uScriptDestroy_0.
        this.logic_uScript_GraphEvents_uScript_GraphEvents_0.OnDestroy();
        this.logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptEnable -= this.uScript_GraphEvents_uScriptEnable_0;
        this.logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptDisable -= this.uScript_GraphEvents_uScriptDisable_0;
        this.logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptDestroy -= this.uScript_GraphEvents_uScriptDestroy_0;
        this.logic_uScriptAct_WaitTime_uScriptAct_WaitTime_3.AfterDelay -= this.uScriptAct_WaitTime_AfterDelay_3;
    }

    private void uScript_GraphEvents_uScriptEnable_0(System.Object o, System.EventArgs e)
    {
        this.Relay_uScriptEnable_0();
    }

    private void uScript_GraphEvents_uScriptDisable_0(System.Object o, System.EventArgs e)
    {
        this.Relay_uScriptDisable_0();
    }

    private void uScript_GraphEvents_uScriptDestroy_0(System.Object o, System.EventArgs e)
    {
        this.Relay_uScriptDestroy_0();
    }

    private void uScriptAct_WaitTime_AfterDelay_3(System.Object o, System.EventArgs e)
    {
        this.Relay_AfterDelay_3();
    }

    /// <summary>
    /// The start of the chain. Enable passes the breakpoint check and then calls Relay_In_3 to
    /// start the wait.
    /// </summary>
    private void Relay_uScriptEnable_0()
    {
        if (this.relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("62eac2ec-87d5-427b-8e6a-0e13ee79938a", "Graph_Events", new ContinueExecution(this.Relay_uScriptEnable_0)))
            {
                return;
            }
            this.Relay_In_3();
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_SetTargetTrackingValuesOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    /// <summary>
    /// Only the counter and breakpoint check run here. No node follows a disable event.
    /// </summary>
    private void Relay_uScriptDisable_0()
    {
        if (this.relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("62eac2ec-87d5-427b-8e6a-0e13ee79938a", "Graph_Events", new ContinueExecution(this.Relay_uScriptDisable_0)))
            {
                return;
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_SetTargetTrackingValuesOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    /// <summary>
    /// As with disable, a destroy event passes through the counter and breakpoint check and
    /// triggers nothing else.
    /// </summary>
    private void Relay_uScriptDestroy_0()
    {
        if (this.relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("62eac2ec-87d5-427b-8e6a-0e13ee79938a", "Graph_Events", new ContinueExecution(this.Relay_uScriptDestroy_0)))
            {
                return;
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_SetTargetTrackingValuesOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    /// <summary>
    /// Called when the wait node raises AfterDelay. It continues the chain into the set-distance
    /// node.
    /// </summary>
    private void Relay_AfterDelay_3()
    {
        if (this.relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("1c973f63-76c9-41dd-b572-ec65ba1d0615", "Wait_Time", new ContinueExecution(this.Relay_AfterDelay_3)))
            {
                return;
            }
            this.Relay_In_7();
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_SetTargetTrackingValuesOnGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    private void Relay_In_3()
    {
        if (this.relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("1c973f63-76c9-41dd-b572-ec65ba1d0615", "Wait_Time", new ContinueExecution(this.Relay_In_3)))
            {
                return;
            }
            // The public values are read at call time, not cached at Awake. A change to
            // DelayAfterGraphEnable or UseUnscaledDeltaTime made before enable is therefore used
            // by the next wait.
            this.logic_uScriptAct_WaitTime_delay_3 = (float)this.DelayAfterGraphEnable;
            this.logic_uScriptAct_WaitTime_useUnscaledDeltaTime_3 = (bool)this.UseUnscaledDeltaTime;
            this.logic_uScriptAct_WaitTime_uScriptAct_WaitTime_3.In(logic_uScriptAct_WaitTime_delay_3, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_3);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_SetTargetTrackingValuesOnGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    private void Relay_In_7()
    {
        if (this.relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("d792fcd8-0c27-42a3-a70d-62b730c24876", "Set_Target_Distance_To_Disable_Indicator", new ContinueExecution(this.Relay_In_7)))
            {
                return;
            }
            // The current public distance is copied into the node input and sent at the moment the
            // delay ends. For example, a value of 25 set in the inspector is what the set-distance
            // node receives.
            this.logic_uScriptAct_SetTargetDistanceToDisableIndicator_distance_7 = (float)this.TargetDistanceToDisableIndicator;
            this.logic_uScriptAct_SetTargetDistanceToDisableIndicator_uScriptAct_SetTargetDistanceToDisableIndicator_7.In(logic_uScriptAct_SetTargetDistanceToDisableIndicator_distance_7);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_SetTargetTrackingValuesOnGraphEnable.uscript at Set Target Distance To Disable Indicator.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
        }
    }

    /// <summary>
    /// Each public value is sent twice, under a script-qualified name and under a GUID key. Both
    /// keys get the same value. This runs on every frame without a pending resume, and again when a
    /// breakpoint pauses.
    /// </summary>
    private void UpdateEditorValues()
    {
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_SetTargetTrackingValuesOnGraphEnable.uscript:DelayAfterGraphEnable", (object)this.DelayAfterGraphEnable);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0d549094-78d0-4d7e-aa49-e91d240ce4df", (object)this.DelayAfterGraphEnable);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_SetTargetTrackingValuesOnGraphEnable.uscript:UseUnscaledDeltaTime", (object)this.UseUnscaledDeltaTime);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6a8f97a8-0aad-4a89-8b50-cc5b64f3b9b7", (object)this.UseUnscaledDeltaTime);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_SetTargetTrackingValuesOnGraphEnable.uscript:TargetDistanceToDisableIndicator", (object)this.TargetDistanceToDisableIndicator);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("762da5ac-da45-4d5b-b125-816922f03f67", (object)this.TargetDistanceToDisableIndicator);
    }

    /// <summary>
    /// Returns true when the calling relay must stop. If it pauses, the method it was given is kept
    /// so Update can run it again.
    /// </summary>
    private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
    {
        // While a pause is pending, every relay stops here. This includes relays for nodes that
        // have no breakpoint.
        if (m_Breakpoint)
        {
            return true;
        }
        else if (uScript_MasterComponent.FindBreakpoint(guid))
        {
            // A match means this is the resumed call for the node that paused. The breakpoint is
            // cleared and false lets the relay go on. For example, with a breakpoint on the wait
            // node, the first Relay_In_3 call pauses and stores itself. The next Update calls it
            // again, and it reaches this branch and starts the wait.
            if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = String.Empty;
                return false;
            }
            else
            {
                // On a first hit, the node's GUID is recorded and the editor values are refreshed.
                // The editor is then paused with Debug.Break. Finally the relay is stored so
                // Update can replay it after the pause.
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
                UpdateEditorValues();
                Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + "");
                Debug.Break();
                m_ContinueExecution = new ContinueExecution(method);
                m_Breakpoint = true;
                return true;
            }
        }
        // Reached when no pause is pending and the node has no breakpoint. The relay then runs
        // normally.
        return false;
    }
}
