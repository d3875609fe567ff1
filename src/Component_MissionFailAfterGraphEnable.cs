/*
 * A uScript graph component that waits for the player's airplane, then waits a configurable delay,
 * and ends the mission if the airplane has not crashed by then. Enabling starts the chain: the
 * graph-events node leads to a wait for the airplane, then the controller is fetched, the timer
 * runs, and a crash check follows. Each step runs in a Relay_ method, and each relay calls the
 * next one directly. The two waiting nodes resume the chain only through events subscribed in
 * Awake and ticked in Update. A shared relayCallCount caps how deep the relays can recurse within
 * one frame, and CheckDebugBreak can pause any relay and replay it on a later frame.
 */
using UnityEngine;

/// <summary>
/// Serializable lets Unity store the public inspector fields declared at the end of the class with
/// the component.
/// </summary>
[System.Serializable]
[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
public class Component_MissionFailAfterGraphEnable : uScriptLogic
{
   /// <summary>
   /// SyncUnityHooks and RegisterForUnityHooks both route to SyncEventListeners, which, like
   /// UnregisterEventListeners, has an empty body, so their calls from Start, OnEnable, OnDisable
   /// and Update change no state.
   /// </summary>
   private void SyncUnityHooks() { SyncEventListeners(); }
   private void RegisterForUnityHooks() { SyncEventListeners(); }
   private void SyncEventListeners() {  }
   private void UnregisterEventListeners() {  }

    bool m_RegisteredForEvents = false;
    private ContinueExecution m_ContinueExecution;


    /// <summary>
    /// Subscribes the node events once, before any lifecycle call can fire them; Unity runs Awake
    /// before OnEnable, so uScriptEnable already has its handler when OnEnable hands off to the
    /// graph-events node.
    /// </summary>
    public void Awake()
    {
        // logic /////////////////
        logic_uScript_GraphEvents_uScript_GraphEvents_6.uScriptEnable += uScript_GraphEvents_uScriptEnable_6;
        logic_uScript_GraphEvents_uScript_GraphEvents_6.uScriptDisable += uScript_GraphEvents_uScriptDisable_6;
        logic_uScript_GraphEvents_uScript_GraphEvents_6.uScriptDestroy += uScript_GraphEvents_uScriptDestroy_6;
        // Only these two events can move the chain past the WaitTime and WaitForPlayerAirplane
        // nodes, because Relay_In_8 and Relay_In_9 only call In and never relay further
        // themselves.
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_8.AfterDelay += uScriptAct_WaitTime_AfterDelay_8;
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_9.OnPlayerAirplaneExist += uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_9;
        /////////////////////
    }

    // Use this for initialization
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }

    /// <summary>
    /// Entry point: the chain starts only when the graph-events node raises uScriptEnable, which
    /// then reaches Relay_uScriptEnable_6 and the wait for the player airplane.
    /// </summary>
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;

        // component entry point //
        logic_uScript_GraphEvents_uScript_GraphEvents_6.OnEnable();
        //////////////////////
    }

    /// <summary>
    /// Passes the disable to the graph-events node first; the relay it can reach,
    /// Relay_uScriptDisable_6, only runs the debug check and starts no further node.
    /// </summary>
    public void OnDisable()
    {
        //component exit point//
        logic_uScript_GraphEvents_uScript_GraphEvents_6.OnDisable();
        /////////////////////
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }

    // Update is called once per frame
    public void Update()
    {
        // Zeroes the counter each frame so MaxRelayCallCount limits the relays within a single
        // frame. The reset happens only while the count is below the limit.
        if (relayCallCount < MaxRelayCallCount)
        {
            relayCallCount = 0;
        }

        // A relay paused by CheckDebugBreak resumes here on the next frame. m_Breakpoint is
        // cleared before the stored relay runs, because otherwise CheckDebugBreak would return
        // true at once. The early return skips the node ticks for that frame.
        if (m_ContinueExecution != null)
        {
            ContinueExecution temp = m_ContinueExecution;
            m_ContinueExecution = null;
            m_Breakpoint = false;
            temp();
            return;
        }

        UpdateEditorValues();

        // Ticking these nodes is what lets the timer count down and the airplane wait finish,
        // which then raises the AfterDelay and OnPlayerAirplaneExist events wired in Awake.
        SyncEventListeners();
        // component update for runtime nodes //
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_8.Update();
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_9.Update();
        logic_uScriptAct_MissionFail_uScriptAct_MissionFail_13.Update();
        //////////////////////
    }

    /// <summary>
    /// Removes exactly the handlers added in Awake, so the nodes, which this component creates and
    /// owns, keep no references back to a destroyed component.
    /// </summary>
    public void OnDestroy()
    {
        // logic /////////////////
        logic_uScript_GraphEvents_uScript_GraphEvents_6.OnDestroy();
        logic_uScript_GraphEvents_uScript_GraphEvents_6.uScriptEnable -= uScript_GraphEvents_uScriptEnable_6;
        logic_uScript_GraphEvents_uScript_GraphEvents_6.uScriptDisable -= uScript_GraphEvents_uScriptDisable_6;
        logic_uScript_GraphEvents_uScript_GraphEvents_6.uScriptDestroy -= uScript_GraphEvents_uScriptDestroy_6;
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_8.AfterDelay -= uScriptAct_WaitTime_AfterDelay_8;
        logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_9.OnPlayerAirplaneExist -= uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_9;
        /////////////////////

    }
   /// <summary>
   /// Adapters from the node events' (object, EventArgs) signature to the parameterless relays; the
   /// suffix number ties each one to its node.
   /// </summary>
   private void uScript_GraphEvents_uScriptEnable_6(object o, System.EventArgs e) { Relay_uScriptEnable_6(); }
   private void uScript_GraphEvents_uScriptDisable_6(object o, System.EventArgs e) { Relay_uScriptDisable_6(); }
   private void uScript_GraphEvents_uScriptDestroy_6(object o, System.EventArgs e) { Relay_uScriptDestroy_6(); }
   private void uScriptAct_WaitTime_AfterDelay_8(object o, System.EventArgs e) { Relay_AfterDelay_8(); }
   private void uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_9(object o, System.EventArgs e) { Relay_OnPlayerAirplaneExist_9(); }
/// <summary>
/// Chooses how the mission ends once the airplane is known not to have crashed. If
/// ShowFailInformation is true, the fail message is shown first, and Relay_In_7 then calls
/// Relay_In_13. If it is false, Relay_In_13 runs directly.
/// </summary>
void Relay_In_1()
{
   // Post-increment compares the old count, so with a limit of 1000 the 1000th relay in a frame
   // still runs and the 1001st logs the warning instead.
   if ( relayCallCount++ < MaxRelayCallCount )
   {
      if ( CheckDebugBreak( "7738c607-cd3f-4308-afe4-7c313805a5c2", "Compare_Bool", Relay_In_1) )
      {
         return;
      }
       // The inspector value is copied into the node's input only when the node runs, so changes
       // made in the inspector before this point still take effect.
       logic_uScriptCon_CompareBool_Bool_1 = ShowFailInformation;

      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_1.In(logic_uScriptCon_CompareBool_Bool_1);
      bool test;
      test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_1.True;
      bool test1;
      test1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_1.False;

      // Both outputs are read after a single In call and checked in order, True branch first; each
      // one that is set starts its own relay.
      if (test)
      {
         Relay_In_7();
      }

      if (test1)
      {
         Relay_In_13();
      }
   }
   else
   {
      uScriptDebug.Log( "Possible infinite loop detected in uScript Component_MissionFailAfterGraphEnable.uscript at Compare Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}

/// <summary>
/// Runs the crash check on the controller stored by Relay_In_10. The chain continues only through
/// IsntCrashed; if the airplane has crashed, this graph does nothing more.
/// </summary>
void Relay_In_5()
{
   if ( relayCallCount++ < MaxRelayCallCount )
   {
      if ( CheckDebugBreak( "81b7d588-f130-40ec-b6a0-54a621b388db", "Check_Airplane_Crash", Relay_In_5) )
      {
         return;
      }
       logic_uScriptAct_CheckAirplaneCrash_airplaneController_5 = local_PlayerAirplaneController_AirplaneController;

      logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_5.In(logic_uScriptAct_CheckAirplaneCrash_airplaneController_5);
      bool test;
      test = logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_5.IsntCrashed;

      if (test)
      {
         Relay_In_1();
      }
   }
   else
   {
      uScriptDebug.Log( "Possible infinite loop detected in uScript Component_MissionFailAfterGraphEnable.uscript at Check Airplane Crash.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}

/// <summary>
/// Reached from the graph-events node when it is enabled; starts the wait for the player airplane.
/// </summary>
void Relay_uScriptEnable_6()
{
   if ( relayCallCount++ < MaxRelayCallCount )
   {
      if ( CheckDebugBreak( "a067dd80-c6b6-4c30-84d0-b435953916e2", "Graph_Events", Relay_uScriptEnable_6) )
      {
         return;
      }

      Relay_In_9();
   }
   else
   {
      uScriptDebug.Log( "Possible infinite loop detected in uScript Component_MissionFailAfterGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}

/// <summary>
/// Disable and destroy notifications stop after the breakpoint check; no node is wired after them.
/// </summary>
void Relay_uScriptDisable_6()
{
   if ( relayCallCount++ < MaxRelayCallCount )
   {
      if ( CheckDebugBreak( "a067dd80-c6b6-4c30-84d0-b435953916e2", "Graph_Events", Relay_uScriptDisable_6) )
      {
         return;
      }
   }
   else
   {
      uScriptDebug.Log( "Possible infinite loop detected in uScript Component_MissionFailAfterGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}

void Relay_uScriptDestroy_6()
{
   if ( relayCallCount++ < MaxRelayCallCount )
   {
      if ( CheckDebugBreak( "a067dd80-c6b6-4c30-84d0-b435953916e2", "Graph_Events", Relay_uScriptDestroy_6) )
      {
         return;
      }
   }
   else
   {
      uScriptDebug.Log( "Possible infinite loop detected in uScript Component_MissionFailAfterGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}

/// <summary>
/// Shows the fail message using FailInformationKey and FailShortInformationKey. The value arrays
/// passed are empty and both sound and popup flags are false. Mission fail follows only if the node
/// reports Out.
/// </summary>
void Relay_In_7()
{
   if ( relayCallCount++ < MaxRelayCallCount )
   {
      if ( CheckDebugBreak( "871d80e3-7490-4240-a9ef-c9c802e4f302", "Show_Player_Information", Relay_In_7) )
      {
         return;
      }
      logic_uScriptAct_ShowPlayerInformation_playerMessageKey_7 = FailInformationKey;
      logic_uScriptAct_ShowPlayerInformation_lastMessageKey_7 = FailShortInformationKey;

      logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_7.In(logic_uScriptAct_ShowPlayerInformation_playerMessageKey_7, logic_uScriptAct_ShowPlayerInformation_playerMessageValues_7, logic_uScriptAct_ShowPlayerInformation_lastMessageKey_7, logic_uScriptAct_ShowPlayerInformation_lastMessageValues_7, logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_7, logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_7);
      bool test;
      test = logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_7.Out;

      if (test)
      {
         Relay_In_13();
      }
   }
   else
   {
      uScriptDebug.Log( "Possible infinite loop detected in uScript Component_MissionFailAfterGraphEnable.uscript at Show Player Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}

/// <summary>
/// Timer finished: move on to the crash check. This relay and Relay_In_8 share the same node id, so
/// one breakpoint on that node stops both its start and its finish.
/// </summary>
void Relay_AfterDelay_8()
{
   if ( relayCallCount++ < MaxRelayCallCount )
   {
      if ( CheckDebugBreak( "205c6855-adaa-42d0-bf17-718352205f2f", "Wait_Time", Relay_AfterDelay_8) )
      {
         return;
      }

      Relay_In_5();
   }
   else
   {
      uScriptDebug.Log( "Possible infinite loop detected in uScript Component_MissionFailAfterGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}

/// <summary>
/// Starts the timer with DelayAfterGraphEnable and UseUnscaledDeltaTime. The chain then waits for
/// AfterDelay, which is raised while Update ticks the node.
/// </summary>
void Relay_In_8()
{
   if ( relayCallCount++ < MaxRelayCallCount )
   {
      if ( CheckDebugBreak( "205c6855-adaa-42d0-bf17-718352205f2f", "Wait_Time", Relay_In_8) )
      {
         return;
      }
      logic_uScriptAct_WaitTime_delay_8 = DelayAfterGraphEnable;
      logic_uScriptAct_WaitTime_useUnscaledDeltaTime_8 = UseUnscaledDeltaTime;

      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_8.In(logic_uScriptAct_WaitTime_delay_8, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_8);
   }
   else
   {
      uScriptDebug.Log( "Possible infinite loop detected in uScript Component_MissionFailAfterGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}

/// <summary>
/// The airplane now exists; fetch its controller.
/// </summary>
void Relay_OnPlayerAirplaneExist_9()
{
   if ( relayCallCount++ < MaxRelayCallCount )
   {
      if ( CheckDebugBreak( "73b3c4cb-a375-430d-a70a-477f54ddc408", "Wait_For_Player_Airplane", Relay_OnPlayerAirplaneExist_9) )
      {
         return;
      }

      Relay_In_10();
   }
   else
   {
      uScriptDebug.Log( "Possible infinite loop detected in uScript Component_MissionFailAfterGraphEnable.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}

/// <summary>
/// Starts waiting for the player airplane; the chain continues only when OnPlayerAirplaneExist
/// fires from a later Update tick.
/// </summary>
void Relay_In_9()
{
   if ( relayCallCount++ < MaxRelayCallCount )
   {
      if ( CheckDebugBreak( "73b3c4cb-a375-430d-a70a-477f54ddc408", "Wait_For_Player_Airplane", Relay_In_9) )
      {
         return;
      }

      logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_9.In();
   }
   else
   {
      uScriptDebug.Log( "Possible infinite loop detected in uScript Component_MissionFailAfterGraphEnable.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}

/// <summary>
/// Fetches the player airplane and stores the controller in two fields.
/// local_PlayerAirplaneController_AirplaneController is the one Relay_In_5 later checks, and
/// local_4_AirplaneController is only reported to the editor. The timer starts only when the node
/// reports Out.
/// </summary>
void Relay_In_10()
{
   if ( relayCallCount++ < MaxRelayCallCount )
   {
      if ( CheckDebugBreak( "9128a03d-59e5-4846-8a85-0e698c1152a9", "Get_Player_Airplane", Relay_In_10) )
      {
         return;
      }

      logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_10.In(out logic_uScriptAct_GetPlayerAirplane_airplaneController_10, out logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_10);
       local_4_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_10;
       local_PlayerAirplaneController_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_10;

      bool test;
      test = logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_10.Out;

      if (test)
      {
         Relay_In_8();
      }

   }
   else
   {
      uScriptDebug.Log( "Possible infinite loop detected in uScript Component_MissionFailAfterGraphEnable.uscript at Get Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}

/// <summary>
/// Final step, reached by both branches of Relay_In_1: passes LevelToLoadAfterFail to the
/// mission-fail node, which Update keeps ticking.
/// </summary>
void Relay_In_13()
{
   if ( relayCallCount++ < MaxRelayCallCount )
   {
      if ( CheckDebugBreak( "c8cd3c95-b0a5-414e-9e4c-3300c9c43870", "Mission_Fail", Relay_In_13) )
      {
         return;
      }
      logic_uScriptAct_MissionFail_levelToLoad_13 = LevelToLoadAfterFail;

      logic_uScriptAct_MissionFail_uScriptAct_MissionFail_13.In(logic_uScriptAct_MissionFail_levelToLoad_13);

   }
   else
   {
      uScriptDebug.Log( "Possible infinite loop detected in uScript Component_MissionFailAfterGraphEnable.uscript at Mission Fail.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}

/// <summary>
/// Reports each inspector value and each stored controller to the master component twice: once
/// under the file-qualified name and once under the node's id.
/// </summary>
private void UpdateEditorValues()
{
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterGraphEnable.uscript:DelayAfterGraphEnable", DelayAfterGraphEnable);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("03ca15a3-b795-40cf-818e-ebdb530ab4e5", DelayAfterGraphEnable);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterGraphEnable.uscript:LevelToLoadAfterFail", LevelToLoadAfterFail);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("a1868dfd-2751-4d8a-9b43-9ca965721a16", LevelToLoadAfterFail);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterGraphEnable.uscript:FailInformationKey", FailInformationKey);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6287faf2-75ae-4fe0-acf6-98a4a9ab480d", FailInformationKey);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterGraphEnable.uscript:4", local_4_AirplaneController);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("9171c211-3c05-46f0-b869-7456b60cf163", local_4_AirplaneController);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterGraphEnable.uscript:ShowFailInformation", ShowFailInformation);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("d259c1e6-7f0d-4ca4-af8a-d5a2d5bf4b65", ShowFailInformation);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterGraphEnable.uscript:PlayerAirplaneController", local_PlayerAirplaneController_AirplaneController);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("582d358e-b698-4849-ae5f-59fc11d11d9c", local_PlayerAirplaneController_AirplaneController);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterGraphEnable.uscript:FailShortInformationKey", FailShortInformationKey);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("9c0c8222-af10-40d0-a5c6-590248c0690f", FailShortInformationKey);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MissionFailAfterGraphEnable.uscript:UseUnscaledDeltaTime", UseUnscaledDeltaTime);
uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b0ad1b15-bb81-4840-b515-d0acc06f3326", UseUnscaledDeltaTime);
}

/// <summary>
/// Returns true when the calling relay must stop. If the editor is already paused at a breakpoint,
/// every relay stops. Trace for a relay whose id has a breakpoint: on the first call,
/// CurrentBreakpoint is set to that id, the relay is stored, the editor pauses, and true is
/// returned. On the next Update the relay runs again; this time CurrentBreakpoint matches the id,
/// so it is cleared and false lets the relay proceed. Each pass also increments relayCallCount.
/// </summary>
bool CheckDebugBreak(string guid, string name, ContinueExecution method)
{
   if (true == m_Breakpoint) return true;

   if (true == uScript_MasterComponent.FindBreakpoint(guid))
   {
      if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
      {
         uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
      }
      else
      {
         uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
         UpdateEditorValues();
         UnityEngine.Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + "");
         UnityEngine.Debug.Break();
         m_ContinueExecution = new ContinueExecution(method);
         m_Breakpoint = true;
         return true;
      }
   }
   return false;
}
   /// <summary>
   /// Per-frame recursion limit. A full pass after the timer fires uses five relays (AfterDelay_8,
   /// In_5, In_1, In_7, In_13), which is far below 1000.
   /// </summary>
   const int MaxRelayCallCount = 1000;
   /// <summary>
   /// A relay stored by CheckDebugBreak and replayed from Update.
   /// </summary>
   private delegate void ContinueExecution();

   private int relayCallCount = 0;
   /// <summary>
   /// Per-node inputs and outputs; each relay fills a node's inputs here just before calling that
   /// node's In method.
   /// </summary>
   private bool logic_uScriptCon_CompareBool_True_1 = true;
   private bool logic_uScriptCon_CompareBool_False_1 = true;
   private bool logic_uScriptCon_CompareBool_Bool_1 = default(System.Boolean);
   private bool logic_uScriptAct_CheckAirplaneCrash_IsCrashed_5 = true;
   private bool logic_uScriptAct_CheckAirplaneCrash_IsntCrashed_5 = true;
   private AirplaneController logic_uScriptAct_CheckAirplaneCrash_airplaneController_5;
   private bool logic_uScriptAct_ShowPlayerInformation_Out_7 = true;
   private string logic_uScriptAct_ShowPlayerInformation_playerMessageKey_7 = string.Empty;
   /// <summary>
   /// Empty arrays rather than null are passed as message values to the show-information node.
   /// </summary>
   private string[] logic_uScriptAct_ShowPlayerInformation_playerMessageValues_7 = new string[]{};
   private bool logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_7 = (bool)false;
   private bool logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_7 = (bool)false;
   private string logic_uScriptAct_ShowPlayerInformation_lastMessageKey_7 = string.Empty;
   private string[] logic_uScriptAct_ShowPlayerInformation_lastMessageValues_7 = new string[]{};
   private bool logic_uScriptAct_WaitTime_Immediate_8 = true;
   private float logic_uScriptAct_WaitTime_delay_8 = (float)0;
   /// <summary>
   /// Overwritten from the public UseUnscaledDeltaTime in Relay_In_8 before each use, so this
   /// default of false is not what the timer gets.
   /// </summary>
   private bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_8 = (bool)false;
   private bool logic_uScriptAct_WaitForPlayerAirplane_Immediate_9 = true;
   private bool logic_uScriptAct_GetPlayerAirplane_Out_10 = true;
   private AirplaneController logic_uScriptAct_GetPlayerAirplane_airplaneController_10;
   private UnityEngine.GameObject logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_10;
   private LevelSettings.AllLevels logic_uScriptAct_MissionFail_levelToLoad_13;
   private bool logic_uScriptAct_MissionFail_Out_13 = true;

   /// <summary>
   /// Each node instance is created along with the component and lives as long as it does;
   /// SetParent, Awake and OnDestroy all act on these same instances.
   /// </summary>
   private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_1 = new uScriptCon_CompareBool();

   private uScriptAct_CheckAirplaneCrash logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_5 = new uScriptAct_CheckAirplaneCrash();

   private uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_6 = new uScript_GraphEvents();
   private uScriptAct_ShowPlayerInformation logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_7 = new uScriptAct_ShowPlayerInformation();
   private uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_8 = new uScriptAct_WaitTime();
   private uScriptAct_WaitForPlayerAirplane logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_9 = new uScriptAct_WaitForPlayerAirplane();

   private uScriptAct_GetPlayerAirplane logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_10 = new uScriptAct_GetPlayerAirplane();

   private uScriptAct_MissionFail logic_uScriptAct_MissionFail_uScriptAct_MissionFail_13 = new uScriptAct_MissionFail();
   private UnityEngine.GameObject parentGameObject = null;







	/// <summary>
	/// Gives every node the same owning GameObject.
	/// </summary>
	public override void SetParent(UnityEngine.GameObject g)
	{
      parentGameObject = g;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_1.SetParent(g);
      logic_uScriptAct_CheckAirplaneCrash_uScriptAct_CheckAirplaneCrash_5.SetParent(g);
      logic_uScript_GraphEvents_uScript_GraphEvents_6.SetParent(g);
      logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_7.SetParent(g);
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_8.SetParent(g);
      logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_9.SetParent(g);
      logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_10.SetParent(g);
      logic_uScriptAct_MissionFail_uScriptAct_MissionFail_13.SetParent(g);
}
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// True while execution is paused at a breakpoint; while it is set, every relay returns early in
   /// CheckDebugBreak until Update clears it.
   /// </summary>
   private bool m_Breakpoint;
   /// <summary>
   /// Multiline(3) shows this key as a three-line text box in the inspector; it is passed to the
   /// show-information node as its player message key.
   /// </summary>
   [UnityEngine.MultilineAttribute(3)]
   public string FailInformationKey = string.Empty;
   [UnityEngine.MultilineAttribute(3)]
   public string FailShortInformationKey = string.Empty;
   /// <summary>
   /// Passed to the WaitTime node as its delay, counted from the point the player airplane has been
   /// found.
   /// </summary>
   public float DelayAfterGraphEnable = (float)0;
   public bool UseUnscaledDeltaTime = (bool)true;
   /// <summary>
   /// Main menu by default; this is the level handed to the mission-fail node.
   /// </summary>
   public LevelSettings.AllLevels LevelToLoadAfterFail = LevelSettings.AllLevels.Level_101_MainMenu;
   private AirplaneController local_4_AirplaneController = default(AirplaneController);
   private AirplaneController local_PlayerAirplaneController_AirplaneController = default(AirplaneController);
   /// <summary>
   /// Selects the branch in Relay_In_1: false fails the mission without showing a message.
   /// </summary>
   public bool ShowFailInformation = (bool)false;
}
