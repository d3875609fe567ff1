/*
 * Runs a fixed mission chain as a Unity component: once the player's airplane is found, it waits
 * for the plane to meet the target object near a given speed, waits a further delay, checks that
 * the plane has not crashed, optionally shows a success message, and then hands the chosen level
 * to the mission-success node. Each step is a node object held in a field. Relay methods copy
 * inspector values into a node's In call, read its output flags and call the next relay. Nodes
 * that finish later raise events, which Awake wires to handlers that call the next relay. Update
 * drives the waiting nodes every frame, resets the per-frame relay counter and resumes a relay
 * that paused at an editor breakpoint. The found airplane, the relay counter and the pending
 * breakpoint continuation are shared across these methods.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

using Object = UnityEngine.Object;

[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[System.Serializable]
public class Component_MissionSuccessAfterTriggerInteractWithSpeed : uScriptLogic
{
    /// <summary>
    /// Delegate type for a relay method stored while paused at a breakpoint, so that Update can
    /// call the same relay again on a later frame.
    /// </summary>
    private delegate void ContinueExecution();
    /// <summary>
    /// Owner passed in through SetParent; the same GameObject is also handed to every node.
    /// </summary>
    private UnityEngine.GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until Start or OnEnable has synced. While it is false, each sync copies the current
    /// GameObject values into their _previous fields whether or not they changed. OnDisable sets it
    /// back to false.
    /// </summary>
    private bool m_RegisteredForEvents = false;

    /// <summary>
    /// Relay to resume after a breakpoint. Update clears it before calling it, so a second pause
    /// inside that relay can store a new one.
    /// </summary>
    private ContinueExecution m_ContinueExecution = null;
    /// <summary>
    /// True while paused at a breakpoint. CheckDebugBreak then makes every relay return at once
    /// until Update clears the flag.
    /// </summary>
    private bool m_Breakpoint = false;
    /// <summary>
    /// Relay calls allowed before a relay logs a possible infinite loop and skips its node instead
    /// of running it.
    /// </summary>
    private const int MaxRelayCallCount = 1000;
    /// <summary>
    /// Every relay adds one to this counter. Update resets it to zero while it is below
    /// MaxRelayCallCount, so a chain of eight relays in one frame leaves it at 8, and it is 0 again
    /// on the next frame.
    /// </summary>
    private int relayCallCount = 0;

    /// <summary>
    /// Copied into the wait node by Relay_In_10 at the moment the interaction completes; defaults
    /// to 0.
    /// </summary>
    public float DelayAfterTriggerInteraction = 0f;
    /// <summary>
    /// Airplane controller found by the get-airplane step and passed to the interaction wait node
    /// as the plane to watch.
    /// </summary>
    AirplaneController local_5_AirplaneController = default(AirplaneController);
    /// <summary>
    /// Airplane GameObject from the same step. It is only recorded for the change check and
    /// reported in the editor values.
    /// </summary>
    UnityEngine.GameObject local_9_UnityEngine_GameObject = default(UnityEngine.GameObject);
    private UnityEngine.GameObject local_9_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
    /// <summary>
    /// Controller handed to the crash-check node in Relay_In_6.
    /// </summary>
    private AirplaneController local_PlayerAirplaneController_AirplaneController = default(AirplaneController);
    /// <summary>
    /// Key for the full success message, sent as the player message key only when
    /// ShowSuccessInformation is true. Unity's MultilineAttribute gives it a three-line text box in
    /// the inspector.
    /// </summary>
    [UnityEngine.MultilineAttribute(3)]
    public string SuccessInformationKey = string.Empty;
    /// <summary>
    /// Chooses the branch after the crash check: true shows the success message before mission
    /// success, false goes straight to mission success.
    /// </summary>
    public bool ShowSuccessInformation = false;
    /// <summary>
    /// Passed together with SpeedInaccuracy to the interaction wait node, which decides how close
    /// the plane's speed must be.
    /// </summary>
    public float TargetSpeed = 0f;
    /// <summary>
    /// Target object handed to the interaction wait node as its trigger.
    /// </summary>
    public UnityEngine.GameObject TriggerToInteract = default(UnityEngine.GameObject);
    /// <summary>
    /// Last TriggerToInteract value recorded by a sync or by Relay_In_16.
    /// </summary>
    private UnityEngine.GameObject TriggerToInteract_previous = default(UnityEngine.GameObject);
    [UnityEngine.MultilineAttribute(3)]
    public string SuccessShortInformationKey = string.Empty;
    public float SpeedInaccuracy = 1f;
    /// <summary>
    /// Tells the wait node whether to count the delay in unscaled time; defaults to true.
    /// </summary>
    public bool UseUnscaledDeltaTime = true;
    /// <summary>
    /// Level handed to the mission-success node when the chain ends; defaults to the main menu.
    /// </summary>
    public LevelSettings.AllLevels LevelToLoadAfterSuccess = LevelSettings.AllLevels.Level_101_MainMenu;
    /// <summary>
    /// Input for the condition node that splits on ShowSuccessInformation. Relay_In_1 refreshes it
    /// from that field before each call.
    /// </summary>
    bool logic_uScriptCon_CompareBool_Bool_1 = (bool)false;
    //pointer to script instanced logic node
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_1 = new uScriptCon_CompareBool();
    bool logic_uScriptCon_CompareBool_True_1 = true;
    bool logic_uScriptCon_CompareBool_False_1 = true;

    /// <summary>
    /// Level staged for the mission-success node, refreshed from LevelToLoadAfterSuccess before
    /// each call.
    /// </summary>
    LevelSettings.AllLevels logic_uScriptAct_MissionSuccess_levelToLoad_3 = LevelSettings.AllLevels.Level_101_MainMenu;
    //pointer to script instanced logic node
    uScriptAct_MissionSuccess logic_uScriptAct_MissionSuccess_uScriptAct_MissionSuccess_3 = new uScriptAct_MissionSuccess( );
    bool logic_uScriptAct_MissionSuccess_Out_3 = true;

    /// <summary>
    /// Controller staged for the crash-check node.
    /// </summary>
    AirplaneController logic_uScriptAct_CheckAirplaneCrash_airplaneController_6 = default(AirplaneController);
    //pointer to script instanced logic node
    uScriptAct_CheckAirplaneCrash logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_6 = new uScriptAct_CheckAirplaneCrash( );
    bool logic_uScriptAct_CheckAirplaneCrash_IsCrashed_6 = true;
    bool logic_uScriptAct_CheckAirplaneCrash_IsntCrashed_6 = true;

    //pointer to script instanced logic node
    uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_7 = new uScript_GraphEvents( );
    //event data for event uScriptEnable
    //event data for event uScriptDisable
    //event data for event uScriptDestroy
    string logic_uScriptAct_ShowPlayerInformation_playerMessageKey_8 = string.Empty;
    /// <summary>
    /// The message keys are sent with these empty arrays as their values.
    /// </summary>
    string[] logic_uScriptAct_ShowPlayerInformation_playerMessageValues_8 = { };
    string logic_uScriptAct_ShowPlayerInformation_lastMessageKey_8 = string.Empty;
    string[] logic_uScriptAct_ShowPlayerInformation_lastMessageValues_8 = { };
    /// <summary>
    /// Both message options are always passed as false.
    /// </summary>
    bool logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_8 = (bool)false;
    bool logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_8 = (bool)false;
    //pointer to script instanced logic node
    uScriptAct_ShowPlayerInformation logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_8 = new uScriptAct_ShowPlayerInformation( );
    bool logic_uScriptAct_ShowPlayerInformation_Out_8 = true;

    /// <summary>
    /// Delay and time mode staged for the wait node, copied from the inspector fields in
    /// Relay_In_10.
    /// </summary>
    float logic_uScriptAct_WaitTime_delay_10 = (float)0;
    bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_10 = (bool)false;
    //pointer to script instanced logic node
    uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10 = new uScriptAct_WaitTime( );
    bool logic_uScriptAct_WaitTime_Immediate_10 = true;

    //event data for event OnPlayerAirplaneExist
    //pointer to script instanced logic node
    uScriptAct_WaitForPlayerAirplane logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11 = new uScriptAct_WaitForPlayerAirplane( );
    bool logic_uScriptAct_WaitForPlayerAirplane_Immediate_11 = true;

    /// <summary>
    /// Outputs of the get-airplane node, filled through its out parameters in Relay_In_12.
    /// </summary>
    AirplaneController logic_uScriptAct_GetPlayerAirplane_airplaneController_12 = default(AirplaneController);
    UnityEngine.GameObject logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_12 = default(UnityEngine.GameObject);
    //pointer to script instanced logic node
    uScriptAct_GetPlayerAirplane logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_12 = new uScriptAct_GetPlayerAirplane( );
    bool logic_uScriptAct_GetPlayerAirplane_Out_12 = true;

    /// <summary>
    /// Staged inputs for the interaction wait node. The airplane, trigger, target speed and
    /// inaccuracy are copied in Relay_In_16 just before the call.
    /// </summary>
    AirplaneController logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_airplaneController_16 = default(AirplaneController);
    UnityEngine.GameObject logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_trigger_16 = default(UnityEngine.GameObject);
    float logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_targetSpeed_16 = (float)0;
    float logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_speedInaccuracy_16 = (float)0;
    float logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_overlapSphereRange_16 = (float)0;
    //event data for event AfterInteract
    //pointer to script instanced logic node
    uScriptAct_WaitForStartInteractionWithPlaneSpeed logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_16 = new uScriptAct_WaitForStartInteractionWithPlaneSpeed( );
    bool logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_Immediate_16 = true;

    /// <summary>
    /// Every node is created by a field initializer, so the constructor has nothing to set up.
    /// </summary>
    public Component_MissionSuccessAfterTriggerInteractWithSpeed()
    {
    }

    /// <summary>
    /// Copies the current airplane and trigger GameObjects into their _previous fields when they
    /// have changed, or when registration has not happened yet. No listeners are attached to these
    /// objects.
    /// </summary>
    private void SyncUnityHooks()
    {
        SyncEventListeners();

        // GameObject
        if (local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject || !m_RegisteredForEvents)
        {
            local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
        }

        // GameObject
        if (TriggerToInteract_previous != TriggerToInteract || !m_RegisteredForEvents)
        {
            TriggerToInteract_previous = TriggerToInteract;
        }
    }

    /// <summary>
    /// Does the same bookkeeping as SyncUnityHooks. OnEnable calls it while m_RegisteredForEvents
    /// is false, so after a disable the copy always happens.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();

        // GameObject
        if (local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject || !m_RegisteredForEvents)
        {
            local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
        }

        // GameObject
        if (TriggerToInteract_previous != TriggerToInteract || !m_RegisteredForEvents)
        {
            TriggerToInteract_previous = TriggerToInteract;
        }
    }

    /// <summary>
    /// Empty, because this graph attaches no listeners to GameObjects; there is nothing to sync or
    /// remove.
    /// </summary>
    private void SyncEventListeners()
    {
    }

    private void UnregisterEventListeners()
    {
    }

    /// <summary>
    /// Stores the owner and hands the same GameObject to every node object, so each node gets the
    /// object the graph runs on.
    /// </summary>
    public override void SetParent(UnityEngine.GameObject g)
    {
        parentGameObject = g;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_1.SetParent(g);
        logic_uScriptAct_MissionSuccess_uScriptAct_MissionSuccess_3.SetParent(g);
        logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_6.SetParent(g);
        logic_uScript_GraphEvents_uScript_GraphEvents_7.SetParent(g);
        logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_8.SetParent(g);
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10.SetParent(g);
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11.SetParent(g);
        logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_12.SetParent(g);
        logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_16.SetParent(g);
    }
    /// <summary>
    /// Subscribes a handler to every node event. Unity calls Awake before OnEnable, so these
    /// handlers are in place before the graph-events node is enabled and its uScriptEnable event
    /// can start the chain.
    /// </summary>
    public void Awake()
    {   logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_7);
        logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_7);
        logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_7);
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_10);
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11.OnPlayerAirplaneExist += new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler(uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_11);
        logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_16.AfterInteract += new uScriptAct_WaitForStartInteractionWithPlaneSpeed.uScriptEventHandler(uScriptAct_WaitForStartInteractionWithPlaneSpeed_AfterInteract_16);
    }
    /// <summary>
    /// Records the GameObjects once more and marks the component as registered.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    /// <summary>
    /// Records the GameObjects, marks the component as registered, then forwards OnEnable to the
    /// graph-events node. That node's uScriptEnable event reaches Relay_uScriptEnable_7, which
    /// starts waiting for the airplane.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
        logic_uScript_GraphEvents_uScript_GraphEvents_7.OnEnable();
    }
    /// <summary>
    /// Forwards the disable to the graph-events node before clearing m_RegisteredForEvents, so the
    /// next OnEnable records the GameObjects unconditionally.
    /// </summary>
    public void OnDisable()
    {
        logic_uScript_GraphEvents_uScript_GraphEvents_7.OnDisable();
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    public void Update()
    {
        // The relay counter is reset here once per frame, but only while it is below the limit.
        if (relayCallCount < MaxRelayCallCount)
        {
            relayCallCount = 0;
        }

        // A relay that paused at a breakpoint resumes here on a later frame. The flag is cleared
        // before the call so CheckDebugBreak lets the relay through, and the frame then ends
        // without updating the nodes.
        if (m_ContinueExecution != null)
        {
            var temp = m_ContinueExecution;
            m_ContinueExecution = null;
            m_Breakpoint = false;
            temp();
            return;
        }

        // Pushes the current variable values to the master component every frame.
        UpdateEditorValues();

        SyncEventListeners();

        // These four nodes are updated every frame. The three waiting nodes report completion
        // through the events subscribed in Awake.
        logic_uScriptAct_MissionSuccess_uScriptAct_MissionSuccess_3.Update();
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10.Update();
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11.Update();
        logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_16.Update();
    }

    /// <summary>
    /// Forwards the destroy to the graph-events node, then removes each handler. Using -= with a
    /// new delegate for the same instance and method removes the delegate added in Awake, because
    /// delegates with the same target and method compare equal.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScript_GraphEvents_uScript_GraphEvents_7.OnDestroy();
        logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_7);
        logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_7);
        logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_7);
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_10);
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11.OnPlayerAirplaneExist -= new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler(uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_11);
        logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_16.AfterInteract -= new uScriptAct_WaitForStartInteractionWithPlaneSpeed.uScriptEventHandler(uScriptAct_WaitForStartInteractionWithPlaneSpeed_AfterInteract_16);
    }

    /// <summary>
    /// Each event handler only forwards to its matching relay and ignores the sender and event
    /// arguments.
    /// </summary>
    private void uScript_GraphEvents_uScriptEnable_7(object o, System.EventArgs e)
    {
        Relay_uScriptEnable_7();
    }

    private void uScript_GraphEvents_uScriptDisable_7(object o, System.EventArgs e)
    {
        Relay_uScriptDisable_7();
    }

    private void uScript_GraphEvents_uScriptDestroy_7(object o, System.EventArgs e)
    {
        Relay_uScriptDestroy_7();
    }

    private void uScriptAct_WaitTime_AfterDelay_10(object o, System.EventArgs e)
    {
        Relay_AfterDelay_10();
    }

    private void uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_11(object o, System.EventArgs e)
    {
        Relay_OnPlayerAirplaneExist_11();
    }

    private void uScriptAct_WaitForStartInteractionWithPlaneSpeed_AfterInteract_16(object o, System.EventArgs e)
    {
        Relay_AfterInteract_16();
    }

    //: relay In_1
    private void Relay_In_1()
    {
        // Each relay counts itself against the per-frame limit. Past the limit it skips its node
        // and logs the loop error below.
        if (relayCallCount++ < MaxRelayCallCount)
        {
            // If a breakpoint stops here, this relay is stored and rerun by Update, so its work
            // below runs only once, on the resumed frame.
            if (CheckDebugBreak("5a52cb75-a2b4-4d78-a53d-1193e08f0f0a", "Compare_Bool", new ContinueExecution(this.Relay_In_1)))
            {
                return;
            }

            // Feeds ShowSuccessInformation to the condition node. A True output shows the message
            // and then reaches mission success through Relay_In_8; a False output goes straight to
            // mission success.
            logic_uScriptCon_CompareBool_Bool_1 = ShowSuccessInformation;
            logic_uScriptCon_CompareBool_uScriptCon_CompareBool_1.In(logic_uScriptCon_CompareBool_Bool_1);
            bool logic_uScriptCon_CompareBool_True_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_1.True;
            bool logic_uScriptCon_CompareBool_False_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_1.False;
            if ( logic_uScriptCon_CompareBool_True_1 )
            {
                Relay_In_8();
            }
            if ( logic_uScriptCon_CompareBool_False_1 )
            {
                Relay_In_3();
            }
            return;
        }

        // Reached only when relayCallCount had already reached MaxRelayCallCount on entry.
        uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript at Compare Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }

    //: relay In_3
    private void Relay_In_3()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("e76189db-d187-493f-bf2a-560cc7e0b1c3", "Mission_Success", new ContinueExecution(this.Relay_In_3)))
            {
                return;
            }

            // Stages the chosen level and hands it to the mission-success node. This is the last
            // step of the chain, so no further relay is called.
            logic_uScriptAct_MissionSuccess_levelToLoad_3 = LevelToLoadAfterSuccess;
            logic_uScriptAct_MissionSuccess_uScriptAct_MissionSuccess_3.In(logic_uScriptAct_MissionSuccess_levelToLoad_3);
            return;
        }

        uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript at Mission Success.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }

    //: relay In_6
    private void Relay_In_6()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("5b2d6e44-1245-41be-bb19-2a491ce6cde1", "Check_Airplane_Crash", new ContinueExecution(this.Relay_In_6)))
            {
                return;
            }

            // Sends the stored controller to the crash check. Only the IsntCrashed output
            // continues, so a crashed result ends the chain here without success.
            logic_uScriptAct_CheckAirplaneCrash_airplaneController_6 = local_PlayerAirplaneController_AirplaneController;
            logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_6.In(logic_uScriptAct_CheckAirplaneCrash_airplaneController_6);
            bool logic_uScriptAct_CheckAirplaneCrash_IsntCrashed_6 = logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_6.IsntCrashed;
            if ( logic_uScriptAct_CheckAirplaneCrash_IsntCrashed_6 )
            {
                Relay_In_1();
            }
            return;
        }

        uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript at Check Airplane Crash.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }

    //: relay uScriptEnable
    private void Relay_uScriptEnable_7()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("29343a2b-209c-4435-8b25-8c13934ff432", "Graph_Events", new ContinueExecution(this.Relay_uScriptEnable_7)))
            {
                return;
            }

            // Enabling the graph starts the chain by sending In to the wait-for-airplane node.
            Relay_In_11();
            return;
        }

        uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }

    //: relay uScriptDisable
    private void Relay_uScriptDisable_7()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("29343a2b-209c-4435-8b25-8c13934ff432", "Graph_Events", new ContinueExecution(this.Relay_uScriptDisable_7)))
            {
                return;
            }

            // The disable and destroy relays only check for a breakpoint and run no node.
            return;
        }

        uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }

    //: relay uScriptDestroy
    private void Relay_uScriptDestroy_7()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("29343a2b-209c-4435-8b25-8c13934ff432", "Graph_Events", new ContinueExecution(this.Relay_uScriptDestroy_7)))
            {
                return;
            }

            return;
        }

        uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }

    //: relay In_8
    private void Relay_In_8()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("4c2786f9-2117-46bc-b7ad-db2849587d2f", "Show_Player_Information", new ContinueExecution(this.Relay_In_8)))
            {
                return;
            }

            // Sends both message keys with empty value arrays and both options false. The chain
            // continues to mission success only if the node reports Out.
            logic_uScriptAct_ShowPlayerInformation_playerMessageKey_8 = SuccessInformationKey;
            logic_uScriptAct_ShowPlayerInformation_lastMessageKey_8 = SuccessShortInformationKey;
            logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_8.In(logic_uScriptAct_ShowPlayerInformation_playerMessageKey_8, logic_uScriptAct_ShowPlayerInformation_playerMessageValues_8, logic_uScriptAct_ShowPlayerInformation_lastMessageKey_8, logic_uScriptAct_ShowPlayerInformation_lastMessageValues_8, logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_8, logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_8);
            bool logic_uScriptAct_ShowPlayerInformation_Out_8 = logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_8.Out;
            if ( logic_uScriptAct_ShowPlayerInformation_Out_8 )
            {
                Relay_In_3();
            }
            return;
        }

        uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript at Show Player Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }

    //: relay AfterDelay
    private void Relay_AfterDelay_10()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("78b923c5-9460-4af2-a8bc-3091225fccbb", "Wait_Time", new ContinueExecution(this.Relay_AfterDelay_10)))
            {
                return;
            }

            // The delay after the interaction has elapsed, so the chain moves on to the crash
            // check.
            Relay_In_6();
            return;
        }

        uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }

    //: relay In_10
    private void Relay_In_10()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("78b923c5-9460-4af2-a8bc-3091225fccbb", "Wait_Time", new ContinueExecution(this.Relay_In_10)))
            {
                return;
            }

            // Reads the inspector delay and time mode when the interaction completes, so changes
            // made before that moment take effect. The wait node is polled in Update and raises
            // AfterDelay when it is done.
            logic_uScriptAct_WaitTime_delay_10 = DelayAfterTriggerInteraction;
            logic_uScriptAct_WaitTime_useUnscaledDeltaTime_10 = UseUnscaledDeltaTime;
            logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10.In(logic_uScriptAct_WaitTime_delay_10, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_10);
            return;
        }

        uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }

    //: relay OnPlayerAirplaneExist
    private void Relay_OnPlayerAirplaneExist_11()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("e10ef6af-8544-4b00-825e-d89b72486955", "Wait_For_Player_Airplane", new ContinueExecution(this.Relay_OnPlayerAirplaneExist_11)))
            {
                return;
            }

            // The airplane now exists, so the chain fetches its controller and GameObject.
            Relay_In_12();
            return;
        }

        uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }

    //: relay In_11
    private void Relay_In_11()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("e10ef6af-8544-4b00-825e-d89b72486955", "Wait_For_Player_Airplane", new ContinueExecution(this.Relay_In_11)))
            {
                return;
            }

            // Starts waiting for the airplane. Update polls this node, which raises
            // OnPlayerAirplaneExist, handled by Relay_OnPlayerAirplaneExist_11.
            logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11.In();
            return;
        }

        uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }

    //: relay In_12
    private void Relay_In_12()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("fa37af06-7e13-400b-a1e1-b1427d91ac49", "Get_Player_Airplane", new ContinueExecution(this.Relay_In_12)))
            {
                return;
            }

            // Reads both outputs into the node's staging fields, then copies them into the graph
            // variables that the later steps use.
            logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_12.In(out logic_uScriptAct_GetPlayerAirplane_airplaneController_12, out logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_12);
            local_5_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_12;
            local_PlayerAirplaneController_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_12;
            local_9_UnityEngine_GameObject = logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_12;

            // GameObject
            if (local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject || !m_RegisteredForEvents)
            {
                // Records the new GameObject so the next change check compares against it.
                local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
            }
            bool logic_uScriptAct_GetPlayerAirplane_Out_12 = logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_12.Out;
            // The interaction wait starts only if the get-airplane node reports Out.
            if ( logic_uScriptAct_GetPlayerAirplane_Out_12 )
            {
                Relay_In_16();
            }
            return;
        }

        uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript at Get Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }

    //: relay AfterInteract
    private void Relay_AfterInteract_16()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("860d380d-d12b-4ebc-901b-2c5cbefb6aa4", "Wait_For_Start_Interaction_With_Plane_Speed", new ContinueExecution(this.Relay_AfterInteract_16)))
            {
                return;
            }

            // The interaction wait has finished, so the chain starts the delay that follows it.
            Relay_In_10();
            return;
        }

        uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript at Wait For Start Interaction With Plane Speed.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }

    //: relay In_16
    private void Relay_In_16()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("860d380d-d12b-4ebc-901b-2c5cbefb6aa4", "Wait_For_Start_Interaction_With_Plane_Speed", new ContinueExecution(this.Relay_In_16)))
            {
                return;
            }

            // Copies the found airplane, the trigger, the target speed and the inaccuracy into
            // staged fields just before the call, so inspector edits made up to this moment are
            // used. The node then waits, driven by Update, and raises AfterInteract.
            logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_airplaneController_16 = local_5_AirplaneController;

            // GameObject
            if (TriggerToInteract_previous != TriggerToInteract || !m_RegisteredForEvents)
            {
                TriggerToInteract_previous = TriggerToInteract;
            }
            logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_trigger_16 = TriggerToInteract;
            logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_targetSpeed_16 = TargetSpeed;
            logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_speedInaccuracy_16 = SpeedInaccuracy;
            logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_16.In(logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_airplaneController_16, logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_trigger_16, logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_targetSpeed_16, logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_speedInaccuracy_16, logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_overlapSphereRange_16);
            return;
        }

        uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript at Wait For Start Interaction With Plane Speed.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }

    private void UpdateEditorValues()
    {
        // Each value is sent twice: once under a key made of the script name and variable name,
        // and once under a GUID key.
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript:DelayAfterTriggerInteraction", DelayAfterTriggerInteraction);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("9b12dc5f-e6c9-4c1c-8ab6-289fbdc6b6e1", DelayAfterTriggerInteraction);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript:LevelToLoadAfterSuccess", LevelToLoadAfterSuccess);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("e110b7be-1233-4ca0-b2e5-fcc038d97f34", LevelToLoadAfterSuccess);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript:SuccessInformationKey", SuccessInformationKey);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6ad56a75-341b-450e-9763-3559eb82c98f", SuccessInformationKey);
        // The numbered keys belong to the graph variables held in local_5_AirplaneController and
        // local_9_UnityEngine_GameObject.
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript:5", local_5_AirplaneController);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("de9d27ab-17de-4219-b2c4-75c7ce9568e7", local_5_AirplaneController);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript:9", local_9_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("8d8fe752-84c1-42de-8f39-57e65b93e5d4", local_9_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript:TriggerToInteract", TriggerToInteract);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("468573e3-7f2f-441c-a521-4ae76e0ab406", TriggerToInteract);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript:ShowSuccessInformation", ShowSuccessInformation);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("5603f4f8-0edc-4518-86b5-49745fa56358", ShowSuccessInformation);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript:PlayerAirplaneController", local_PlayerAirplaneController_AirplaneController);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("e1b61666-02ce-4399-9ff1-a6b06c00d7db", local_PlayerAirplaneController_AirplaneController);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript:TargetSpeed", TargetSpeed);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ccbb23de-fc19-46a4-9673-c28d4d20d1e5", TargetSpeed);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript:SpeedInaccuracy", SpeedInaccuracy);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("e779a1b2-effd-48bc-a69a-80e9f78abb12", SpeedInaccuracy);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript:SuccessShortInformationKey", SuccessShortInformationKey);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("9108936b-aa8e-45e2-bc33-d585ea9574e6", SuccessShortInformationKey);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionSuccessAfterTriggerInteractWithSpeed.uscript:UseUnscaledDeltaTime", UseUnscaledDeltaTime);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("288998b5-131e-4cd6-b0b2-01d87205528a", UseUnscaledDeltaTime);
    }

    /// <summary>
    /// Decides whether a relay must stop for an editor breakpoint; a true result tells the calling
    /// relay to return without running its node.
    /// </summary>
    private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
    {
        // While paused, every relay stops, so nothing else in the graph runs until Update resumes
        // the stored relay.
        if (m_Breakpoint)
        {
            return true;
        }

        if (uScript_MasterComponent.FindBreakpoint(guid))
        {
            // Example trace: on the first visit to a node with a breakpoint, CurrentBreakpoint is
            // set to its GUID, the relay is stored and the editor pauses. When Update reruns that
            // relay, the GUID matches, the field is cleared and the relay goes on to run its node.
            if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
                return false;
            }
            else
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
                // Sends fresh values before pausing, so the editor shows the state at the break.
                UpdateEditorValues();
                UnityEngine.Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + "");
                // Debug.Break pauses the editor. The continuation stored next lets Update rerun
                // this relay once play resumes.
                UnityEngine.Debug.Break();
                m_ContinueExecution = new ContinueExecution(method);
                m_Breakpoint = true;
                return true;
            }
        }

        return false;
    }
}
