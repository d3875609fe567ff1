/*
 * Runs a small event graph on a Unity component: when the graph-events node raises its enable
 * event, a wait node is started with the public delay and time setting, and when that node raises
 * AfterDelay the unfreeze-update-trigger-indicator node is invoked. Awake subscribes private
 * handlers to the node events, and each handler forwards to a Relay_ method. Update ticks the wait
 * node every frame. Every relay increments a shared call counter capped at MaxRelayCallCount and
 * passes through CheckDebugBreak, which can pause the editor and store the relay so the next
 * Update resumes it.
 */
using UnityEngine;

[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("Untitled","")]

public class Component_UnfreezeUpdateTriggerIndicatorOnGraphEnable : uScriptLogic
{
    void SyncUnityHooks ()
    {
         SyncEventListeners ();
    }
    
    void RegisterForUnityHooks ()
    {
         SyncEventListeners ();
    }
    
    void SyncEventListeners ()
    {
    }
    
    void UnregisterEventListeners ()
    {
    }
    
    /// <summary>
    /// Stores the parent and hands the same object to each of the three nodes, so all of them work
    /// against one GameObject.
    /// </summary>
    public override void SetParent(GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.SetParent(g);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.SetParent(g);
        logic_uScriptAct_UnfreezeUpdateTriggerIndicator_uScriptAct_UnfreezeUpdateTriggerIndicator_3.SetParent(g);
    }
    
    public void Awake ()
    {
        // Subscriptions are made once here, and OnDestroy removes the same handlers. Removing with
        // a fresh delegate works because C# delegate removal matches on target and method rather
        // than on the delegate instance.
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_0);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_1);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_1);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_1);
    }
    
    public void Start ()
    {
        SyncUnityHooks ();
        m_RegisteredForEvents = true;
    }
    
    public void OnEnable ()
    {
        RegisterForUnityHooks ();
        m_RegisteredForEvents = true;
        // The graph-events node receives this component's enable, disable and destroy calls. Its
        // uScriptEnable event is what leads to Relay_In_0 and the start of the wait.
        logic_uScript_GraphEvents_uScript_GraphEvents_1.OnEnable ();
    }
    
    public void OnDisable ()
    {
        logic_uScript_GraphEvents_uScript_GraphEvents_1.OnDisable ();
        UnregisterEventListeners ();
        m_RegisteredForEvents = false;
    }
    
    public void Update ()
    {
        if (relayCallCount < MaxRelayCallCount) relayCallCount = 0;
        // This resumes a relay paused at a breakpoint. The stored continuation and the pause flag
        // are cleared before the call so CheckDebugBreak lets it through. The frame then returns
        // early, which skips the editor refresh and the wait node's tick for that frame.
        if (m_ContinueExecution != null)
        {
            ContinueExecution continueExecution = m_ContinueExecution;
            m_ContinueExecution = null;
            m_Breakpoint = false;
            continueExecution();
            return;
        }
        
        UpdateEditorValues ();
        SyncEventListeners ();
        // The wait node is ticked once per frame from here. Without this call, this component
        // would not advance the delay started in Relay_In_0.
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.Update();
    }
    
    public void OnDestroy ()
    {
        // The graph-events node is told of the destroy before the handlers are detached, so its
        // destroy event can still reach Relay_uScriptDestroy_1.
        logic_uScript_GraphEvents_uScript_GraphEvents_1.OnDestroy ();
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_0);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_1);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_1);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_1);
    }
    
    private void uScriptAct_WaitTime_AfterDelay_0(object o, System.EventArgs e)
    {
        Relay_AfterDelay_0();
    }
    
    private void uScript_GraphEvents_uScriptEnable_1(object o, System.EventArgs e)
    {
        Relay_uScriptEnable_1();
    }
    
    private void uScript_GraphEvents_uScriptDisable_1(object o, System.EventArgs e)
    {
        Relay_uScriptDisable_1();
    }
    
    private void uScript_GraphEvents_uScriptDestroy_1(object o, System.EventArgs e)
    {
        Relay_uScriptDestroy_1();
    }
    
    /// <summary>
    /// Runs when the wait node reports that its delay has elapsed, and continues the chain into the
    /// unfreeze node through Relay_In_3.
    /// </summary>
    private void Relay_AfterDelay_0()
    {
        // The counter is incremented on every relay, whether or not the relay is allowed. Once the
        // count reaches 1000 since its last reset in Update, each further relay only logs a
        // warning and goes no further.
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("7fcad7cb-6b87-4d31-9884-c56223b38949", "Wait_Time", Relay_AfterDelay_0)) return;
            { Relay_In_3(); }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_UnfreezeUpdateTriggerIndicatorOnGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    /// <summary>
    /// Starts the wait. The public settings are copied into the node's input fields each time this
    /// runs, so a change made to them takes effect the next time this relay runs.
    /// </summary>
    private void Relay_In_0()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("7fcad7cb-6b87-4d31-9884-c56223b38949", "Wait_Time", Relay_In_0)) return;
            {
                logic_uScriptAct_WaitTime_delay_0 = DelayAfterGraphEnable;
                
                logic_uScriptAct_WaitTime_useUnscaledDeltaTime_0 = UseUnscaledDeltaTime;
                
                logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.In(logic_uScriptAct_WaitTime_delay_0, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_0);
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_UnfreezeUpdateTriggerIndicatorOnGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    /// <summary>
    /// Enable is the only graph event that leads to a follow-on node. The disable and destroy
    /// relays below only count the call and check for a breakpoint.
    /// </summary>
    private void Relay_uScriptEnable_1()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("d0584e69-5c22-458f-b482-7a84a6aa4211", "Graph_Events", Relay_uScriptEnable_1)) return;
            { Relay_In_0(); }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_UnfreezeUpdateTriggerIndicatorOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    private void Relay_uScriptDisable_1()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("d0584e69-5c22-458f-b482-7a84a6aa4211", "Graph_Events", Relay_uScriptDisable_1)) return;
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_UnfreezeUpdateTriggerIndicatorOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    private void Relay_uScriptDestroy_1()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("d0584e69-5c22-458f-b482-7a84a6aa4211", "Graph_Events", Relay_uScriptDestroy_1)) return;
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_UnfreezeUpdateTriggerIndicatorOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    /// <summary>
    /// This is the last step of the chain. It calls the unfreeze node's In input, which takes no
    /// arguments.
    /// </summary>
    private void Relay_In_3()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("66dc6c07-b3dd-462f-895b-fedb423ec886", "Unfreeze_Update_Trigger_Indicator", Relay_In_3)) return;
            {
                logic_uScriptAct_UnfreezeUpdateTriggerIndicator_uScriptAct_UnfreezeUpdateTriggerIndicator_3.In();
                
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_UnfreezeUpdateTriggerIndicatorOnGraphEnable.uscript at Unfreeze Update Trigger Indicator.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    /// <summary>
    /// Each public value is sent to the latest master component under two keys, a script-path key
    /// and an id key. This runs every normal Update and again just before a breakpoint pauses.
    /// </summary>
    private void UpdateEditorValues ()
    {
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_UnfreezeUpdateTriggerIndicatorOnGraphEnable.uscript:DelayAfterGraphEnable", DelayAfterGraphEnable);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b01e25fc-e931-46f4-988b-5861c13d7d3e", DelayAfterGraphEnable);
        
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_UnfreezeUpdateTriggerIndicatorOnGraphEnable.uscript:UseUnscaledDeltaTime", UseUnscaledDeltaTime);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("59d0f712-ec1d-4963-812e-49dd5657c468", UseUnscaledDeltaTime);
    }
    
    /// <summary>
    /// Returns true when the calling relay must stop. While already paused, every relay stops. If
    /// this node id has a breakpoint that is already current, the break is consumed: it is cleared
    /// and false is returned so the resumed relay runs on. Otherwise the id is marked current,
    /// values are refreshed, the editor is paused with Debug.Break and the caller is saved as the
    /// continuation. Example: Relay_In_3 hits its breakpoint and returns. The next Update calls
    /// Relay_In_3 again, the ids match, CurrentBreakpoint is cleared and the unfreeze node runs.
    /// </summary>
    bool CheckDebugBreak (string guid, string name, ContinueExecution method)
    {
         if (m_Breakpoint) return true;
         if (uScript_MasterComponent.FindBreakpoint( guid ))
         {
          if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
          {
              uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
          }
          else
          {
             uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
             UpdateEditorValues();
             Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + "" );
             Debug.Break();
             m_ContinueExecution = new ContinueExecution(method);
             m_Breakpoint = true;
             return true;
          }
         }
         return false;
    }
    
    UnityEngine.GameObject parentGameObject;
    uScript_GUI thisScriptsOnGuiListener;
    
    bool m_RegisteredForEvents = false;
    ContinueExecution m_ContinueExecution = null;
    bool m_Breakpoint = false;
    delegate void ContinueExecution();
    
    //pass through variables
    
    const int MaxRelayCallCount = 1000;
    int relayCallCount = 0;
    /// <summary>
    /// These are the public settings read by Relay_In_0 each time the wait starts. The defaults are
    /// a zero delay with unscaled delta time.
    /// </summary>
    public float DelayAfterGraphEnable = (float)0;
    public bool UseUnscaledDeltaTime = true;
    
    /// <summary>
    /// These are the input values for the wait node. Relay_In_0 overwrites them from the public
    /// fields before each In call, so their initial values never reach the node.
    /// </summary>
    float logic_uScriptAct_WaitTime_delay_0 = (float)0;
    bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_0 = (bool)false;
    
    uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0 = new uScriptAct_WaitTime( );
    bool logic_uScriptAct_WaitTime_Immediate_0 = true;
    uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_1 = new uScript_GraphEvents( );
    bool logic_uScriptAct_UnfreezeUpdateTriggerIndicator_Out_3 = true;
    uScriptAct_UnfreezeUpdateTriggerIndicator logic_uScriptAct_UnfreezeUpdateTriggerIndicator_uScriptAct_UnfreezeUpdateTriggerIndicator_3 = new uScriptAct_UnfreezeUpdateTriggerIndicator( );
    
}
