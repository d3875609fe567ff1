/*
 * Logs the current mission time on each update event relayed from the latest uScript master
 * object, but only while ShowCurrentMissionTime is true. SyncEventListeners finds that master,
 * adds a uScript_Update relay component if it lacks one, and subscribes to its update, late-update
 * and fixed-update events. Only the update event continues: Relay_In_0 feeds the flag into the
 * boolean compare node, and its True output calls the mission-time log node. Every relay step
 * first asks CheckDebugBreak, which can pause the editor and store the step for Update to resume.
 * relayCallCount caps chained relay calls at 1000 and logs a warning instead of running.
 */
using System;
using UnityEngine;
using System.Xml.Serialization;

[Serializable]
[FriendlyName("Untitled","")]
[NodePath("Graphs")]
public class Component_DebugLogCurrentMissionTime : uScriptLogic
{
   
   /// <summary>
   /// Set by SetParent, which also hands the same object to both logic nodes so they act on the
   /// same owner.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   
   /// <summary>
   /// True after OnEnable or Start and false after OnDisable; SyncEventListeners subscribes only
   /// while this is false or no master is recorded, so Update does not add the handlers again every
   /// frame.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   /// <summary>
   /// Read on every relayed update; when false the compare node takes its False output, which leads
   /// nowhere, so nothing is logged.
   /// </summary>
   public bool ShowCurrentMissionTime = true;
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_0 = new uScriptCon_CompareBool( );
   bool logic_uScriptCon_CompareBool_True_0 = true;
   /// <summary>
   /// Staging copy of ShowCurrentMissionTime, refreshed just before each call to the compare node.
   /// </summary>
   bool logic_uScriptCon_CompareBool_Bool_0 = false;
   bool logic_uScriptCon_CompareBool_False_0 = true;
   uScriptAct_DebugLogCurrentMissionTime logic_uScriptAct_DebugLogCurrentMissionTime_uScriptAct_DebugLogCurrentMissionTime_2 = new uScriptAct_DebugLogCurrentMissionTime( );
   bool logic_uScriptAct_DebugLogCurrentMissionTime_Out_2 = true;
   /// <summary>
   /// Master GameObject whose relay component supplies the events; while it stays null,
   /// SyncEventListeners retries the lookup on every Update.
   /// </summary>
   UnityEngine.GameObject event_UnityEngine_GameObject_Instance_5 = default(UnityEngine.GameObject);
   
   private void SyncUnityHooks() {
      SyncEventListeners();
   }
   
   private void RegisterForUnityHooks() {
      SyncEventListeners();
   }
   
   private void SyncEventListeners() {
      if (null == event_UnityEngine_GameObject_Instance_5 || !m_RegisteredForEvents) {
         // Re-read from LatestMaster each time this branch runs, so a newer master is picked up
         // only on re-registration.
         event_UnityEngine_GameObject_Instance_5 = uScript_MasterComponent.LatestMaster;
         uScript_Update RelayComponent_in_event_UnityEngine_GameObject_Instance_5 = null;
         if (null != event_UnityEngine_GameObject_Instance_5) {
            RelayComponent_in_event_UnityEngine_GameObject_Instance_5 = event_UnityEngine_GameObject_Instance_5.GetComponent<uScript_Update>();
            // The relay is added when missing, so there is always a component to subscribe to once
            // a master exists.
            if (null == RelayComponent_in_event_UnityEngine_GameObject_Instance_5)
                {
               RelayComponent_in_event_UnityEngine_GameObject_Instance_5 = (uScript_Update)event_UnityEngine_GameObject_Instance_5.AddComponent<uScript_Update>();
            }
         }
         if (null != RelayComponent_in_event_UnityEngine_GameObject_Instance_5) {
            RelayComponent_in_event_UnityEngine_GameObject_Instance_5.OnUpdate += new uScript_Update.uScriptEventHandler(Instance_OnUpdate_5);
            RelayComponent_in_event_UnityEngine_GameObject_Instance_5.OnLateUpdate += new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_5);
            RelayComponent_in_event_UnityEngine_GameObject_Instance_5.OnFixedUpdate += new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_5);
         }
      }
   }
   
   /// <summary>
   /// Removes the three handlers by building delegates for the same methods, which the removal
   /// matches; does nothing if no master was recorded or its relay component is gone.
   /// </summary>
   private void UnregisterEventListeners() {
      if (null != event_UnityEngine_GameObject_Instance_5) {
         uScript_Update updateComponent = event_UnityEngine_GameObject_Instance_5.GetComponent<uScript_Update>();
         if (null != updateComponent) {
            updateComponent.OnUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnUpdate_5);
            updateComponent.OnLateUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_5);
            updateComponent.OnFixedUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_5);
         }
      }
   }
   
   public override void SetParent(UnityEngine.GameObject g) {
      parentGameObject = g;
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_0.SetParent(g);
      logic_uScriptAct_DebugLogCurrentMissionTime_uScriptAct_DebugLogCurrentMissionTime_2.SetParent(g);
   }
   public void Awake() {}
   
   public void Start() {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   public void OnEnable() {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// Clearing the flag makes the next OnEnable or Update subscribe again.
   /// </summary>
   public void OnDisable() {
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   /// <summary>
   /// Resetting the counter only while it is under 1000 limits each frame to 1000 relay calls. When
   /// a breakpoint has stored a step, Update clears the break state and runs that step instead of
   /// refreshing values this frame.
   /// </summary>
   public void Update() {
      if (relayCallCount < 1000) relayCallCount = 0;
      if (m_ContinueExecution != null) {
         ContinueExecution method = m_ContinueExecution;
         m_ContinueExecution = null;
         m_Breakpoint = false;
         method();
         return;
      }
      UpdateEditorValues();
      SyncEventListeners();
   }
   
   public void OnDestroy() {}
   
   /// <summary>
   /// Each relayed event resets the counter first, so its chain gets its own budget: Relay_In_0
   /// then Relay_In_2 leave the count at 2.
   /// </summary>
   private void Instance_OnUpdate_5(object o, System.EventArgs e) {
      if (relayCallCount < 1000) relayCallCount = 0;
      Relay_OnUpdate_5();
   }
   
   private void Instance_OnLateUpdate_5(object o, System.EventArgs e) {
      if (relayCallCount < 1000) relayCallCount = 0;
      Relay_OnLateUpdate_5();
   }
   
   private void Instance_OnFixedUpdate_5(object o, System.EventArgs e) {
      if (relayCallCount < 1000) relayCallCount = 0;
      Relay_OnFixedUpdate_5();
   }
   
   /// <summary>
   /// Each call counts toward the cap before doing any work; the log node runs only when the
   /// compare node reports True.
   /// </summary>
   private void Relay_In_0() {
      if (relayCallCount++ < 1000) {
         if (CheckDebugBreak("c3df1650-c11b-4854-b145-622f47e7a255", "Compare_Bool", Relay_In_0)) return;
         logic_uScriptCon_CompareBool_Bool_0 = ShowCurrentMissionTime;
         logic_uScriptCon_CompareBool_uScriptCon_CompareBool_0.In(logic_uScriptCon_CompareBool_Bool_0);
         if (logic_uScriptCon_CompareBool_uScriptCon_CompareBool_0.True) {
            Relay_In_2();
         }
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_DebugLogCurrentMissionTime.uscript at Compare Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   private void Relay_In_2() {
      if (relayCallCount++ < 1000) {
         if (CheckDebugBreak("f1cec55f-2627-4195-b13e-17f1857486a4", "Debug_Log_Current_Mission_Time", Relay_In_2)) return;
         logic_uScriptAct_DebugLogCurrentMissionTime_uScriptAct_DebugLogCurrentMissionTime_2.In();
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_DebugLogCurrentMissionTime.uscript at Debug Log Current Mission Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   private void Relay_OnUpdate_5() {
      if (CheckDebugBreak("41b71216-ba68-4606-8cb0-438666ac7b16", "Global_Update", Relay_OnUpdate_5)) return;
      Relay_In_0();
   }
   
   /// <summary>
   /// Late and fixed update events only check for a breakpoint on the event node; no node follows
   /// them.
   /// </summary>
   private void Relay_OnLateUpdate_5() {
      if (CheckDebugBreak("41b71216-ba68-4606-8cb0-438666ac7b16", "Global_Update", Relay_OnLateUpdate_5)) return;
   }
   
   private void Relay_OnFixedUpdate_5() {
      if (CheckDebugBreak("41b71216-ba68-4606-8cb0-438666ac7b16", "Global_Update", Relay_OnFixedUpdate_5)) return;
   }
   
   /// <summary>
   /// Publishes the toggle to the master component under both a name key and an identifier key,
   /// every Update and whenever a break is hit.
   /// </summary>
   private void UpdateEditorValues() {
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "Component_DebugLogCurrentMissionTime.uscript:ShowCurrentMissionTime", ShowCurrentMissionTime );
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "36eb483a-674c-41da-9d6d-453cec868c48", ShowCurrentMissionTime );
   }
   
   private delegate void ContinueExecution();
   private ContinueExecution m_ContinueExecution = null;
   
   private bool m_Breakpoint = false;
   private const int MaxRelayCallCount = 1000;
   private int relayCallCount = 0;
   /// <summary>
   /// Returns true to halt the current step. While a break is pending every step halts. A step with
   /// a breakpoint whose identifier equals CurrentBreakpoint has just been resumed, so the mark is
   /// cleared and the step runs. Otherwise the identifier is recorded, the editor paused, and the
   /// step stored for Update. Example: the first hit sets CurrentBreakpoint and pauses; the next
   /// Update calls the stored step, which finds the match, clears it and proceeds.
   /// </summary>
   private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
   {
      if (m_Breakpoint) return true;
      if (uScript_MasterComponent.FindBreakpoint(guid)) {
         if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid) {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         } else {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            UpdateEditorValues();
            Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + "");
            Debug.Break();
            m_ContinueExecution = new ContinueExecution(method);
            m_Breakpoint = true;
            return true;
         }
      }
      return false;
   }
}
