/*
 * Runs the training sequence as a chain of actions joined by events. Enabling the component makes
 * the graph-events action raise its enable event, which starts waiting for the player airplane.
 * Once the airplane exists, its controller is fetched and a wait starts for it to reach
 * TriggerToInteract at TargetSpeed. That is followed by a delay, a crash check, an optional
 * switch-off of the trigger and the message. The waiting actions advance only because Update ticks
 * them every frame. Every hop between actions goes through a Relay method, which counts calls and
 * can pause the editor at a breakpoint for Update to resume later.
 */
using UnityEngine;
using System;

/// <summary>
/// Every action instance and each action's inputs and outputs are kept as fields. A step's inputs
/// are copied into fields just before its call, and its outcome is read back from the action
/// afterwards. Serializable lets Unity store the public inspector fields.
/// </summary>
[System.Serializable]
[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
public class Component_MessageAfterTriggerInteractWithSpeed : uScriptLogic
{
  /// <summary>
  /// Set by SetParent, which also passes the same object to every contained action.
  /// </summary>
  private GameObject parentGameObject;
  private uScript_GUI thisScriptsOnGuiListener;
  /// <summary>
  /// True between enabling and OnDisable. While it is false, every "previous" sync block copies the
  /// current reference unconditionally, so the first sync after an enable always refreshes the
  /// cached values.
  /// </summary>
  private bool m_RegisteredForEvents = false;



  /// <summary>
  /// Parameterless callback type that holds a relay stopped at a breakpoint, so Update can call it
  /// again.
  /// </summary>
  private delegate void ContinueExecution();
  /// <summary>
  /// Holds at most one pending relay. Update clears it before invoking, so the resumed relay can
  /// store a new one.
  /// </summary>
  private ContinueExecution m_ContinueExecution = null;


  /// <summary>
  /// True while the editor is paused at a breakpoint. While it is set, CheckDebugBreak returns true
  /// for every relay, so no step runs until Update resumes.
  /// </summary>
  private bool m_Breakpoint = false;

  /// <summary>
  /// Each relay tests the count before incrementing it. So 1000 relays pass (counts 0 to 999), and
  /// the 1001st logs an error instead of running its step.
  /// </summary>
  private const int MaxRelayCallCount = 1000;
  /// <summary>
  /// Incremented by every relay, including ones that stop at a breakpoint or exceed the limit.
  /// Update resets it.
  /// </summary>
  private int relayCallCount = 0;
  public bool IgnoreChildrenOnObjectToggle = true; //Whether ignoring children objects when toggle a target object On/Off.
  [MultilineAttribute(3)]
  public string MessageLocalizationKey = string.Empty; //Localization key for the message.
  [MultilineAttribute(3)]
  public string MessageShortLocalizationKey = string.Empty; //Localization key for the message.
  /// <summary>
  /// Copied into the wait action's input only when Relay_In_11 starts the wait, so later changes do
  /// not reach a value already passed.
  /// </summary>
  public float SpeedInaccuracy = 1f; //Speed Inaccuracy for the Set Speed Check.
  public bool TurnOffTriggerToInteractAfterInteraction = true; //Set whether turn off target object after interaction is made.
  public bool UseUnscaledDeltaTime = true; //Whether using Time.timeScale value in calculation.
  /// <summary>
  /// Passed as the Wait Time delay when the speed interaction completes. It is read at that moment,
  /// not when the component starts.
  /// </summary>
  public float DelayAfterTriggerInteraction;
/// <summary>
/// Airplane GameObject returned by Get Player Airplane. It is stored and reported to the editor but
/// not passed to another action.
/// </summary>
UnityEngine.GameObject local_10_UnityEngine_GameObject = null;
UnityEngine.GameObject local_10_UnityEngine_GameObject_previous = null;
/// <summary>
/// Airplane controller returned by Get Player Airplane and handed to the speed-interaction wait as
/// the plane to watch.
/// </summary>
AirplaneController local_13_AirplaneController = default(AirplaneController);
/// <summary>
/// Controller handed to the crash check in Relay_In_6.
/// </summary>
AirplaneController local_PlayerAirplaneController_AirplaneController = default(AirplaneController);
/// <summary>
/// Speed the plane must have at TriggerToInteract, read only when Relay_In_11 starts the wait.
/// </summary>
public float TargetSpeed;
/// <summary>
/// The object the plane must reach. The same reference becomes the only entry of the toggle target
/// array, so it is also what gets switched off or on.
/// </summary>
public UnityEngine.GameObject TriggerToInteract;
/// <summary>
/// Last seen TriggerToInteract. Comparisons cast to UnityEngine.Object so Unity's overloaded
/// equality applies, under which a destroyed object equals null.
/// </summary>
UnityEngine.GameObject TriggerToInteract_previous = null;
  /// <summary>
  /// Wait Time inputs. Relay_In_1 overwrites both from the public fields before every call, so
  /// their initial values are never passed.
  /// </summary>
  float logic_uScriptAct_WaitTime_delay_1 = (float) 0;
  bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_1 = (bool) false;
  uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1 = new uScriptAct_WaitTime( );
  bool logic_uScriptAct_WaitTime_Immediate_1 = true;
  /// <summary>
  /// Raises the enable, disable and destroy events of the sequence. It fires only because OnEnable,
  /// OnDisable and OnDestroy forward to it.
  /// </summary>
  uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_5 = new uScript_GraphEvents( );
  AirplaneController logic_uScriptAct_CheckAirplaneCrash_airplaneController_6 = default(AirplaneController);
  /// <summary>
  /// Crash-check outputs. Relay_In_6 reads IsntCrashed from the action itself rather than from
  /// these copies.
  /// </summary>
  bool logic_uScriptAct_CheckAirplaneCrash_IsCrashed_6 = true;
  bool logic_uScriptAct_CheckAirplaneCrash_IsntCrashed_6 = true;
  uScriptAct_CheckAirplaneCrash logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_6 = new uScriptAct_CheckAirplaneCrash( );
  /// <summary>
  /// Waits until a player airplane exists, then raises OnPlayerAirplaneExist. It advances only when
  /// Update ticks it.
  /// </summary>
  uScriptAct_WaitForPlayerAirplane logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_9 = new uScriptAct_WaitForPlayerAirplane( );
  bool logic_uScriptAct_WaitForPlayerAirplane_Immediate_9 = true;
  AirplaneController logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_airplaneController_11 = default(AirplaneController);
  UnityEngine.GameObject logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_trigger_11 = default(UnityEngine.GameObject);
  float logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_targetSpeed_11 = (float) 0;
  float logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_speedInaccuracy_11 = (float) 0;
  /// <summary>
  /// Never assigned in this class, so the speed-interaction wait always receives 0 for this range.
  /// </summary>
  float logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_overlapSphereRange_11 = (float) 0;
  uScriptAct_WaitForStartInteractionWithPlaneSpeed logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_11 = new uScriptAct_WaitForStartInteractionWithPlaneSpeed( );
  bool logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_Immediate_11 = true;
  /// <summary>
  /// Out parameters of Get Player Airplane, copied into local_13_AirplaneController and
  /// local_10_UnityEngine_GameObject right after the call.
  /// </summary>
  AirplaneController logic_uScriptAct_GetPlayerAirplane_airplaneController_12 = default(AirplaneController);
UnityEngine.GameObject logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_12 = default(UnityEngine.GameObject);
  bool logic_uScriptAct_GetPlayerAirplane_Out_12 = true;
  uScriptAct_GetPlayerAirplane logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_12 = new uScriptAct_GetPlayerAirplane( );
  /// <summary>
  /// The sequence reaches this action through Relay_TurnOff_29 when
  /// TurnOffTriggerToInteractAfterInteraction is true.
  /// </summary>
  uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_29 = new uScriptAct_Toggle( );
   /// <summary>
   /// Starts empty and grows to one slot on the first toggle relay. After that, each toggle relay
   /// overwrites slot 0 with TriggerToInteract.
   /// </summary>
   UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_29 = new UnityEngine.GameObject[] {};
  bool logic_uScriptAct_Toggle_IgnoreChildren_29 = (bool) false;
  bool logic_uScriptAct_Toggle_Out_29 = true;
  /// <summary>
  /// Message inputs. Relay_In_30 refreshes the two keys from the inspector, while the value arrays
  /// stay empty and both flags stay false.
  /// </summary>
  string logic_uScriptAct_ShowPlayerInformation_playerMessageKey_30 = "";
  bool logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_30 = (bool) false;
  bool logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_30 = (bool) false;
  string[] logic_uScriptAct_ShowPlayerInformation_playerMessageValues_30 =  new string[] {};
  string logic_uScriptAct_ShowPlayerInformation_lastMessageKey_30 = "";
  string[] logic_uScriptAct_ShowPlayerInformation_lastMessageValues_30 =  new string[] {};
  bool logic_uScriptAct_ShowPlayerInformation_Out_30 = true;
  uScriptAct_ShowPlayerInformation logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_30 = new uScriptAct_ShowPlayerInformation( );
  /// <summary>
  /// Input and outputs of the bool comparison that decides whether the trigger is switched off
  /// before the message.
  /// </summary>
  bool logic_uScriptCon_CompareBool_Bool_33 = (bool) false;
  bool logic_uScriptCon_CompareBool_True_33 = true;
  bool logic_uScriptCon_CompareBool_False_33 = true;
  uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_33 = new uScriptCon_CompareBool( );






 




    /// <summary>
    /// Empty. Setup happens in Awake, SetParent and the Unity callbacks.
    /// </summary>
    public Component_MessageAfterTriggerInteractWithSpeed()
    {
    }

  /// <summary>
  /// Called from Start, which Unity runs after OnEnable has already set m_RegisteredForEvents. So
  /// each cached "previous" reference is refreshed only if it differs from the current one.
  /// </summary>
  private void SyncUnityHooks()
  {
    SyncEventListeners();
    if ((UnityEngine.Object)local_10_UnityEngine_GameObject_previous != (UnityEngine.Object)local_10_UnityEngine_GameObject || !m_RegisteredForEvents)
    {
      local_10_UnityEngine_GameObject_previous = local_10_UnityEngine_GameObject;
    }
    if ((UnityEngine.Object)TriggerToInteract_previous != (UnityEngine.Object)TriggerToInteract || !m_RegisteredForEvents)
    {
      TriggerToInteract_previous = TriggerToInteract;
    }
  }

  /// <summary>
  /// Same steps as SyncUnityHooks, called from OnEnable. After a disable, m_RegisteredForEvents is
  /// false, so both cached references are copied unconditionally.
  /// </summary>
  private void RegisterForUnityHooks()
  {
    SyncEventListeners();
    if ((UnityEngine.Object)local_10_UnityEngine_GameObject_previous != (UnityEngine.Object)local_10_UnityEngine_GameObject || !m_RegisteredForEvents)
    {
      local_10_UnityEngine_GameObject_previous = local_10_UnityEngine_GameObject;
    }
    if ((UnityEngine.Object)TriggerToInteract_previous != (UnityEngine.Object)TriggerToInteract || !m_RegisteredForEvents)
    {
      TriggerToInteract_previous = TriggerToInteract;
    }
  }

  private void SyncEventListeners()
  {
  }

  private void UnregisterEventListeners()
  {
  }

  /// <summary>
  /// Stores the parent and passes the same GameObject to each contained action, so all of them are
  /// tied to one owner.
  /// </summary>
  public override void SetParent(GameObject g)
  {
    parentGameObject = g;
    logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1.SetParent(g);
    logic_uScript_GraphEvents_uScript_GraphEvents_5.SetParent(g);
    logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_6.SetParent(g);
    logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_9.SetParent(g);
    logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_11.SetParent(g);
    logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_12.SetParent(g);
    logic_uScriptAct_Toggle_uScriptAct_Toggle_29.SetParent(g);
    logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_30.SetParent(g);
    logic_uScriptCon_CompareBool_uScriptCon_CompareBool_33.SetParent(g);
  }

  /// <summary>
  /// Wires each action's output event to its handler. These subscriptions are what pass control
  /// from one step to the next, and OnDestroy removes the same set.
  /// </summary>
  public void Awake()
  {
    logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_1);
    logic_uScript_GraphEvents_uScript_GraphEvents_5.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_5);
    logic_uScript_GraphEvents_uScript_GraphEvents_5.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_5);
    logic_uScript_GraphEvents_uScript_GraphEvents_5.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_5);
    logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_9.OnPlayerAirplaneExist += new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler(uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_9);
    logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_11.AfterInteract += new uScriptAct_WaitForStartInteractionWithPlaneSpeed.uScriptEventHandler(uScriptAct_WaitForStartInteractionWithPlaneSpeed_AfterInteract_11);
    logic_uScriptAct_Toggle_uScriptAct_Toggle_29.OnOut += new System.EventHandler(uScriptAct_Toggle_OnOut_29);
    logic_uScriptAct_Toggle_uScriptAct_Toggle_29.OffOut += new System.EventHandler(uScriptAct_Toggle_OffOut_29);
    logic_uScriptAct_Toggle_uScriptAct_Toggle_29.ToggleOut += new System.EventHandler(uScriptAct_Toggle_ToggleOut_29);
  }

  /// <summary>
  /// Unity calls Start after OnEnable, so the flag is already true here and stays true.
  /// </summary>
  public void Start()
  {
    SyncUnityHooks();
    m_RegisteredForEvents = true;
  }

  /// <summary>
  /// Refreshes cached references, marks the component registered, then forwards to the graph-events
  /// action. That action's enable event starts the chain at Relay_uScriptEnable_5, so each enable
  /// begins again with waiting for the airplane.
  /// </summary>
  public void OnEnable()
  {
    RegisterForUnityHooks();

    {
      // Set before forwarding, so any relay run during the enable event sees the component as
      // registered.
      m_RegisteredForEvents = true;
      logic_uScript_GraphEvents_uScript_GraphEvents_5.OnEnable();
    }
  }

  public void OnDisable()
  {
    // Forwarded first, so the disable event is raised while the component is still marked
    // registered.
    logic_uScript_GraphEvents_uScript_GraphEvents_5.OnDisable();
    UnregisterEventListeners();
    m_RegisteredForEvents = false;
  }

  /// <summary>
  /// Each frame either resumes a relay held at a breakpoint or, when none is pending, reports
  /// editor values and ticks the three waiting actions. On a resume frame the waiting actions are
  /// not ticked.
  /// </summary>
  public void Update()
  {
    // Resets the relay counter once per frame, so the limit bounds the relays run between resets
    // rather than over the whole sequence.
    if (relayCallCount < MaxRelayCallCount)
    {
      relayCallCount = 0;
    }

    if (null != m_ContinueExecution)
    {
      // Copied and cleared before the call, so a new continuation stored by the resumed relay is
      // not overwritten.
      ContinueExecution continueExecution = m_ContinueExecution;
      m_ContinueExecution = null;
      // Cleared before resuming. Otherwise CheckDebugBreak would return true at once and the
      // resumed relay would stop again.
      m_Breakpoint = false;
      continueExecution();
    }
    else
    {
    UpdateEditorValues();
    SyncEventListeners();
    // The waiting actions advance only when ticked here. Their completion events call back into
    // the relays, so a step can start inside one of these calls.
    logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1.Update();
    logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_9.Update();
    logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_11.Update();
    }
  }

  /// <summary>
  /// Forwards destroy first, then removes every handler added in Awake. Removing with a new
  /// delegate instance works because C# delegates compare equal when target and method match.
  /// </summary>
  public void OnDestroy()
  {
    logic_uScript_GraphEvents_uScript_GraphEvents_5.OnDestroy();
    logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_1);
    logic_uScript_GraphEvents_uScript_GraphEvents_5.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_5);
    logic_uScript_GraphEvents_uScript_GraphEvents_5.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_5);
    logic_uScript_GraphEvents_uScript_GraphEvents_5.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_5);
    logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_9.OnPlayerAirplaneExist -= new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler(uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_9);
    logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_11.AfterInteract -= new uScriptAct_WaitForStartInteractionWithPlaneSpeed.uScriptEventHandler(uScriptAct_WaitForStartInteractionWithPlaneSpeed_AfterInteract_11);
    logic_uScriptAct_Toggle_uScriptAct_Toggle_29.OnOut -= new System.EventHandler(uScriptAct_Toggle_OnOut_29);
    logic_uScriptAct_Toggle_uScriptAct_Toggle_29.OffOut -= new System.EventHandler(uScriptAct_Toggle_OffOut_29);
    logic_uScriptAct_Toggle_uScriptAct_Toggle_29.ToggleOut -= new System.EventHandler(uScriptAct_Toggle_ToggleOut_29);
  }

  /// <summary>
  /// Each handler from here on only turns an action's event into its Relay call, ignoring sender
  /// and arguments.
  /// </summary>
  void uScriptAct_WaitTime_AfterDelay_1(object o, System.EventArgs e)
  {
    Relay_AfterDelay_1();
  }

  void uScript_GraphEvents_uScriptEnable_5(object o, EventArgs e)
  {
    Relay_uScriptEnable_5();
  }

  void uScript_GraphEvents_uScriptDisable_5(object o, EventArgs e)
  {
    Relay_uScriptDisable_5();
  }

  void uScript_GraphEvents_uScriptDestroy_5(object o, EventArgs e)
  {
    Relay_uScriptDestroy_5();
  }

  void uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_9(object o, System.EventArgs e)
  {
    Relay_OnPlayerAirplaneExist_9();
  }

  void uScriptAct_WaitForStartInteractionWithPlaneSpeed_AfterInteract_11(object o, System.EventArgs e)
  {
    Relay_AfterInteract_11();
  }

  void uScriptAct_Toggle_OnOut_29(object o, EventArgs e)
  {
    Relay_OnOut_29();
  }

  void uScriptAct_Toggle_OffOut_29(object o, EventArgs e)
  {
    Relay_OffOut_29();
  }

  void uScriptAct_Toggle_ToggleOut_29(object o, EventArgs e)
  {
    Relay_ToggleOut_29();
  }

  /// <summary>
  /// Runs when the post-interaction delay ends and moves on to the crash check. Like every relay,
  /// it counts the call and may stop at a breakpoint. Once the count reaches MaxRelayCallCount it
  /// logs an error instead of running the step.
  /// </summary>
  void Relay_AfterDelay_1()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
    if (CheckDebugBreak("a8f6f757-cd66-4612-a971-e19509ac7c32", "Wait_Time", new ContinueExecution(Relay_AfterDelay_1)))
    {
      return;
    }
      Relay_In_6();
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  /// <summary>
  /// Starts the delay with values read now, so changes to DelayAfterTriggerInteraction or
  /// UseUnscaledDeltaTime made later do not affect this wait.
  /// </summary>
  void Relay_In_1()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
    if (CheckDebugBreak("a8f6f757-cd66-4612-a971-e19509ac7c32", "Wait_Time", new ContinueExecution(Relay_In_1)))
    {
      return;
    }
    logic_uScriptAct_WaitTime_delay_1 = DelayAfterTriggerInteraction;
    logic_uScriptAct_WaitTime_useUnscaledDeltaTime_1 = UseUnscaledDeltaTime;
    logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1.In(logic_uScriptAct_WaitTime_delay_1, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_1);
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  /// <summary>
  /// Entry point of the sequence, reached from the graph enable event. It starts waiting for the
  /// player airplane.
  /// </summary>
  void Relay_uScriptEnable_5()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
    if (CheckDebugBreak("92b66ec0-9c70-47b2-bdbf-4963411a1f55", "Graph_Events", new ContinueExecution(Relay_uScriptEnable_5)))
    {
      return;
    }
      Relay_In_9();
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  /// <summary>
  /// The disable and destroy events only count the call and check for a breakpoint. They start no
  /// step and stop no action.
  /// </summary>
  void Relay_uScriptDisable_5()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
      if (CheckDebugBreak("92b66ec0-9c70-47b2-bdbf-4963411a1f55", "Graph_Events", new ContinueExecution(Relay_uScriptDisable_5)))
      {
        return;
      }
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  void Relay_uScriptDestroy_5()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
      if (CheckDebugBreak("92b66ec0-9c70-47b2-bdbf-4963411a1f55", "Graph_Events", new ContinueExecution(Relay_uScriptDestroy_5)))
      {
        return;
      }
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  /// <summary>
  /// Checks the airplane for a crash. Only the IsntCrashed outcome continues, so a crashed plane
  /// ends the sequence with no toggle and no message.
  /// </summary>
  void Relay_In_6()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
    if (CheckDebugBreak("37249613-c5ae-4475-9ebb-42145c764fec", "Check_Airplane_Crash", new ContinueExecution(Relay_In_6)))
    {
      return;
    }
    logic_uScriptAct_CheckAirplaneCrash_airplaneController_6 = local_PlayerAirplaneController_AirplaneController;
    logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_6.In(logic_uScriptAct_CheckAirplaneCrash_airplaneController_6);
    if (logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_6.IsntCrashed == true)
    {
      Relay_In_33();
    }
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Check Airplane Crash.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  /// <summary>
  /// Runs once the player airplane exists and goes straight to fetching its controller.
  /// </summary>
  void Relay_OnPlayerAirplaneExist_9()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
    if (CheckDebugBreak("72175b76-cc00-414e-a6da-b1b84487f1d9", "Wait_For_Player_Airplane", new ContinueExecution(Relay_OnPlayerAirplaneExist_9)))
    {
      return;
    }
      Relay_In_12();
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  /// <summary>
  /// Starts the airplane wait. The wait completes later, when a tick from Update makes the action
  /// raise its event.
  /// </summary>
  void Relay_In_9()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
    if (CheckDebugBreak("72175b76-cc00-414e-a6da-b1b84487f1d9", "Wait_For_Player_Airplane", new ContinueExecution(Relay_In_9)))
    {
      return;
    }
    logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_9.In();
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  /// <summary>
  /// Runs when the wait action reports the interaction and starts the delay.
  /// </summary>
  void Relay_AfterInteract_11()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
    if (CheckDebugBreak("dbca819c-c828-48d2-9909-247b7551e6dc", "Wait_For_Start_Interaction_With_Plane_Speed", new ContinueExecution(Relay_AfterInteract_11)))
    {
      return;
    }
      Relay_In_1();
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Wait For Start Interaction With Plane Speed.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  /// <summary>
  /// Copies the fetched controller and the inspector's trigger, target speed and tolerance into the
  /// wait action's inputs, then starts the wait. For example, TargetSpeed 50 and SpeedInaccuracy 1
  /// go in as 50 and 1, with a range of 0.
  /// </summary>
  void Relay_In_11()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
    if (CheckDebugBreak("dbca819c-c828-48d2-9909-247b7551e6dc", "Wait_For_Start_Interaction_With_Plane_Speed", new ContinueExecution(Relay_In_11)))
    {
      return;
    }
    logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_airplaneController_11 = local_13_AirplaneController;
    // Keeps the cached previous reference current. The value sent on is TriggerToInteract itself.
    if ((UnityEngine.Object)TriggerToInteract_previous != (UnityEngine.Object)TriggerToInteract || !m_RegisteredForEvents)
    {
      TriggerToInteract_previous = TriggerToInteract;
    }
    logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_trigger_11 = TriggerToInteract;
    logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_targetSpeed_11 = TargetSpeed;
    logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_speedInaccuracy_11 = SpeedInaccuracy;
    logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_11.In(logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_airplaneController_11, logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_trigger_11, logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_targetSpeed_11, logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_speedInaccuracy_11, logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_overlapSphereRange_11);
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Wait For Start Interaction With Plane Speed.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  /// <summary>
  /// Fetches the airplane's controller and GameObject, stores both, and starts the
  /// speed-interaction wait only when the action's Out flag is true. Otherwise the sequence stops
  /// here.
  /// </summary>
  void Relay_In_12()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
    if (CheckDebugBreak("db2d7411-a73e-4604-aa64-be5c1a22a06c", "Get_Player_Airplane", new ContinueExecution(Relay_In_12)))
    {
      return;
    }
    logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_12.In(out logic_uScriptAct_GetPlayerAirplane_airplaneController_12, out logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_12);
    local_13_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_12;
    local_PlayerAirplaneController_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_12;
    local_10_UnityEngine_GameObject = logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_12;
    if ((UnityEngine.Object)local_10_UnityEngine_GameObject_previous != (UnityEngine.Object)local_10_UnityEngine_GameObject || !m_RegisteredForEvents)
    {
      local_10_UnityEngine_GameObject_previous = local_10_UnityEngine_GameObject;
    }
    if (logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_12.Out == true)
    {
      Relay_In_11();
    }
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Get Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  /// <summary>
  /// The toggle's own output events only count the call and check for a breakpoint. The move on to
  /// the message comes from the Out flag inside the toggle relays.
  /// </summary>
  void Relay_OnOut_29()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
      if (CheckDebugBreak("4ae61527-ca66-4336-82bb-b742b8c270fc", "Toggle", new ContinueExecution(Relay_OnOut_29)))
      {
        return;
      }
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  void Relay_OffOut_29()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
      if (CheckDebugBreak("4ae61527-ca66-4336-82bb-b742b8c270fc", "Toggle", new ContinueExecution(Relay_OffOut_29)))
      {
        return;
      }
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  void Relay_ToggleOut_29()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
      if (CheckDebugBreak("4ae61527-ca66-4336-82bb-b742b8c270fc", "Toggle", new ContinueExecution(Relay_ToggleOut_29)))
      {
        return;
      }
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  /// <summary>
  /// Turns TriggerToInteract on with the IgnoreChildrenOnObjectToggle setting, then shows the
  /// message when Out is set. It shares the one-element target array with the other toggle relays.
  /// </summary>
  void Relay_TurnOn_29()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
      if (CheckDebugBreak("4ae61527-ca66-4336-82bb-b742b8c270fc", "Toggle", new ContinueExecution(Relay_TurnOn_29)))
      {
        return;
      }
    // The index starts at 0 on every call, so exactly one slot is filled. An empty array grows to
    // length 1, and an existing one has slot 0 replaced.
    int index_29 = 0;
    if ((UnityEngine.Object)TriggerToInteract_previous != (UnityEngine.Object)TriggerToInteract || !m_RegisteredForEvents)
    {
      TriggerToInteract_previous = TriggerToInteract;
    }
    if (logic_uScriptAct_Toggle_Target_29.Length <= index_29)
    {
      System.Array.Resize<UnityEngine.GameObject>(ref logic_uScriptAct_Toggle_Target_29, index_29 + 1);
    }
    logic_uScriptAct_Toggle_Target_29[index_29++] = TriggerToInteract;
    logic_uScriptAct_Toggle_IgnoreChildren_29 = IgnoreChildrenOnObjectToggle;
    logic_uScriptAct_Toggle_uScriptAct_Toggle_29.TurnOn(logic_uScriptAct_Toggle_Target_29, logic_uScriptAct_Toggle_IgnoreChildren_29);
    if (logic_uScriptAct_Toggle_uScriptAct_Toggle_29.Out == true)
    {
      Relay_In_30();
    }
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  /// <summary>
  /// Switches TriggerToInteract off. The message follows only when the toggle sets Out; if Out is
  /// not set, the sequence ends without a message.
  /// </summary>
  void Relay_TurnOff_29()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
      if (CheckDebugBreak("4ae61527-ca66-4336-82bb-b742b8c270fc", "Toggle", new ContinueExecution(Relay_TurnOff_29)))
      {
        return;
      }
    int index_29 = 0;
    if ((UnityEngine.Object)TriggerToInteract_previous != (UnityEngine.Object)TriggerToInteract || !m_RegisteredForEvents)
    {
      TriggerToInteract_previous = TriggerToInteract;
    }
    if (logic_uScriptAct_Toggle_Target_29.Length <= index_29)
    {
      System.Array.Resize<UnityEngine.GameObject>(ref logic_uScriptAct_Toggle_Target_29, index_29 + 1);
    }
    logic_uScriptAct_Toggle_Target_29[index_29++] = TriggerToInteract;
    logic_uScriptAct_Toggle_IgnoreChildren_29 = IgnoreChildrenOnObjectToggle;
    logic_uScriptAct_Toggle_uScriptAct_Toggle_29.TurnOff(logic_uScriptAct_Toggle_Target_29, logic_uScriptAct_Toggle_IgnoreChildren_29);
    if (logic_uScriptAct_Toggle_uScriptAct_Toggle_29.Out == true)
    {
      Relay_In_30();
    }
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  /// <summary>
  /// Flips TriggerToInteract's active state rather than forcing it on or off, then shows the
  /// message when Out is set.
  /// </summary>
  void Relay_Toggle_29()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
      if (CheckDebugBreak("4ae61527-ca66-4336-82bb-b742b8c270fc", "Toggle", new ContinueExecution(Relay_Toggle_29)))
      {
        return;
      }
    int index_29 = 0;
    if ((UnityEngine.Object)TriggerToInteract_previous != (UnityEngine.Object)TriggerToInteract || !m_RegisteredForEvents)
    {
      TriggerToInteract_previous = TriggerToInteract;
    }
    if (logic_uScriptAct_Toggle_Target_29.Length <= index_29)
    {
      System.Array.Resize<UnityEngine.GameObject>(ref logic_uScriptAct_Toggle_Target_29, index_29 + 1);
    }
    logic_uScriptAct_Toggle_Target_29[index_29++] = TriggerToInteract;
    logic_uScriptAct_Toggle_IgnoreChildren_29 = IgnoreChildrenOnObjectToggle;
    logic_uScriptAct_Toggle_uScriptAct_Toggle_29.Toggle(logic_uScriptAct_Toggle_Target_29, logic_uScriptAct_Toggle_IgnoreChildren_29);
    if (logic_uScriptAct_Toggle_uScriptAct_Toggle_29.Out == true)
    {
      Relay_In_30();
    }
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  /// <summary>
  /// Final step. It passes the long and short localization keys, empty value arrays and false sound
  /// and popup flags to the information action. The keys are read now, so inspector changes up to
  /// this moment take effect.
  /// </summary>
  void Relay_In_30()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
    if (CheckDebugBreak("d09eb3da-f1eb-4598-833b-a23ef811d275", "Show_Player_Information", new ContinueExecution(Relay_In_30)))
    {
      return;
    }
    logic_uScriptAct_ShowPlayerInformation_playerMessageKey_30 = MessageLocalizationKey;
    logic_uScriptAct_ShowPlayerInformation_lastMessageKey_30 = MessageShortLocalizationKey;
    logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_30.In(logic_uScriptAct_ShowPlayerInformation_playerMessageKey_30, logic_uScriptAct_ShowPlayerInformation_playerMessageValues_30, logic_uScriptAct_ShowPlayerInformation_lastMessageKey_30, logic_uScriptAct_ShowPlayerInformation_lastMessageValues_30, logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_30, logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_30);
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Show Player Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }

  /// <summary>
  /// Branches on TurnOffTriggerToInteractAfterInteraction. True goes through Relay_TurnOff_29,
  /// which shows the message after switching the trigger off. False shows the message directly, so
  /// both paths end at Relay_In_30.
  /// </summary>
  void Relay_In_33()
  {
    if (relayCallCount++ < MaxRelayCallCount)
    {
    if (CheckDebugBreak("ac25a974-0927-4285-906a-993b5c03227f", "Compare_Bool", new ContinueExecution(Relay_In_33)))
    {
      return;
    }
    logic_uScriptCon_CompareBool_Bool_33 = TurnOffTriggerToInteractAfterInteraction;
    logic_uScriptCon_CompareBool_uScriptCon_CompareBool_33.In(logic_uScriptCon_CompareBool_Bool_33);
    if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_33.True == true)
    {
      Relay_TurnOff_29();
    }
    if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_33.False == true)
    {
      Relay_In_30();
    }
    }
    else
    {
      uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageAfterTriggerInteractWithSpeed.uscript at Compare Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
    }
  }


  /// <summary>
  /// Reports each inspector value and cached reference to the master component twice, once under a
  /// name-based key and once under an identifier string. It runs on every frame that resumes
  /// nothing, and again just before a break.
  /// </summary>
  private void UpdateEditorValues()
  {
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("Component_MessageAfterTriggerInteractWithSpeed.uscript:SpeedInaccuracy", SpeedInaccuracy);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("6ace2291-1bc2-4137-8963-b1d8bf7b2584", SpeedInaccuracy);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("Component_MessageAfterTriggerInteractWithSpeed.uscript:PlayerAirplaneController", local_PlayerAirplaneController_AirplaneController);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("fa13e82d-3a6b-4513-a5f4-0bbc8e746b78", local_PlayerAirplaneController_AirplaneController);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("Component_MessageAfterTriggerInteractWithSpeed.uscript:TargetSpeed", TargetSpeed);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("ff5c72a6-9037-4b24-aff4-9523d977ad44", TargetSpeed);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("Component_MessageAfterTriggerInteractWithSpeed.uscript:UseUnscaledDeltaTime", UseUnscaledDeltaTime);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("73fef63a-f9be-4877-986a-710b832e3143", UseUnscaledDeltaTime);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("Component_MessageAfterTriggerInteractWithSpeed.uscript:DelayAfterTriggerInteraction", DelayAfterTriggerInteraction);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("fd27a127-937d-4bcf-a18b-22943b8db5a6", DelayAfterTriggerInteraction);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("Component_MessageAfterTriggerInteractWithSpeed.uscript:10", local_10_UnityEngine_GameObject);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("deaa9246-415c-4701-8cfa-13ec06a4587b", local_10_UnityEngine_GameObject);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("Component_MessageAfterTriggerInteractWithSpeed.uscript:13", local_13_AirplaneController);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("dc3cacbe-8059-491a-bedc-b68545d2fe65", local_13_AirplaneController);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("Component_MessageAfterTriggerInteractWithSpeed.uscript:MessageLocalizationKey", MessageLocalizationKey);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("6f6e6c31-d8cc-45f4-a4ab-985532363ed6", MessageLocalizationKey);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("Component_MessageAfterTriggerInteractWithSpeed.uscript:IgnoreChildrenOnObjectToggle", IgnoreChildrenOnObjectToggle);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("c03392c5-a765-470b-b4d6-bcf2e881fa28", IgnoreChildrenOnObjectToggle);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("Component_MessageAfterTriggerInteractWithSpeed.uscript:TurnOffTriggerToInteractAfterInteraction", TurnOffTriggerToInteractAfterInteraction);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("66bc8181-850d-4ae9-a7ab-8aca57ab439f", TurnOffTriggerToInteractAfterInteraction);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("Component_MessageAfterTriggerInteractWithSpeed.uscript:MessageShortLocalizationKey", MessageShortLocalizationKey);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("62c18a01-18e5-4c47-9bd0-2f1ac7c0fcb5", MessageShortLocalizationKey);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("Component_MessageAfterTriggerInteractWithSpeed.uscript:TriggerToInteract", TriggerToInteract);
    uScript_MasterComponent.LatestMasterComponent.
           UpdateNodeValue("97df93ec-a2ae-4469-96b8-cff551c7bbdc", TriggerToInteract);
  }

  /// <summary>
  /// Returns true when the caller must stop. On the first arrival with a breakpoint set on its
  /// identifier, it stores that identifier as CurrentBreakpoint, pauses the editor, stores the
  /// caller as the continuation and returns true. Update then clears m_Breakpoint and calls the
  /// stored method. On that second arrival CurrentBreakpoint equals the identifier, so it is
  /// cleared, false is returned and the step runs.
  /// </summary>
  private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
  {
    // While paused, every relay returns here without running its step or replacing the stored
    // continuation.
    if (m_Breakpoint)
    {
      return true;
    }

    // FindBreakpoint is called on the class, while CurrentBreakpoint is read and written on
    // LatestMasterComponent.
    if (uScript_MasterComponent.FindBreakpoint(guid))
    {
      if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
      {
        uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
      }
      else
      {
        uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
        UpdateEditorValues();
        Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + "");
        // Debug.Break pauses the editor. The stored continuation runs from Update once play
        // resumes.
        Debug.Break();
        m_ContinueExecution = new ContinueExecution(method);
        m_Breakpoint = true;
        return true;
      }
    }

    return false;
  }

}
