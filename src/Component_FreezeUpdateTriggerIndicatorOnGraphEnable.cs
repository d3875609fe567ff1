/*
 * Runs the freeze-update-trigger-indicator action a set delay after the graph is enabled. Awake
 * subscribes to the graph-events node's enable, disable and destroy events and to the wait node's
 * AfterDelay event. OnEnable, OnDisable and OnDestroy pass the component's lifecycle calls on to
 * the graph-events node. The enable path reaches Relay_In_2, which copies the delay and time-scale
 * flag into the wait node and starts it. Update drives the wait node each frame, and AfterDelay
 * leads to Relay_In_3. Disable and destroy only check for breakpoints. Relay steps share a
 * breakpoint check and a 1000-call cap per frame.
 */
using System;
using UnityEngine;
using System.Xml.Serialization;

[Serializable]
[FriendlyName("Untitled","")]
[NodePath("Graphs")]
public class Component_FreezeUpdateTriggerIndicatorOnGraphEnable : uScriptLogic
{
   
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   
   /// <summary>
   /// Set true in OnEnable and Start and false in OnDisable; SyncEventListeners has no body here,
   /// so the flag changes no subscriptions.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   
   /// <summary>
   /// Seconds handed to the wait node each time the enable path runs.
   /// </summary>
   public float DelayAfterGraphEnable; // Declared 1 editor accesible nodes.
   /// <summary>
   /// Handed to the wait node to choose unscaled rather than scaled frame time.
   /// </summary>
   public bool UseUnscaledDeltaTime = true; // Declared 1 editor accesible nodes.
   uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_1 = new uScript_GraphEvents( );
   uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_2 = new uScriptAct_WaitTime( );
   bool logic_uScriptAct_WaitTime_Immediate_2 = true;
   /// <summary>
   /// Staging copies refreshed from the public fields in Relay_In_2, so an edit to those fields
   /// affects only the next wait that starts.
   /// </summary>
   float logic_uScriptAct_WaitTime_delay_2 = (float)0;
   bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_2 = (bool)true;
   uScriptAct_FreezeUpdateTriggerIndicator logic_uScriptAct_FreezeUpdateTriggerIndicator_uScriptAct_FreezeUpdateTriggerIndicator_3 = new uScriptAct_FreezeUpdateTriggerIndicator( );
   bool logic_uScriptAct_FreezeUpdateTriggerIndicator_Out_3 = true;
   
   private void SyncUnityHooks() {
      SyncEventListeners();
   }
   
   private void RegisterForUnityHooks() {
      SyncEventListeners();
   }
   
   /// <summary>
   /// Empty because this graph uses no relay-component events; lifecycle events arrive through the
   /// graph-events node instead.
   /// </summary>
   private void SyncEventListeners() {
   }
   
   private void UnregisterEventListeners() {
   }
   
   public override void SetParent(UnityEngine.GameObject g) {
      parentGameObject = g;
      logic_uScript_GraphEvents_uScript_GraphEvents_1.SetParent(g);
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_2.SetParent(g);
      logic_uScriptAct_FreezeUpdateTriggerIndicator_uScriptAct_FreezeUpdateTriggerIndicator_3.SetParent(g);
   }
   /// <summary>
   /// Handlers are added once here and removed in OnDestroy, so they stay attached for the
   /// component's whole life, including disabled periods.
   /// </summary>
   public void Awake() {
      logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_1);
      logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_1);
      logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_1);
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_2.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_2);
   }
   
   public void Start() {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   /// <summary>
   /// The Awake subscriptions already exist when the enable call is passed on, so the enable event
   /// can reach Relay_uScriptEnable_1.
   /// </summary>
   public void OnEnable() {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
      logic_uScript_GraphEvents_uScript_GraphEvents_1.OnEnable();
   }
   public void OnDisable() {
      logic_uScript_GraphEvents_uScript_GraphEvents_1.OnDisable();
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   /// <summary>
   /// A stored breakpoint step returns early, so the wait node does not advance in that frame. The
   /// counter reset allows 1000 relay calls per frame.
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
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_2.Update();
   }
   
   /// <summary>
   /// Passes destroy on to the graph-events node before removing the four handlers, so its destroy
   /// event can still reach Relay_uScriptDestroy_1.
   /// </summary>
   public void OnDestroy() {
      logic_uScript_GraphEvents_uScript_GraphEvents_1.OnDestroy();
      logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_1);
      logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_1);
      logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_1);
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_2.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_2);
   }
   
   private void uScript_GraphEvents_uScriptEnable_1(object o, System.EventArgs e) {
      Relay_uScriptEnable_1();
   }
   
   private void uScript_GraphEvents_uScriptDisable_1(object o, System.EventArgs e) {
      Relay_uScriptDisable_1();
   }
   
   private void uScript_GraphEvents_uScriptDestroy_1(object o, System.EventArgs e) {
      Relay_uScriptDestroy_1();
   }
   
   private void uScriptAct_WaitTime_AfterDelay_2(object o, System.EventArgs e) {
      Relay_AfterDelay_2();
   }
   
   /// <summary>
   /// Only the enable output continues the graph, starting the wait; the counter goes up by one
   /// here and one in Relay_In_2.
   /// </summary>
   private void Relay_uScriptEnable_1() {
      if (relayCallCount++ < 1000) {
         if (CheckDebugBreak("a060e15c-1c6e-4621-bcb2-6654230e6a81", "Graph_Events", Relay_uScriptEnable_1)) return;
         Relay_In_2();
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_FreezeUpdateTriggerIndicatorOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   /// <summary>
   /// Disable and destroy outputs lead nowhere; they only count toward the cap and check for a
   /// breakpoint.
   /// </summary>
   private void Relay_uScriptDisable_1() {
      if (relayCallCount++ < 1000) {
         if (CheckDebugBreak("a060e15c-1c6e-4621-bcb2-6654230e6a81", "Graph_Events", Relay_uScriptDisable_1)) return;
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_FreezeUpdateTriggerIndicatorOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   private void Relay_uScriptDestroy_1() {
      if (relayCallCount++ < 1000) {
         if (CheckDebugBreak("a060e15c-1c6e-4621-bcb2-6654230e6a81", "Graph_Events", Relay_uScriptDestroy_1)) return;
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_FreezeUpdateTriggerIndicatorOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   /// <summary>
   /// Fired by the wait node once its delay has passed during the Update calls, leading to the
   /// freeze action.
   /// </summary>
   private void Relay_AfterDelay_2() {
      if (relayCallCount++ < 1000) {
         if (CheckDebugBreak("9501e4b3-1499-4030-a067-a9f4d8f2826a", "Wait_Time", Relay_AfterDelay_2)) return;
         Relay_In_3();
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_FreezeUpdateTriggerIndicatorOnGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   /// <summary>
   /// Copies both public values into the staging fields before starting the wait, so the values
   /// current at enable time are used.
   /// </summary>
   private void Relay_In_2() {
      if (relayCallCount++ < 1000) {
         if (CheckDebugBreak("9501e4b3-1499-4030-a067-a9f4d8f2826a", "Wait_Time", Relay_In_2)) return;
         logic_uScriptAct_WaitTime_delay_2 = DelayAfterGraphEnable;
         logic_uScriptAct_WaitTime_useUnscaledDeltaTime_2 = UseUnscaledDeltaTime;
         logic_uScriptAct_WaitTime_uScriptAct_WaitTime_2.In(logic_uScriptAct_WaitTime_delay_2, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_2);
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_FreezeUpdateTriggerIndicatorOnGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   private void Relay_In_3() {
      if (relayCallCount++ < 1000) {
         if (CheckDebugBreak("9a2b0077-ada0-421b-be9e-f80750240e99", "Freeze_Update_Trigger_Indicator", Relay_In_3)) return;
         logic_uScriptAct_FreezeUpdateTriggerIndicator_uScriptAct_FreezeUpdateTriggerIndicator_3.In();
      } else {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_FreezeUpdateTriggerIndicatorOnGraphEnable.uscript at Freeze Update Trigger Indicator.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   /// <summary>
   /// Publishes both public values to the master component under a name key and an identifier key,
   /// every Update and whenever a break is hit.
   /// </summary>
   private void UpdateEditorValues() {
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "Component_FreezeUpdateTriggerIndicatorOnGraphEnable.uscript:DelayAfterGraphEnable", DelayAfterGraphEnable );
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "565869a7-f276-4d5d-a3dc-a7b1a84ff310", DelayAfterGraphEnable );
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "Component_FreezeUpdateTriggerIndicatorOnGraphEnable.uscript:UseUnscaledDeltaTime", UseUnscaledDeltaTime );
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "d184e4a1-5bfb-41b1-bc30-13113e9dba1a", UseUnscaledDeltaTime );
   }
   
   private delegate void ContinueExecution();
   private ContinueExecution m_ContinueExecution = null;
   
   private bool m_Breakpoint = false;
   private const int MaxRelayCallCount = 1000;
   private int relayCallCount = 0;
   /// <summary>
   /// Returns true to halt the step. An identifier with a breakpoint that equals CurrentBreakpoint
   /// has just been resumed and may run. Any other breakpoint pauses the editor and stores the step
   /// for Update to call.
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
