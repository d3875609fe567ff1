/*
 * Runs a uScript graph on a Unity component that reports when the player's airplane stalls and
 * when the stall ends. Enabling the component makes the graph-events node raise its enable event,
 * which starts a wait for the player airplane. When the airplane exists, its controller is fetched
 * and passed to one stall-state node that waits for a stall to start; when that node fires, "have
 * stall" is logged and a second stall-state node waits for the stall to end, then logs "nie have
 * stall". Every Relay_ method passes through a shared recursion counter and an editor breakpoint
 * check, and Update resumes a paused relay on the next frame.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
[Serializable, NodePath("Graphs"), FriendlyName("Untitled", "")]
public class MechanicTest : uScriptLogic
{
    /// <summary>
    /// Signature of a paused relay; CheckDebugBreak stores the relay it stopped so Update can call
    /// it again later.
    /// </summary>
    private delegate void ContinueExecution();
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Set true in Start and OnEnable and false in OnDisable; no shown code reads it.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Relay calls allowed before relays start logging the infinite-loop warning instead of
    /// running.
    /// </summary>
    private const int MaxRelayCallCount = 1000;
    /// <summary>
    /// Each relay increments this once per call, including in its warning branch, and Update sets
    /// it back to zero only while it is below MaxRelayCallCount.
    /// </summary>
    private int relayCallCount = 0;
    /// <summary>
    /// Relay to run again on the next Update after a breakpoint; null when nothing is paused.
    /// </summary>
    private MechanicTest.ContinueExecution m_ContinueExecution = null;
    /// <summary>
    /// While true, CheckDebugBreak returns true for every relay, so no node runs until Update
    /// clears it.
    /// </summary>
    private bool m_Breakpoint = false;
    /// <summary>
    /// Player airplane controller shared by the graph; Relay_In_4 writes it and every stall-wait
    /// relay reads it.
    /// </summary>
    private AirplaneController local_6_AirplaneController;
    /// <summary>
    /// Input and output fields of the nodes, written just before or just after each node call.
    /// </summary>
    private AirplaneController logic_uScriptAct_GetPlayerAirplane_airplaneController_4;
    private GameObject logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_4;
    private AirplaneController logic_uScriptAct_WaitForStallState_airplaneController_7;
    private AirplaneController logic_uScriptAct_WaitForStallState_airplaneController_8;
    //local variable declarations
    // System.String
    private String local_2_System_String = (String)@"have stall";
    // System.String
    private String local_3_System_String = (String)@"nie have stall";
    //logic node variable declarations
    private uScriptAct_Log logic_uScriptAct_Log_uScriptAct_Log_0 = new uScriptAct_Log( );
    private System.Object logic_uScriptAct_Log_Prefix_0 = (System.Object)(System.String)@"";
    private System.Object[] logic_uScriptAct_Log_Target_0 = new object[0];
    private System.Object logic_uScriptAct_Log_Postfix_0 = (System.Object)(System.String)@"";
    /// <summary>
    /// Starts true and is overwritten by the log node's Out after each call in Relay_In_0.
    /// </summary>
    private System.Boolean logic_uScriptAct_Log_Out_0 = (Boolean)true;
    private uScriptAct_Log logic_uScriptAct_Log_uScriptAct_Log_1 = new uScriptAct_Log( );
    private System.Object logic_uScriptAct_Log_Prefix_1 = (System.Object)(System.String)@"";
    private System.Object[] logic_uScriptAct_Log_Target_1 = new object[0];
    private System.Object logic_uScriptAct_Log_Postfix_1 = (System.Object)(System.String)@"";
    private System.Boolean logic_uScriptAct_Log_Out_1 = (Boolean)true;
    private uScriptAct_GetPlayerAirplane logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_4 = new uScriptAct_GetPlayerAirplane( );
    private System.Boolean logic_uScriptAct_GetPlayerAirplane_Out_4 = (Boolean)true;
    private uScriptAct_WaitForPlayerAirplane logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_5 = new uScriptAct_WaitForPlayerAirplane( );
    private System.Boolean logic_uScriptAct_WaitForPlayerAirplane_Immediate_5 = (Boolean)true;
    private uScriptAct_WaitForStallState logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_7 = new uScriptAct_WaitForStallState( );
    private System.Boolean logic_uScriptAct_WaitForStallState_Immediate_7 = (Boolean)true;
    private uScriptAct_WaitForStallState logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_8 = new uScriptAct_WaitForStallState( );
    private System.Boolean logic_uScriptAct_WaitForStallState_Immediate_8 = (Boolean)true;
    /// <summary>
    /// Raises the graph's enable, disable and destroy events, which drive the whole chain through
    /// the listeners below.
    /// </summary>
    private uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_9 = new uScript_GraphEvents( );
    //logic node event listeners
    private void logic_uScript_GraphEvents_uScript_GraphEvents_9_uScriptEnable( System.Object o, System.EventArgs e )
    {
        // An enable event is what starts the airplane wait; disable and destroy lead only to their
        // debug-break checks.
        Relay_uScriptEnable_9( );
    }

    private void logic_uScript_GraphEvents_uScript_GraphEvents_9_uScriptDisable( System.Object o, System.EventArgs e )
    {
        Relay_uScriptDisable_9( );
    }

    private void logic_uScript_GraphEvents_uScript_GraphEvents_9_uScriptDestroy( System.Object o, System.EventArgs e )
    {
        Relay_uScriptDestroy_9( );
    }

    //forwarding event relays
    private void logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_5_OnPlayerAirplaneExist( System.Object o, System.EventArgs e )
    {
        // Node 5 raises this event once the player airplane exists; it moves the chain on to
        // fetching the controller.
        Relay_OnPlayerAirplaneExist_5( );
    }

    private void logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_7_OnCorrectStallState( System.Object o, System.EventArgs e )
    {
        // Node 7's event means a stall has started, so the chain moves on to logging.
        Relay_OnCorrectStallState_7( );
    }

    private void logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_8_OnCorrectStallState( System.Object o, System.EventArgs e )
    {
        // Node 8's event means the stall has ended; the final log runs.
        Relay_OnCorrectStallState_8( );
    }

    /// <summary>
    /// Both hook methods end in SyncEventListeners, whose body is empty, so a call only matters
    /// through the flag its caller sets.
    /// </summary>
    private void SyncUnityHooks( )
    {
        this.SyncEventListeners( );
    }

    private void RegisterForUnityHooks( )
    {
        this.SyncEventListeners( );
    }

    private void SyncEventListeners( )
    {
    }

    private void UnregisterEventListeners( )
    {
    }

    /// <summary>
    /// Passes the owning GameObject to each logic node so they share the same parent as the graph.
    /// </summary>
    public override void SetParent( GameObject g )
    {
        parentGameObject = g;
        logic_uScriptAct_Log_uScriptAct_Log_0.SetParent(g);
        logic_uScriptAct_Log_uScriptAct_Log_1.SetParent(g);
        logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_4.SetParent(g);
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_5.SetParent(g);
        logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_7.SetParent(g);
        logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_8.SetParent(g);
        logic_uScript_GraphEvents_uScript_GraphEvents_9.SetParent(g);
    }

    /// <summary>
    /// Unity calls Awake before OnEnable, so these handlers are attached before OnEnable asks node
    /// 9 to raise its enable event; subscribing any later would miss the first enable.
    /// </summary>
    public void Awake( )
    {
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_5.OnPlayerAirplaneExist += new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler( logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_5_OnPlayerAirplaneExist );
        logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_7.OnCorrectStallState += new uScriptAct_WaitForStallState.uScriptEventHandler( logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_7_OnCorrectStallState );
        logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_8.OnCorrectStallState += new uScriptAct_WaitForStallState.uScriptEventHandler( logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_8_OnCorrectStallState );
        logic_uScript_GraphEvents_uScript_GraphEvents_9.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler( logic_uScript_GraphEvents_uScript_GraphEvents_9_uScriptEnable );
        logic_uScript_GraphEvents_uScript_GraphEvents_9.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler( logic_uScript_GraphEvents_uScript_GraphEvents_9_uScriptDisable );
        logic_uScript_GraphEvents_uScript_GraphEvents_9.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler( logic_uScript_GraphEvents_uScript_GraphEvents_9_uScriptDestroy );
    }

    /// <summary>
    /// Repeats the hook sync and flag that OnEnable has already done.
    /// </summary>
    public void Start( )
    {
        SyncUnityHooks( );
        m_RegisteredForEvents = true;
    }

    public void OnEnable( )
    {
        RegisterForUnityHooks( );
        m_RegisteredForEvents = true;
        // Triggers node 9, which calls back into
        // logic_uScript_GraphEvents_uScript_GraphEvents_9_uScriptEnable and starts the airplane
        // wait.
        logic_uScript_GraphEvents_uScript_GraphEvents_9.OnEnable();
    }

    public void OnDisable( )
    {
        // Node 9 is told first so its disable event runs while listeners are still in place.
        logic_uScript_GraphEvents_uScript_GraphEvents_9.OnDisable();
        UnregisterEventListeners( );
        m_RegisteredForEvents = false;
    }

    /// <summary>
    /// Runs once per frame: it either resumes a relay paused at a breakpoint or polls the three
    /// waiting nodes, never both in the same frame.
    /// </summary>
    public void Update( )
    {
        // Once the count reaches MaxRelayCallCount it is no longer reset, so every later relay
        // takes its warning branch.
        if ( relayCallCount < MaxRelayCallCount ) relayCallCount = 0;
        if (null != m_ContinueExecution)
        {
            // The continuation and flag are cleared before the call so CheckDebugBreak does not
            // stop the resumed relay again; that relay then finds its own breakpoint as current,
            // clears it and runs on.
            ContinueExecution temp = m_ContinueExecution;
            m_ContinueExecution = null;
            m_Breakpoint = false;
            temp();
            // Returning here skips polling for this frame, so node events wait one more frame
            // after a resume.
            return;
        }
        // The editor sees the current variable values before the nodes are polled.
        UpdateEditorValues();
        SyncEventListeners( );
        // Polling these nodes is what lets them raise OnPlayerAirplaneExist and
        // OnCorrectStallState.
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_5.Update();
        logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_7.Update();
        logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_8.Update();
    }

    /// <summary>
    /// Detaches the same handlers Awake attached; a new delegate with the same target and method is
    /// equal to the stored one, so -= removes it.
    /// </summary>
    public void OnDestroy( )
    {
        logic_uScript_GraphEvents_uScript_GraphEvents_9.OnDestroy();
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_5.OnPlayerAirplaneExist -= new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler( logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_5_OnPlayerAirplaneExist );
        logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_7.OnCorrectStallState -= new uScriptAct_WaitForStallState.uScriptEventHandler( logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_7_OnCorrectStallState );
        logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_8.OnCorrectStallState -= new uScriptAct_WaitForStallState.uScriptEventHandler( logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_8_OnCorrectStallState );
        logic_uScript_GraphEvents_uScript_GraphEvents_9.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler( logic_uScript_GraphEvents_uScript_GraphEvents_9_uScriptEnable );
        logic_uScript_GraphEvents_uScript_GraphEvents_9.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler( logic_uScript_GraphEvents_uScript_GraphEvents_9_uScriptDisable );
        logic_uScript_GraphEvents_uScript_GraphEvents_9.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler( logic_uScript_GraphEvents_uScript_GraphEvents_9_uScriptDestroy );
    }

    /// <summary>
    /// Logs the stall-start message, then, if the log node reports Out, starts waiting on node 8
    /// for the stall to end.
    /// </summary>
    void Relay_In_0()
    {
        // Every relay shares this guard: a post-increment against MaxRelayCallCount, so with the
        // count at 999 the call still runs and leaves it at 1000, and the next one warns.
        if (relayCallCount++ < MaxRelayCallCount)
        {
            // A true result means execution paused at a breakpoint, or is still paused, and this
            // relay will be re-run from Update.
            if (CheckDebugBreak("a64d804a-c723-4567-8914-155562f43d18", "Log", Relay_In_0)) return;
            {
                // Ensures Target has room for one item and puts the message at index 0; from
                // length 0 it grows to 1, and at length 1 the resize keeps length 1.
                int index0 = 0;
                if (logic_uScriptAct_Log_Target_0.Length <= index0+1)
                    System.Array.Resize<System.Object>(ref logic_uScriptAct_Log_Target_0, index0+1);
                logic_uScriptAct_Log_Target_0[index0++] = local_2_System_String;
                logic_uScriptAct_Log_uScriptAct_Log_0.In(logic_uScriptAct_Log_Prefix_0, logic_uScriptAct_Log_Target_0, logic_uScriptAct_Log_Postfix_0);
                // Out is copied back so the branch below follows what the log node reported on
                // this call.
                logic_uScriptAct_Log_Out_0 = logic_uScriptAct_Log_uScriptAct_Log_0.Out;
            }
            if (true == logic_uScriptAct_Log_Out_0)
            {
                // Node 8 is given the same controller through Relay_WaitForEndStall_8, so both
                // stall nodes watch one airplane.
                Relay_WaitForEndStall_8();
            }
        }
        else
        {
            // The count is already past the limit here, so the node is skipped and only the
            // warning is logged.
            uScriptDebug.Log("Possible infinite loop detected in uScript MechanicTest.uscript at Log.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }

    /// <summary>
    /// Logs the stall-end message; no relay follows, so the chain ends after this message.
    /// </summary>
    void Relay_In_1()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("6c623040-9136-4834-92f9-dfb9da87aca7", "Log", Relay_In_1)) return;
            {
                int index0 = 0;
                if (logic_uScriptAct_Log_Target_1.Length <= index0+1)
                    System.Array.Resize<System.Object>(ref logic_uScriptAct_Log_Target_1, index0+1);
                logic_uScriptAct_Log_Target_1[index0++] = local_3_System_String;
                // The log node's Out is not read here, unlike in Relay_In_0.
                logic_uScriptAct_Log_uScriptAct_Log_1.In(logic_uScriptAct_Log_Prefix_1, logic_uScriptAct_Log_Target_1, logic_uScriptAct_Log_Postfix_1);
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript MechanicTest.uscript at Log.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }

    /// <summary>
    /// Fetches the player airplane and stores its controller, then starts node 7 waiting for a
    /// stall if the fetch node reports Out.
    /// </summary>
    void Relay_In_4()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("d68d3c57-ebc9-4ced-a386-a405dac57690", "Get_Player_Airplane", Relay_In_4)) return;
            // Both outputs come back through out parameters; only the controller is copied into
            // the shared variable.
            logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_4.In(out logic_uScriptAct_GetPlayerAirplane_airplaneController_4, out logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_4);
            // Later stall relays read the controller from local_6_AirplaneController, so the value
            // stored here is the one they pass to their node.
            local_6_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_4;
            logic_uScriptAct_GetPlayerAirplane_Out_4 = logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_4.Out;
            // When Out is false nothing else runs and the graph stays idle at this point.
            if (true == logic_uScriptAct_GetPlayerAirplane_Out_4)
            {
                Relay_WaitForStartStall_7();
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript MechanicTest.uscript at Get Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }

    /// <summary>
    /// Shares its breakpoint id with Relay_In_5 because both belong to node 5, so one breakpoint
    /// pauses both the wait's start and its completion.
    /// </summary>
    void Relay_OnPlayerAirplaneExist_5()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("c7191460-0ce4-410b-adf8-d7d2d1893294", "Wait_For_Player_Airplane", Relay_OnPlayerAirplaneExist_5)) return;
            Relay_In_4();
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript MechanicTest.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }

    /// <summary>
    /// Starts node 5's wait; the result arrives later through OnPlayerAirplaneExist while Update
    /// polls the node.
    /// </summary>
    void Relay_In_5()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("c7191460-0ce4-410b-adf8-d7d2d1893294", "Wait_For_Player_Airplane", Relay_In_5)) return;
            logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_5.In();
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript MechanicTest.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }

    /// <summary>
    /// Reached when node 7 reports a stall start; continues to the "have stall" log.
    /// </summary>
    void Relay_OnCorrectStallState_7()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("100a556d-dfa7-4f9a-b819-0802a887526a", "Wait_For_Stall_State", Relay_OnCorrectStallState_7)) return;
            Relay_In_0();
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript MechanicTest.uscript at Wait For Stall State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }

    /// <summary>
    /// Copies the shared controller into node 7's input just before the call, so node 7 gets
    /// whatever Relay_In_4 stored last.
    /// </summary>
    void Relay_WaitForStartStall_7()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("100a556d-dfa7-4f9a-b819-0802a887526a", "Wait_For_Stall_State", Relay_WaitForStartStall_7)) return;
            logic_uScriptAct_WaitForStallState_airplaneController_7 = local_6_AirplaneController;
            logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_7.WaitForStartStall(logic_uScriptAct_WaitForStallState_airplaneController_7);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript MechanicTest.uscript at Wait For Stall State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }

    /// <summary>
    /// Same as Relay_WaitForStartStall_7 but asks node 7 to wait for a stall to end; no shown relay
    /// calls it.
    /// </summary>
    void Relay_WaitForEndStall_7()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("100a556d-dfa7-4f9a-b819-0802a887526a", "Wait_For_Stall_State", Relay_WaitForEndStall_7)) return;
            logic_uScriptAct_WaitForStallState_airplaneController_7 = local_6_AirplaneController;
            logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_7.WaitForEndStall(logic_uScriptAct_WaitForStallState_airplaneController_7);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript MechanicTest.uscript at Wait For Stall State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }

    /// <summary>
    /// Reached when node 8 reports its condition; continues to the final log.
    /// </summary>
    void Relay_OnCorrectStallState_8()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("b70ff4bb-004b-49f2-bf2a-0ba0aa05b6ba", "Wait_For_Stall_State", Relay_OnCorrectStallState_8)) return;
            Relay_In_1();
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript MechanicTest.uscript at Wait For Stall State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }

    /// <summary>
    /// Asks node 8 to wait for a stall to start with the shared controller; no shown relay calls
    /// it.
    /// </summary>
    void Relay_WaitForStartStall_8()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("b70ff4bb-004b-49f2-bf2a-0ba0aa05b6ba", "Wait_For_Stall_State", Relay_WaitForStartStall_8)) return;
            logic_uScriptAct_WaitForStallState_airplaneController_8 = local_6_AirplaneController;
            logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_8.WaitForStartStall(logic_uScriptAct_WaitForStallState_airplaneController_8);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript MechanicTest.uscript at Wait For Stall State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }

    /// <summary>
    /// Used after the first log, so node 8 fires only once the stall node 7 reported has ended.
    /// </summary>
    void Relay_WaitForEndStall_8()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("b70ff4bb-004b-49f2-bf2a-0ba0aa05b6ba", "Wait_For_Stall_State", Relay_WaitForEndStall_8)) return;
            logic_uScriptAct_WaitForStallState_airplaneController_8 = local_6_AirplaneController;
            logic_uScriptAct_WaitForStallState_uScriptAct_WaitForStallState_8.WaitForEndStall(logic_uScriptAct_WaitForStallState_airplaneController_8);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript MechanicTest.uscript at Wait For Stall State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }

    /// <summary>
    /// Entry point of the graph: an enable event from node 9 starts the airplane wait.
    /// </summary>
    void Relay_uScriptEnable_9()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("418314b2-1f1c-444e-a7a2-de0247001fce", "Graph_Events", Relay_uScriptEnable_9)) return;
            Relay_In_5();
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript MechanicTest.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }

    /// <summary>
    /// Only the loop guard and break check run; a disable event does not stop the waits already
    /// running.
    /// </summary>
    void Relay_uScriptDisable_9()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("418314b2-1f1c-444e-a7a2-de0247001fce", "Graph_Events", Relay_uScriptDisable_9)) return;
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript MechanicTest.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }

    /// <summary>
    /// Like the disable relay, it only checks for a break and runs no node.
    /// </summary>
    void Relay_uScriptDestroy_9()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("418314b2-1f1c-444e-a7a2-de0247001fce", "Graph_Events", Relay_uScriptDestroy_9)) return;
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript MechanicTest.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }

    /// <summary>
    /// Pushes each graph variable to the editor under two keys, a script-and-index key and an id
    /// key, so both lookups show the same current value.
    /// </summary>
    void UpdateEditorValues()
    {
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("MechanicTest.uscript:2",local_2_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("8554de23-f3ac-4d88-8904-32d698c67482",local_2_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("MechanicTest.uscript:3",local_3_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("4e5b28d1-be39-43c4-b370-f5a4d28c5ef9",local_3_System_String);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("MechanicTest.uscript:6",local_6_AirplaneController);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("90ba1fee-c2e2-4508-89b0-e76a09eb2ad0",local_6_AirplaneController);
    }

    /// <summary>
    /// Returns true when the caller must stop: either a pause is already active or this node's
    /// breakpoint has just been hit.
    /// </summary>
    bool CheckDebugBreak(string guid, string name, MechanicTest.ContinueExecution method)
    {
        // While paused, every relay stops here, so no chain can continue until Update resumes the
        // stored relay.
        if (m_Breakpoint) return true;
        if (uScript_MasterComponent.FindBreakpoint(guid))
        {
            // A matching current breakpoint means this is the resumed call from Update, so the
            // breakpoint is cleared and the node runs.
            if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
            else
            {
                // Records the breakpoint as current so the resumed call can tell it has already
                // stopped here once.
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
                UpdateEditorValues();
                UnityEngine.Debug.Log( "uScript BREAK Node:" + name + " ((Time: " + Time.time + "" );
                // Pauses the Unity editor; the stored relay is not run until a later Update.
                UnityEngine.Debug.Break();
                // Only one continuation is held, and a new break overwrites it.
                m_ContinueExecution = new ContinueExecution(method);
                m_Breakpoint = true;
                return true;
            }
        }
        // No breakpoint is set for this node, so the relay goes on.
        return false;
    }

    public MechanicTest()
    {
    }
}
