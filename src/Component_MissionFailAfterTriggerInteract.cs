/*
 * Fails the mission once the player's airplane has touched a chosen trigger and a delay has
 * passed, as a chain of uScript nodes that hand control to each other through the Relay methods.
 * Enabling the component starts a wait for the player's airplane. When the airplane exists, its
 * controller and GameObject are fetched, a wait for that GameObject to interact with
 * TriggerToInteract begins, and then a wait of DelayAfterTriggerInteraction runs. After the crash
 * check, only the IsntCrashed outcome continues: ShowFailInformation decides whether messages
 * appear before the mission-fail node gets LevelToLoadAfterFail. Update ticks the waiting nodes,
 * and all relays share one per-frame counter and one breakpoint continuation.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Linq;
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[System.Serializable]
public class Component_MissionFailAfterTriggerInteract : uScriptLogic
{
    /// <summary>
    /// Holds the GameObject given to SetParent, which passes the same object on to every node
    /// below.
    /// </summary>
    private UnityEngine.GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// False until Start or OnEnable sets it, and set false again by OnDisable; while it is false,
    /// every _previous comparison below copies the current value no matter what.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    /// <summary>
    /// Passed as the playerMessageKey of the show-information node, which is reached only when
    /// ShowFailInformation is true.
    /// </summary>
    [Multiline(3)]
    public string FailInformationKey = string.Empty;
    /// <summary>
    /// Passed as the lastMessageKey of the same node, alongside FailInformationKey.
    /// </summary>
    [Multiline(3)]
    public string FailShortInformationKey = string.Empty;
    /// <summary>
    /// Given to the mission-fail node on both branches, so it applies whether or not messages are
    /// shown first.
    /// </summary>
    public LevelSettings.AllLevels LevelToLoadAfterFail = LevelSettings.AllLevels.Level_101_MainMenu;
    /// <summary>
    /// Copied into the wait node's useUnscaledDeltaTime argument when Relay_In_10 starts the delay.
    /// </summary>
    public bool UseUnscaledDeltaTime = true;
    /// <summary>
    /// Seconds handed to the wait node after the trigger interaction; a float field defaults to 0
    /// when it is not set.
    /// </summary>
    public float DelayAfterTriggerInteraction;
    /// <summary>
    /// Set from the controller that the get-airplane node returns in Relay_In_12, and reported to
    /// the editor each frame.
    /// </summary>
    private AirplaneController local_5_AirplaneController;
    /// <summary>
    /// The player airplane's GameObject; it stays null until Relay_In_12 runs, and Relay_In_3 then
    /// passes it as the actor that must reach the trigger.
    /// </summary>
    private UnityEngine.GameObject local_9_UnityEngine_GameObject = null;

    /// <summary>
    /// Last recorded value of the airplane GameObject; it is updated wherever that GameObject is
    /// read or written.
    /// </summary>
    private UnityEngine.GameObject local_9_UnityEngine_GameObject_previous;
    /// <summary>
    /// Handed to the crash-check node in Relay_In_6 and reported to the editor as
    /// PlayerAirplaneController.
    /// </summary>
    private AirplaneController local_PlayerAirplaneController_AirplaneController;
    /// <summary>
    /// False by default, which makes the compare node send control straight to the mission fail
    /// with no messages.
    /// </summary>
    public bool ShowFailInformation;
    /// <summary>
    /// The trigger object that the airplane GameObject must interact with before the delay starts;
    /// it is read when Relay_In_3 runs.
    /// </summary>
    public UnityEngine.GameObject TriggerToInteract;
    private UnityEngine.GameObject TriggerToInteract_previous = null;
    /// <summary>
    /// Holds the relay that was halted at a breakpoint; Update runs it on the next frame in place
    /// of the usual node ticks.
    /// </summary>
    private ContinueExecution m_ContinueExecution = null;
    /// <summary>
    /// True from the moment a breakpoint halts until Update takes the continuation, and while it is
    /// true every CheckDebugBreak call halts.
    /// </summary>
    private bool m_Breakpoint = false;
    // This is the maximum number of times a uScript can call the same relay node per frame (to prevent infinite recursion)
    private const int MaxRelayCallCount = 1000;
    /// <summary>
    /// Counts relay entries since the last reset in Update; every Relay method increments it once,
    /// so a chain of five relays in one frame adds 5.
    /// </summary>
    private int relayCallCount = 0;
    uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_1 = new uScriptCon_CompareBool();
    /// <summary>
    /// Input slot of the compare node; it is overwritten with ShowFailInformation each time
    /// Relay_In_1 runs.
    /// </summary>
    System.Boolean logic_uScriptCon_CompareBool_Bool_1 = (bool)false;
    System.Boolean logic_uScriptCon_CompareBool_True_1 = (bool)true;
    System.Boolean logic_uScriptCon_CompareBool_False_1 = (bool)true;
    uScriptAct_WaitForStartInteraction logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_3 = new uScriptAct_WaitForStartInteraction();
    UnityEngine.GameObject logic_uScriptAct_WaitForStartInteraction_actor_3 = default(UnityEngine.GameObject);
    UnityEngine.GameObject logic_uScriptAct_WaitForStartInteraction_trigger_3 = default(UnityEngine.GameObject);
    /// <summary>
    /// Passed as 0 to the interaction wait, and nothing in this class changes it.
    /// </summary>
    System.Single logic_uScriptAct_WaitForStartInteraction_overlapSphereRange_3 = (float)0;
    System.Boolean logic_uScriptAct_WaitForStartInteraction_Immediate_3 = (bool)true;
    uScriptAct_CheckAirplaneCrash logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_6 = new uScriptAct_CheckAirplaneCrash();
    AirplaneController logic_uScriptAct_CheckAirplaneCrash_airplaneController_6 = default(AirplaneController);
    System.Boolean logic_uScriptAct_CheckAirplaneCrash_IsCrashed_6 = (bool)true;
    System.Boolean logic_uScriptAct_CheckAirplaneCrash_IsntCrashed_6 = (bool)true;
    uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_7 = new uScript_GraphEvents();
    uScriptAct_ShowPlayerInformation logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_8 = new uScriptAct_ShowPlayerInformation();
    /// <summary>
    /// Overwritten with FailInformationKey before each call, so its initial empty value is never
    /// passed.
    /// </summary>
    System.String logic_uScriptAct_ShowPlayerInformation_playerMessageKey_8 = string.Empty;
    /// <summary>
    /// The message keys are always passed with these empty value arrays.
    /// </summary>
    System.String[] logic_uScriptAct_ShowPlayerInformation_playerMessageValues_8 = new System.String[]{};
    System.String logic_uScriptAct_ShowPlayerInformation_lastMessageKey_8 = string.Empty;
    System.String[] logic_uScriptAct_ShowPlayerInformation_lastMessageValues_8 = new System.String[]{};
    /// <summary>
    /// Both display flags stay false, so the node is always asked for its default sound and popup
    /// style.
    /// </summary>
    System.Boolean logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_8 = (bool)false;
    System.Boolean logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_8 = (bool)false;
    System.Boolean logic_uScriptAct_ShowPlayerInformation_Out_8 = true;
    uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10 = new uScriptAct_WaitTime();
    System.Single logic_uScriptAct_WaitTime_delay_10 = (float)0;
    /// <summary>
    /// Overwritten from UseUnscaledDeltaTime in Relay_In_10 before the wait starts.
    /// </summary>
    System.Boolean logic_uScriptAct_WaitTime_useUnscaledDeltaTime_10 = (bool)false;
    System.Boolean logic_uScriptAct_WaitTime_Immediate_10 = true;
    uScriptAct_WaitForPlayerAirplane logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11 = new uScriptAct_WaitForPlayerAirplane();
    System.Boolean logic_uScriptAct_WaitForPlayerAirplane_Immediate_11 = true;
    uScriptAct_GetPlayerAirplane logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_12 = new uScriptAct_GetPlayerAirplane();
    /// <summary>
    /// Out parameters of the get-airplane node; Relay_In_12 copies them into the local_5 and
    /// local_9 fields.
    /// </summary>
    AirplaneController logic_uScriptAct_GetPlayerAirplane_airplaneController_12 = default(AirplaneController);
    UnityEngine.GameObject logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_12 = default(UnityEngine.GameObject);
    System.Boolean logic_uScriptAct_GetPlayerAirplane_Out_12 = true;
    uScriptAct_MissionFail logic_uScriptAct_MissionFail_uScriptAct_MissionFail_16 = new uScriptAct_MissionFail();
    /// <summary>
    /// Overwritten from LevelToLoadAfterFail in Relay_In_16 before each fail call.
    /// </summary>
    LevelSettings.AllLevels logic_uScriptAct_MissionFail_levelToLoad_16 = default(LevelSettings.AllLevels);
    System.Boolean logic_uScriptAct_MissionFail_Out_16 = true;

    public Component_MissionFailAfterTriggerInteract()
    {
    }

    /// <summary>
    /// Records the current airplane GameObject and trigger into their _previous fields; Start calls
    /// it while m_RegisteredForEvents is still false, so the copy always happens there.
    /// </summary>
    private void SyncUnityHooks()
    {
        // Has no listeners to attach, but it is kept as the first step of every hook sync.
        SyncEventListeners();
        // The second condition forces the copy before registration, even when the values have not
        // changed.
        if (local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject || !m_RegisteredForEvents)
        {
            local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
        }

        if (TriggerToInteract_previous != TriggerToInteract || !m_RegisteredForEvents)
        {
            TriggerToInteract_previous = TriggerToInteract;
        }

    }


    /// <summary>
    /// Has the same body as SyncUnityHooks; OnEnable calls it before setting m_RegisteredForEvents,
    /// so both _previous fields are always refreshed on enable.
    /// </summary>
    private void RegisterForUnityHooks()
    {
        SyncEventListeners();
        if (local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject || !m_RegisteredForEvents)
        {
            local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
        }

        if (TriggerToInteract_previous != TriggerToInteract || !m_RegisteredForEvents)
        {
            TriggerToInteract_previous = TriggerToInteract;
        }

    }

    /// <summary>
    /// Has no body; Update and both hook methods call it, so listeners added here would be
    /// refreshed every frame.
    /// </summary>
    private void SyncEventListeners()
    {

    }

    /// <summary>
    /// Has no body; OnDisable calls it just before clearing m_RegisteredForEvents.
    /// </summary>
    private void UnregisterEventListeners()
    {

    }

    /// <summary>
    /// Keeps the GameObject and passes it to every node field, so all nodes share the same parent.
    /// </summary>
    public override void SetParent(UnityEngine.GameObject g)
    {
        parentGameObject = g;

        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_1.SetParent(g);
        logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_3.SetParent(g);
        logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_6.SetParent(g);
        logic_uScript_GraphEvents_uScript_GraphEvents_7.SetParent(g);
        logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_8.SetParent(g);
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10.SetParent(g);
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11.SetParent(g);
        logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_12.SetParent(g);
        logic_uScriptAct_MissionFail_uScriptAct_MissionFail_16.SetParent(g);

    }

    /// <summary>
    /// Unity runs Awake before OnEnable, so these subscriptions are in place before the
    /// graph-events node raises uScriptEnable; without them no completion event would reach a
    /// relay.
    /// </summary>
    public void Awake()
    {
        // The interaction, wait-time, airplane-exists and graph-event handlers each forward to the
        // Relay method with the matching suffix.
        logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_3.AfterInteract += new uScriptAct_WaitForStartInteraction.uScriptEventHandler(uScriptAct_WaitForStartInteraction_AfterInteract_3);
        logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_7);
        logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_7);
        logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_7);
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_10);
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11.OnPlayerAirplaneExist += new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler(uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_11);

    }

    /// <summary>
    /// Syncs the hooks and then marks the component registered, so later syncs copy values only
    /// when they change.
    /// </summary>
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;

    }

    /// <summary>
    /// The flag is set before the enable is forwarded, so relays started by that event see the
    /// component as registered.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;

        // Forwards the enable to the graph-events node; its uScriptEnable event drives
        // Relay_uScriptEnable_7, which starts the chain by waiting for the player airplane.
        logic_uScript_GraphEvents_uScript_GraphEvents_7.OnEnable();

    }
    public void OnDisable()
    {
        // Forwarded first so the graph-events node can raise uScriptDisable while the component is
        // still marked registered.
        logic_uScript_GraphEvents_uScript_GraphEvents_7.OnDisable();


        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }


    /// <summary>
    /// Runs once per frame: it resets the relay budget, resumes a halted relay if there is one, and
    /// otherwise publishes values and ticks the waiting nodes.
    /// </summary>
    public void Update()
    {
        // The reset only happens while the counter is below the cap.
        if (relayCallCount < MaxRelayCallCount)
            relayCallCount = 0;

        // A pending continuation takes the whole frame; the return skips the node ticks, so no
        // node advances on the frame a breakpoint resumes.
        if (m_ContinueExecution != null)
        {
            ContinueExecution fn = m_ContinueExecution;
            // Cleared before the call, so if the resumed relay halts again it stores a new
            // continuation without losing track.
            m_ContinueExecution = null;
            m_Breakpoint = false;
            fn();
            return;
        }

        UpdateEditorValues();
        SyncEventListeners();
        // Ticks only the waiting nodes (interaction, wait time, airplane) and the mission-fail
        // node; the compare, crash-check and show-information nodes finish inside their In calls.
        logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_3.Update();
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10.Update();
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11.Update();
        logic_uScriptAct_MissionFail_uScriptAct_MissionFail_16.Update();
    }

    /// <summary>
    /// Forwards the destroy to the graph-events node before removing the handlers, so a
    /// uScriptDestroy it raises can still reach its relay.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScript_GraphEvents_uScript_GraphEvents_7.OnDestroy();

        // Delegates made from the same target and method compare equal, so a new delegate here
        // removes the one added in Awake.
        logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_3.AfterInteract -= new uScriptAct_WaitForStartInteraction.uScriptEventHandler(uScriptAct_WaitForStartInteraction_AfterInteract_3);
        logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_7);
        logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_7);
        logic_uScript_GraphEvents_uScript_GraphEvents_7.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_7);
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_10);
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11.OnPlayerAirplaneExist -= new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler(uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_11);
    }

    /// <summary>
    /// Forwards the interaction node's completion to its relay; the other handlers below do the
    /// same for their events.
    /// </summary>
    void uScriptAct_WaitForStartInteraction_AfterInteract_3(object o, System.EventArgs e)
    {
        Relay_AfterInteract_3();
    }

    void uScript_GraphEvents_uScriptEnable_7(object o, System.EventArgs e)
    {
        Relay_uScriptEnable_7();
    }

    void uScript_GraphEvents_uScriptDisable_7(object o, System.EventArgs e)
    {
        Relay_uScriptDisable_7();
    }

    void uScript_GraphEvents_uScriptDestroy_7(object o, System.EventArgs e)
    {
        Relay_uScriptDestroy_7();
    }

    void uScriptAct_WaitTime_AfterDelay_10(object o, System.EventArgs e)
    {
        Relay_AfterDelay_10();
    }

    void uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_11(object o, System.EventArgs e)
    {
        Relay_OnPlayerAirplaneExist_11();
    }

    /// <summary>
    /// Sends control by the ShowFailInformation setting: when it is true, messages are shown and
    /// the mission then fails; when it is false, the mission fails at once.
    /// </summary>
    void Relay_In_1()
    {
        // The post-increment compares the old count, so entries numbered 0 through 999 in a frame
        // run and the next one logs the warning.
        if (relayCallCount++ < MaxRelayCallCount)
        {
            // When this returns true the relay stops here, and Update calls the same method again
            // on a later frame.
            if (CheckDebugBreak("7738c607-cd3f-4308-afe4-7c313805a5c2", "Compare_Bool", Relay_In_1))
                return;

            {
                // The field is read at this moment, so a change made in the inspector before the
                // delay ends still takes effect.
                logic_uScriptCon_CompareBool_Bool_1 = ShowFailInformation;
                logic_uScriptCon_CompareBool_uScriptCon_CompareBool_1.In(logic_uScriptCon_CompareBool_Bool_1);
                if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_1.True == true)
                {
                    Relay_In_8();
                }
                // Both outputs are checked in turn, so whichever flag the compare node sets
                // decides the branch.
                if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_1.False == true)
                {
                    Relay_In_16();
                }
            }
        }
        else
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionFailAfterTriggerInteract.uscript at Compare Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
    }

    /// <summary>
    /// Starts the timed wait as soon as the airplane has interacted with the trigger.
    /// </summary>
    void Relay_AfterInteract_3()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("917b3c32-6c93-44e5-8efb-1511f043b5ba", "Wait_For_Start_Interaction", Relay_AfterInteract_3))
                return;

            {
                Relay_In_10();
            }
        }
        else
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionFailAfterTriggerInteract.uscript at Wait For Start Interaction.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
    }

    /// <summary>
    /// Starts watching for the airplane GameObject to interact with the trigger; Relay_In_12 calls
    /// it only after that GameObject has been fetched.
    /// </summary>
    void Relay_In_3()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("917b3c32-6c93-44e5-8efb-1511f043b5ba", "Wait_For_Start_Interaction", Relay_In_3))
                return;

            // Refreshes the recorded airplane GameObject before it is read as the actor.
            if (local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject || !m_RegisteredForEvents)
            {
                local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
            }

            {
                logic_uScriptAct_WaitForStartInteraction_actor_3 = local_9_UnityEngine_GameObject;
                if (TriggerToInteract_previous != TriggerToInteract || !m_RegisteredForEvents)
                {
                    TriggerToInteract_previous = TriggerToInteract;
                }

                logic_uScriptAct_WaitForStartInteraction_trigger_3 = TriggerToInteract;
                // The range argument is always 0, and the node's AfterInteract event later leads
                // to Relay_AfterInteract_3.
                logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_3.In(logic_uScriptAct_WaitForStartInteraction_actor_3, logic_uScriptAct_WaitForStartInteraction_trigger_3, logic_uScriptAct_WaitForStartInteraction_overlapSphereRange_3);
            }
        }
        else
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionFailAfterTriggerInteract.uscript at Wait For Start Interaction.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
    }

    /// <summary>
    /// Runs the crash check on local_PlayerAirplaneController_AirplaneController once the delay
    /// ends; only the IsntCrashed output leads on, so a crashed result ends the chain with no
    /// mission fail.
    /// </summary>
    void Relay_In_6()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("81b7d588-f130-40ec-b6a0-54a621b388db", "Check_Airplane_Crash", Relay_In_6))
                return;

            {
                // The field is read at the moment the delay ends, not when the airplane was
                // fetched.
                logic_uScriptAct_CheckAirplaneCrash_airplaneController_6 = local_PlayerAirplaneController_AirplaneController;
                logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_6.In(logic_uScriptAct_CheckAirplaneCrash_airplaneController_6);
                if (logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_6.IsntCrashed == true)
                {
                    Relay_In_1();
                }
            }
        }
        else
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionFailAfterTriggerInteract.uscript at Check Airplane Crash.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
    }

    /// <summary>
    /// The entry point of the whole chain: each enable of the component starts a new wait for the
    /// player airplane.
    /// </summary>
    void Relay_uScriptEnable_7()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("a067dd80-c6b6-4c30-84d0-b435953916e2", "Graph_Events", Relay_uScriptEnable_7))
                return;
            Relay_In_11();
        }
        else
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionFailAfterTriggerInteract.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
    }

    /// <summary>
    /// Passes the breakpoint check and nothing more; disabling does not stop any node that is
    /// already waiting.
    /// </summary>
    void Relay_uScriptDisable_7()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("a067dd80-c6b6-4c30-84d0-b435953916e2", "Graph_Events", Relay_uScriptDisable_7))
                return;

        }
        else
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionFailAfterTriggerInteract.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
    }

    /// <summary>
    /// Like the disable relay, it does nothing past the breakpoint check.
    /// </summary>
    void Relay_uScriptDestroy_7()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("a067dd80-c6b6-4c30-84d0-b435953916e2", "Graph_Events", Relay_uScriptDestroy_7))
                return;

        }
        else
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionFailAfterTriggerInteract.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
    }

    /// <summary>
    /// Shows the fail messages and then, on the node's Out, moves on to the same mission fail that
    /// the false branch reaches.
    /// </summary>
    void Relay_In_8()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("871d80e3-7490-4240-a9ef-c9c802e4f302", "Show_Player_Information", Relay_In_8))
                return;

            {
                // The full and short keys come from the two inspector fields, read at call time.
                logic_uScriptAct_ShowPlayerInformation_playerMessageKey_8 = FailInformationKey;
                logic_uScriptAct_ShowPlayerInformation_lastMessageKey_8 = FailShortInformationKey;
                logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_8.In(logic_uScriptAct_ShowPlayerInformation_playerMessageKey_8, logic_uScriptAct_ShowPlayerInformation_playerMessageValues_8, logic_uScriptAct_ShowPlayerInformation_lastMessageKey_8, logic_uScriptAct_ShowPlayerInformation_lastMessageValues_8, logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_8, logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_8);
                // If Out is false after the call, the mission is not failed by this relay.
                if (logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_8.Out == true)
                {
                    Relay_In_16();
                }
            }
        }
        else
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionFailAfterTriggerInteract.uscript at Show Player Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
    }

    /// <summary>
    /// Moves from the finished delay to the crash check.
    /// </summary>
    void Relay_AfterDelay_10()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("205c6855-adaa-42d0-bf17-718352205f2f", "Wait_Time", Relay_AfterDelay_10))
                return;

            {
                Relay_In_6();
            }
        }
        else
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionFailAfterTriggerInteract.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
    }

    /// <summary>
    /// Starts the delay; for example, with DelayAfterTriggerInteraction of 3 and
    /// UseUnscaledDeltaTime true, the wait node gets 3 and true, and its AfterDelay event leads to
    /// Relay_In_6.
    /// </summary>
    void Relay_In_10()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("205c6855-adaa-42d0-bf17-718352205f2f", "Wait_Time", Relay_In_10))
                return;

            {
                // Both settings are copied at this moment, and since a float is passed by value,
                // changing the field later does not alter the argument already given.
                logic_uScriptAct_WaitTime_delay_10 = DelayAfterTriggerInteraction;
                logic_uScriptAct_WaitTime_useUnscaledDeltaTime_10 = UseUnscaledDeltaTime;
                logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10.In(logic_uScriptAct_WaitTime_delay_10, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_10);
            }
        }
        else
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionFailAfterTriggerInteract.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
    }

    /// <summary>
    /// Fetches the airplane's controller and GameObject as soon as the airplane exists.
    /// </summary>
    void Relay_OnPlayerAirplaneExist_11()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("73b3c4cb-a375-430d-a70a-477f54ddc408", "Wait_For_Player_Airplane", Relay_OnPlayerAirplaneExist_11))
                return;

            {
                Relay_In_12();
            }
        }
        else
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionFailAfterTriggerInteract.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
    }

    /// <summary>
    /// Asks the wait node to watch for the player airplane; the node's OnPlayerAirplaneExist event,
    /// raised during its Update, leads back through Relay_OnPlayerAirplaneExist_11.
    /// </summary>
    void Relay_In_11()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("73b3c4cb-a375-430d-a70a-477f54ddc408", "Wait_For_Player_Airplane", Relay_In_11))
                return;

            {
                logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_11.In();
            }
        }
        else
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionFailAfterTriggerInteract.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
    }

    /// <summary>
    /// Stores what the get-airplane node returns and starts the trigger wait only if its Out is
    /// set; otherwise the chain stops here.
    /// </summary>
    void Relay_In_12()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("9128a03d-59e5-4846-8a85-0e698c1152a9", "Get_Player_Airplane", Relay_In_12))
                return;

            {
                // Both out values are written before Out is checked, so local_5 and local_9 are
                // updated even when the chain does not go on.
                logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_12.In(out logic_uScriptAct_GetPlayerAirplane_airplaneController_12, out logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_12);
                local_5_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_12;
                local_PlayerAirplaneController_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_12;
                local_9_UnityEngine_GameObject = logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_12;
                if (local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject || !m_RegisteredForEvents)
                {
                    local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
                }

                if (logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_12.Out == true)
                {
                    Relay_In_3();
                }
            }
        }
        else
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionFailAfterTriggerInteract.uscript at Get Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
    }

    /// <summary>
    /// Fails the mission with the level chosen in the inspector; both branches of Relay_In_1 end
    /// here.
    /// </summary>
    void Relay_In_16()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("c8cd3c95-b0a5-414e-9e4c-3300c9c43870", "Mission_Fail", Relay_In_16))
                return;

            {
                logic_uScriptAct_MissionFail_levelToLoad_16 = LevelToLoadAfterFail;
                // The mission-fail node is also ticked in Update, so any work it still has after
                // this call carries on in later frames.
                logic_uScriptAct_MissionFail_uScriptAct_MissionFail_16.In(logic_uScriptAct_MissionFail_levelToLoad_16);
            }
        }
        else
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MissionFailAfterTriggerInteract.uscript at Mission Fail.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
    }


    /// <summary>
    /// Publishes each value twice, under a script-and-name key and under a GUID key, to the latest
    /// master component; Update calls it every frame, and CheckDebugBreak calls it just before a
    /// halt.
    /// </summary>
    private void UpdateEditorValues()
    {
        // Each pair below repeats the same pattern for one variable.
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterTriggerInteract.uscript:DelayAfterTriggerInteraction", DelayAfterTriggerInteraction);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("03ca15a3-b795-40cf-818e-ebdb530ab4e5", DelayAfterTriggerInteraction);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterTriggerInteract.uscript:LevelToLoadAfterFail", LevelToLoadAfterFail);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("a1868dfd-2751-4d8a-9b43-9ca965721a16", LevelToLoadAfterFail);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterTriggerInteract.uscript:FailInformationKey", FailInformationKey);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6287faf2-75ae-4fe0-acf6-98a4a9ab480d", FailInformationKey);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterTriggerInteract.uscript:5", local_5_AirplaneController);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("9171c211-3c05-46f0-b869-7456b60cf163", local_5_AirplaneController);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterTriggerInteract.uscript:9", local_9_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("cfbee3d5-630a-4a09-97d3-80caa5317884", local_9_UnityEngine_GameObject);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterTriggerInteract.uscript:TriggerToInteract", TriggerToInteract);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6c330547-8fe6-4312-a9fa-a40481a5fd74", TriggerToInteract);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterTriggerInteract.uscript:ShowFailInformation", ShowFailInformation);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("d259c1e6-7f0d-4ca4-af8a-d5a2d5bf4b65", ShowFailInformation);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterTriggerInteract.uscript:PlayerAirplaneController", local_PlayerAirplaneController_AirplaneController);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("582d358e-b698-4849-ae5f-59fc11d11d9c", local_PlayerAirplaneController_AirplaneController);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterTriggerInteract.uscript:FailShortInformationKey", FailShortInformationKey);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("9c0c8222-af10-40d0-a5c6-590248c0690f", FailShortInformationKey);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterTriggerInteract.uscript:UseUnscaledDeltaTime", UseUnscaledDeltaTime);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b0ad1b15-bb81-4840-b515-d0acc06f3326", UseUnscaledDeltaTime);
    }

    /// <summary>
    /// Returns true when the calling relay must stop now; the relay itself is stored as the method
    /// that resumes it.
    /// </summary>
    private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
    {
        // While a break is pending, every relay stops here, so no other node can run until Update
        // resumes the stored one.
        if (m_Breakpoint) // prevent multiple breaks from occurring at the same time if a latent action is executing
            return true;
        // A node stops only when the master component has a breakpoint set for its GUID.
        if (uScript_MasterComponent.FindBreakpoint(guid))
        {
            // The matching GUID means this call is the resume from Update: the stored breakpoint
            // is cleared and false is returned, so the relay runs this time.
            if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
            }
            else
            {
                // First hit: the GUID is recorded, values are published, the editor is paused, and
                // the relay is saved so that Update re-runs it on a later frame and reaches the
                // branch above.
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
                UpdateEditorValues();
                Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time);
                Debug.Break();
                m_ContinueExecution = new ContinueExecution(method);
                m_Breakpoint = true;
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The signature of the relays that a breakpoint can store and resume.
    /// </summary>
    private delegate void ContinueExecution();
}
