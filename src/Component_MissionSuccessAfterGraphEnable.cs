/*
 * Drives a mission-success sequence in uScript relay style: when the graph is enabled it waits for
 * the player airplane, fetches its controller, waits a configurable delay, and, if the airplane is
 * not crashed, optionally shows a success message before calling the mission-success node with the
 * level to load. Awake wires node events to handler methods, and each handler forwards to a Relay_
 * method that runs one node and then calls the next relay, so control flows as a chain of nested
 * calls. Every relay shares relayCallCount as a recursion guard and shares CheckDebugBreak for
 * editor breakpoints. Update resets the guard, resumes a paused relay, and ticks the nodes that
 * work over several frames.
 */
using System;
using UnityEngine;

[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("Untitled", @"")]
public class Component_MissionSuccessAfterGraphEnable : 
        uScriptLogic
{
    /// <summary>
    /// Stored by SetParent, which also hands the same GameObject to each node so they all act on
    /// one owner.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Holds the relay to re-enter after an editor breakpoint pause; Update calls it once on the
    /// next frame and clears it.
    /// </summary>
    private Component_MissionSuccessAfterGraphEnable.ContinueExecution m_ContinueExecution = null;
    /// <summary>
    /// While true, CheckDebugBreak makes every relay return early, so no node runs until Update
    /// resumes the paused one.
    /// </summary>
    private bool m_Breakpoint;
    /// <summary>
    /// Guard against runaway relay chains: each relay increments relayCallCount and does nothing
    /// but log an error once the count reaches 1000.
    /// </summary>
    private const int MaxRelayCallCount = 1000;
    private int relayCallCount = 0;

    /// <summary>
    /// Copied into the mission-success node each time Relay_In_9 runs, so an inspector change takes
    /// effect on the next success.
    /// </summary>
    public LevelSettings.AllLevels LevelToLoadAfterSuccess = LevelSettings.AllLevels.Level_101_MainMenu;
    /// <summary>
    /// Seconds passed to the wait node in Relay_In_12, read at the moment the wait starts; at the
    /// default of 0 the crash check follows the wait node's AfterDelay event with no set pause.
    /// </summary>
    public float DelayAfterGraphEnable = 0f;
    [Multiline(3)]
    public string SuccessInformationKey = string.Empty;
    private AirplaneController local_2_AirplaneController;
    /// <summary>
    /// Both locals receive the same controller in Relay_In_0; this one feeds the crash check, while
    /// local_2_AirplaneController is read only when pushing values to the editor.
    /// </summary>
    private AirplaneController local_PlayerAirplaneController_AirplaneController;
    public bool ShowSuccessInformation = false;
    [Multiline(3)]
    public string SuccessShortInformationKey = string.Empty;
    public bool UseUnscaledDeltaTime = true;
    private AirplaneController logic_uScriptAct_GetPlayerAirplane_airplaneController_0 = default(AirplaneController);
    /// <summary>
    /// Fields initialised to true, like this one, are the values each node output is compared
    /// against, so a branch fires only when the node sets that output to true.
    /// </summary>
    private bool logic_uScriptAct_GetPlayerAirplane_Out_0 = true;
    private GameObject logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_0 = default(GameObject);
    private uScriptAct_GetPlayerAirplane logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_0 = new uScriptAct_GetPlayerAirplane( );
    private uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_1 = new uScript_GraphEvents( );
    private bool logic_uScriptAct_WaitForPlayerAirplane_Immediate_3 = true;
    private uScriptAct_WaitForPlayerAirplane logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_3 = new uScriptAct_WaitForPlayerAirplane( );
    private AirplaneController logic_uScriptAct_CheckAirplaneCrash_airplaneController_6 = default(AirplaneController);
    private bool logic_uScriptAct_CheckAirplaneCrash_IsCrashed_6 = true;
    private bool logic_uScriptAct_CheckAirplaneCrash_IsntCrashed_6 = true;
    private uScriptAct_CheckAirplaneCrash logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_6 = new uScriptAct_CheckAirplaneCrash( );
    private string logic_uScriptAct_ShowPlayerInformation_playerMessageKey_8 = string.Empty;
    /// <summary>
    /// Both value arrays stay empty, since no relay reassigns them, so the information node always
    /// receives empty value lists.
    /// </summary>
    private string[] logic_uScriptAct_ShowPlayerInformation_playerMessageValues_8 = new string[]{};
    private string logic_uScriptAct_ShowPlayerInformation_lastMessageKey_8 = string.Empty;
    private string[] logic_uScriptAct_ShowPlayerInformation_lastMessageValues_8 = new string[]{};
    /// <summary>
    /// Neither flag is assigned anywhere else, so the information node is always called with both
    /// set to false.
    /// </summary>
    private bool logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_8 = (bool)false;
    private bool logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_8 = (bool)false;
    private bool logic_uScriptAct_ShowPlayerInformation_Out_8 = true;
    private uScriptAct_ShowPlayerInformation logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_8 = new uScriptAct_ShowPlayerInformation( );
    private LevelSettings.AllLevels logic_uScriptAct_MissionSuccess_levelToLoad_9 = default(LevelSettings.AllLevels);
    private bool logic_uScriptAct_MissionSuccess_Out_9 = true;
    private uScriptAct_MissionSuccess logic_uScriptAct_MissionSuccess_uScriptAct_MissionSuccess_9 = new uScriptAct_MissionSuccess( );
    private bool logic_uScriptCon_CompareBool_Bool_10 = (bool)false;
    private bool logic_uScriptCon_CompareBool_True_10 = true;
    private bool logic_uScriptCon_CompareBool_False_10 = true;
    private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10 = new uScriptCon_CompareBool( );
    private float logic_uScriptAct_WaitTime_delay_12 = (float)0;
    private bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_12 = (bool)false;
    private bool logic_uScriptAct_WaitTime_Immediate_12 = true;
    private uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_12 = new uScriptAct_WaitTime( );
    
    /// <summary>
    /// Signature of the relay methods, letting CheckDebugBreak store any of them for later
    /// resumption.
    /// </summary>
    private delegate void ContinueExecution();
    
    /// <summary>
    /// Both hook methods only call SyncEventListeners, whose body is empty, so neither has any
    /// effect at present.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();
    }
    
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
    }
    
    private void SyncEventListeners()
    {
    }
    
    private void UnregisterEventListeners()
    {
    }
    
    /// <summary>
    /// Every node instance gets the same parent; a node added to the graph would also need a
    /// SetParent call here.
    /// </summary>
    public override void SetParent(GameObject g)
    {
         parentGameObject = g;
        logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_0.SetParent(g);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.SetParent(g);
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_3.SetParent(g);
        logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_6.SetParent(g);
        logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_8.SetParent(g);
        logic_uScriptAct_MissionSuccess_uScriptAct_MissionSuccess_9.SetParent(g);
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.SetParent(g);
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_12.SetParent(g);
    }

    /// <summary>
    /// Subscriptions are made once in Awake, which Unity runs before the first OnEnable, so the
    /// enable event raised through the graph-events node already has its handler attached.
    /// </summary>
    public void Awake()
    {
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_1);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_1);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_1);
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_3.OnPlayerAirplaneExist += new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler(uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_3);
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_12.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_12);
    }
    
    // Use this for initialization
    public void Start()
    {
        // Flag is set here and in OnEnable and cleared in OnDisable; the shown code never reads
        // it.
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
        // Starts the chain: the graph-events node's enable event reaches Relay_uScriptEnable_1,
        // which begins waiting for the player airplane.
        logic_uScript_GraphEvents_uScript_GraphEvents_1.OnEnable();
    }
    
    public void OnDisable()
    {
        // Informs the graph-events node first; the disable relay only checks for a breakpoint and
        // starts no further nodes.
        logic_uScript_GraphEvents_uScript_GraphEvents_1.OnDisable();
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }

    // Update is called once per frame
    public void Update()
    {
        // The counter is cleared each frame only while below the limit; once a chain drives it to
        // 1000 it is never reset here, so every later relay logs the loop error instead of
        // running.
        if ( relayCallCount < MaxRelayCallCount )
        {
            relayCallCount = 0;
        }
        // Resuming a breakpoint: the callback is detached and m_Breakpoint cleared before the
        // call, so the re-entered relay's CheckDebugBreak sees the matching CurrentBreakpoint,
        // clears it and lets the node run.
        if (m_ContinueExecution != null)
        {
            var continueCallback = m_ContinueExecution;
            m_ContinueExecution = null;
            m_Breakpoint = false;
            continueCallback();
            // Returning skips the editor sync and node ticks for this frame, so resuming costs one
            // frame of node updates.
            return;
        }
        
        // Runs every frame, pushing current variable values to the master component even when no
        // breakpoint is active.
        UpdateEditorValues();
        SyncEventListeners();
        
        // Only these three nodes are ticked each frame; the others act only when a relay calls
        // their In method.
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_3.Update();
        logic_uScriptAct_MissionSuccess_uScriptAct_MissionSuccess_9.Update();
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_12.Update();
    }
    
    public void OnDestroy()
    {
        // Called before the handlers are removed, so any uScriptDestroy event it raises still
        // reaches uScript_GraphEvents_uScriptDestroy_1.
        logic_uScript_GraphEvents_uScript_GraphEvents_1.OnDestroy();

        // Removing a newly created delegate works because C# delegate removal matches on target
        // and method, not on instance identity.
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_1);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_1);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_1);
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_3.OnPlayerAirplaneExist -= new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler(uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_3);
    logic_uScriptAct_WaitTime_uScriptAct_WaitTime_12.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_12);
    }

    /// <summary>
    /// Relays the configured event to the rest of the graph.
    /// </summary>
    private void uScript_GraphEvents_uScriptEnable_1(object o, System.EventArgs e)
    {
        Relay_uScriptEnable_1();
    }

    /// <summary>
    /// Relays the configured event to the rest of the graph.
    /// </summary>
    private void uScript_GraphEvents_uScriptDisable_1(object o, System.EventArgs e)
    {
        Relay_uScriptDisable_1();
    }

    /// <summary>
    /// Relays the configured event to the rest of the graph.
    /// </summary>
    private void uScript_GraphEvents_uScriptDestroy_1(object o, System.EventArgs e)
    {
        Relay_uScriptDestroy_1();
    }

    /// <summary>
    /// Relays the configured event to the rest of the graph.
    /// </summary>
    private void uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_3(object o, System.EventArgs e)
    {
        Relay_OnPlayerAirplaneExist_3();
    }

    /// <summary>
    /// Relays the configured event to the rest of the graph.
    /// </summary>
    private void uScriptAct_WaitTime_AfterDelay_12(object o, System.EventArgs e)
    {
        Relay_AfterDelay_12();
    }

    /// <summary>
    /// Fetches the player airplane controller and, when the node's Out output is true, starts the
    /// delay; nothing follows if Out is false.
    /// </summary>
    private void Relay_In_0()
    {
        // Post-increment compares the old value: at a count of 999 this relay still runs and
        // leaves the count at 1000, so the next relay in the same frame, here Relay_In_12, is
        // refused and logs.
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            // On a new breakpoint this relay is stored for Update to call again, so the node's
            // work happens on a later frame, not now.
            if (CheckDebugBreak("1096a58b-eb00-4302-92e8-8ca65e8736d4", "Get_Player_Airplane", Relay_In_0))
            {
                return;
            }
            
            logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_0.In(out logic_uScriptAct_GetPlayerAirplane_airplaneController_0, out logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_0);
            // Stores the controller in both graph variables at once; the crash check reads it
            // later, after the delay.
            local_2_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_0;
            local_PlayerAirplaneController_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_0;
            bool test_0 = logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_0.Out;
            if ( test_0 == logic_uScriptAct_GetPlayerAirplane_Out_0 )
            {
                Relay_In_12();
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterGraphEnable.uscript at Get Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }
    
    /// <summary>
    /// First step after enabling: only the wait-for-airplane node is started, and the rest of the
    /// chain continues from its OnPlayerAirplaneExist event.
    /// </summary>
    private void Relay_uScriptEnable_1()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if (CheckDebugBreak("5d3f10cd-4406-412a-81ef-af216c5a2d96", "Graph_Events", Relay_uScriptEnable_1))
            {
                return;
            }
            
            {
                Relay_In_3();
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }
    
    /// <summary>
    /// Disable and destroy relays consume a count and honour breakpoints but trigger no node.
    /// </summary>
    private void Relay_uScriptDisable_1()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if (CheckDebugBreak("5d3f10cd-4406-412a-81ef-af216c5a2d96", "Graph_Events", Relay_uScriptDisable_1))
            {
                return;
            }
            
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }
    
    private void Relay_uScriptDestroy_1()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if (CheckDebugBreak("5d3f10cd-4406-412a-81ef-af216c5a2d96", "Graph_Events", Relay_uScriptDestroy_1))
            {
                return;
            }
            
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }
    
    /// <summary>
    /// Runs once the wait node reports that the player airplane exists, moving straight on to
    /// fetching its controller in Relay_In_0.
    /// </summary>
    private void Relay_OnPlayerAirplaneExist_3()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if (CheckDebugBreak("5b118d47-856c-418c-83ae-0d66a81adcf0", "Wait_For_Player_Airplane", Relay_OnPlayerAirplaneExist_3))
            {
                return;
            }
            
            {
                Relay_In_0();
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterGraphEnable.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }
    
    /// <summary>
    /// Only starts the wait; the node's own Update, ticked from this component's Update, is where
    /// later progress can happen.
    /// </summary>
    private void Relay_In_3()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if (CheckDebugBreak("5b118d47-856c-418c-83ae-0d66a81adcf0", "Wait_For_Player_Airplane", Relay_In_3))
            {
                return;
            }
            
            logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_3.In();
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterGraphEnable.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }
    
    /// <summary>
    /// Checks the stored controller for a crash; only the IsntCrashed output continues, so a
    /// crashed airplane ends the chain with no success and no message.
    /// </summary>
    private void Relay_In_6()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if (CheckDebugBreak("6fb2185d-4c66-46a1-97fd-9bf4c52d972a", "Check_Airplane_Crash", Relay_In_6))
            {
                return;
            }
            
            logic_uScriptAct_CheckAirplaneCrash_airplaneController_6 = local_PlayerAirplaneController_AirplaneController;
            logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_6.In(logic_uScriptAct_CheckAirplaneCrash_airplaneController_6);
            bool test_0 = logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_6.IsntCrashed;
            if ( test_0 == logic_uScriptAct_CheckAirplaneCrash_IsntCrashed_6 )
            {
                Relay_In_10();
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterGraphEnable.uscript at Check Airplane Crash.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }
    
    /// <summary>
    /// Shows the success message and, when the node's Out output is true, goes on to mission
    /// success.
    /// </summary>
    private void Relay_In_8()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if (CheckDebugBreak("d8f83e5b-cf8e-41e8-9b2d-1e5ede17acdb", "Show_Player_Information", Relay_In_8))
            {
                return;
            }
            
            // Both keys are read from the inspector fields at call time, so edits made before this
            // point are used.
            logic_uScriptAct_ShowPlayerInformation_playerMessageKey_8 = SuccessInformationKey;
            logic_uScriptAct_ShowPlayerInformation_lastMessageKey_8 = SuccessShortInformationKey;
            logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_8.In(logic_uScriptAct_ShowPlayerInformation_playerMessageKey_8, logic_uScriptAct_ShowPlayerInformation_playerMessageValues_8, logic_uScriptAct_ShowPlayerInformation_lastMessageKey_8, logic_uScriptAct_ShowPlayerInformation_lastMessageValues_8, logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_8, logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_8);
            bool test_0 = logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_8.Out;
            if ( test_0 == logic_uScriptAct_ShowPlayerInformation_Out_8 )
            {
                Relay_In_9();
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterGraphEnable.uscript at Show Player Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }
    
    /// <summary>
    /// End of the chain: nothing runs after the mission-success node, and its level comes from
    /// LevelToLoadAfterSuccess.
    /// </summary>
    private void Relay_In_9()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if (CheckDebugBreak("7dbfeeb7-829b-4cf6-be10-eb1a187bd496", "Mission_Success", Relay_In_9))
            {
                return;
            }
            
            logic_uScriptAct_MissionSuccess_levelToLoad_9 = LevelToLoadAfterSuccess;
            logic_uScriptAct_MissionSuccess_uScriptAct_MissionSuccess_9.In(logic_uScriptAct_MissionSuccess_levelToLoad_9);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterGraphEnable.uscript at Mission Success.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }
    
    /// <summary>
    /// Branches on ShowSuccessInformation, e.g. with it false only the node's False output should
    /// be set, so Relay_In_9 runs directly and the message is skipped.
    /// </summary>
    private void Relay_In_10()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if (CheckDebugBreak("3945f2fe-8a8c-4e44-8a74-69634f674b9e", "Compare_Bool", Relay_In_10))
            {
                return;
            }
            
            logic_uScriptCon_CompareBool_Bool_10 = ShowSuccessInformation;
            logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.In(logic_uScriptCon_CompareBool_Bool_10);
            bool test_0 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.True;
            bool test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.False;
            // The two outputs are tested separately rather than with else, so each output set to
            // true triggers its own relay.
            if ( test_0 == logic_uScriptCon_CompareBool_True_10 )
            {
                Relay_In_8();
            }
            if ( test_1 == logic_uScriptCon_CompareBool_False_10 )
            {
                Relay_In_9();
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterGraphEnable.uscript at Compare Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }
    
    /// <summary>
    /// Fired by the wait node when its delay ends; leads to the crash check, so the crash state is
    /// sampled only after the delay.
    /// </summary>
    private void Relay_AfterDelay_12()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if (CheckDebugBreak("03ba9334-bf23-420e-b0e7-a27fa16bc04e", "Wait_Time", Relay_AfterDelay_12))
            {
                return;
            }
            
            {
                Relay_In_6();
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }
    
    /// <summary>
    /// Starts the delay. With DelayAfterGraphEnable 2 and UseUnscaledDeltaTime true, the node
    /// receives 2 and true at this moment, and a later inspector edit affects only the next wait.
    /// </summary>
    private void Relay_In_12()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if (CheckDebugBreak("03ba9334-bf23-420e-b0e7-a27fa16bc04e", "Wait_Time", Relay_In_12))
            {
                return;
            }
            
            logic_uScriptAct_WaitTime_delay_12 = DelayAfterGraphEnable;
            logic_uScriptAct_WaitTime_useUnscaledDeltaTime_12 = UseUnscaledDeltaTime;
            logic_uScriptAct_WaitTime_uScriptAct_WaitTime_12.In(logic_uScriptAct_WaitTime_delay_12, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_12);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error );
        }
    }
    
    /// <summary>
    /// Publishes each graph variable twice, once under a graph-file path key and once under an
    /// identifier key, so the editor can show live values under either key.
    /// </summary>
    private void UpdateEditorValues()
    {
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterGraphEnable.uscript:2", (object)(this.local_2_AirplaneController));
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("335d997e-b1e6-4de4-aea0-72111a5d3080", (object)(this.local_2_AirplaneController));
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterGraphEnable.uscript:SuccessInformationKey", (object)(this.SuccessInformationKey));
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("a817ac60-1c05-40fc-bf42-5b991c86ef29", (object)(this.SuccessInformationKey));
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterGraphEnable.uscript:PlayerAirplaneController", (object)(this.local_PlayerAirplaneController_AirplaneController));
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("7e0eef11-5c13-499f-9d13-998d73dabd7d", (object)(this.local_PlayerAirplaneController_AirplaneController));
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterGraphEnable.uscript:LevelToLoadAfterSuccess", (object)(this.LevelToLoadAfterSuccess));
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("f3ea796f-66de-4b4a-9aae-526413fc10f1", (object)(this.LevelToLoadAfterSuccess));
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterGraphEnable.uscript:ShowSuccessInformation", (object)(this.ShowSuccessInformation));
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("eff67e57-7a7f-412c-bc35-75c6dcd6330d", (object)(this.ShowSuccessInformation));
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterGraphEnable.uscript:DelayAfterGraphEnable", (object)(this.DelayAfterGraphEnable));
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("90a24fc3-95bf-40a2-871f-a3eb1cffff68", (object)(this.DelayAfterGraphEnable));
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterGraphEnable.uscript:SuccessShortInformationKey", (object)(this.SuccessShortInformationKey));
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("f10a3166-1f17-450c-93e1-2678573e3011", (object)(this.SuccessShortInformationKey));
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterGraphEnable.uscript:UseUnscaledDeltaTime", (object)(this.UseUnscaledDeltaTime));
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("bb8b6e14-a4e8-453f-b9dd-8af2bf708416", (object)(this.UseUnscaledDeltaTime));
    }
    /// <summary>
    /// Returns true when the calling relay must stop: either a pause is already pending, or this
    /// node has a breakpoint that is hit for the first time.
    /// </summary>
    private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
    {
        // While one breakpoint is pending, every other relay is also blocked, keeping the graph
        // frozen as a whole.
        if (m_Breakpoint == true)
        {
            return true;
        }
        
        // Second visit to the same breakpoint, made by Update's resume call, clears
        // CurrentBreakpoint and falls through to false so the node finally runs.
        if (uScript_MasterComponent.FindBreakpoint(guid))
        {
            if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
                
            }
            else
            {
                // First visit records the breakpoint, refreshes editor values so the paused state
                // is current, and logs the node name with Time.time.
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
                UpdateEditorValues();
                Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time);
                // Debug.Break pauses the Unity editor; the stored relay is then invoked by Update
                // on the first frame after play continues.
                Debug.Break();
                m_ContinueExecution = new ContinueExecution(method);
                m_Breakpoint = true;
                return true;
            }
        }
        
        return false;
    }
}
