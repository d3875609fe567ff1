/*
 * Shows a success medal popup some time after the graph is enabled. Awake subscribes handlers to
 * the graph-events node's enable, disable and destroy events and to the wait node's AfterDelay
 * event. The enable path runs Relay_In_1, which starts the wait with DelayAfterGraphEnable and
 * UseUnscaledDeltaTime. Update ticks the wait node until AfterDelay leads to Relay_In_4, which
 * shows the popup for PopupDisplayTime. Every relay shares relayCallCount, an editor-breakpoint
 * pause, and a stored continuation that Update resumes.
 */
using System;
using UnityEngine;

[NodePath("Graphs")]
[FriendlyName("Untitled","")]
[System.Serializable]
public class Component_ShowGoodPopupOnGraphEnable : uScriptLogic
{
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// Set true by Start and OnEnable and false by OnDisable.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Copied into the wait node's delay each time Relay_In_1 runs, so a change takes effect on the
   /// next graph enable.
   /// </summary>
   public float DelayAfterGraphEnable = 0.0f;
   /// <summary>
   /// Copied into the popup node's display time in Relay_In_4 just before the popup is shown.
   /// </summary>
   public float PopupDisplayTime = 3.0f;
   /// <summary>
   /// Passed to the wait node together with the delay in Relay_In_1.
   /// </summary>
   public bool UseUnscaledDeltaTime = true;

   // Variables
   private uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_0 = new uScript_GraphEvents();
   /// <summary>
   /// These node inputs only hold their starting values; the relays overwrite them from the public
   /// fields before each call.
   /// </summary>
   private float logic_uScriptAct_WaitTime_delay_1 = (float)0.0;
   private bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_1 = (bool)true;
   private uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1 = new uScriptAct_WaitTime( );
   private bool logic_uScriptAct_WaitTime_Immediate_1 = (bool)true;
   private float logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_4 = (float)3;
   private uScriptAct_ShowSuccessMedalPopUp logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_4 = new uScriptAct_ShowSuccessMedalPopUp( );
   private bool logic_uScriptAct_ShowSuccessMedalPopUp_Out_4 = true;

   // Functions

   public override void SetParent(GameObject g)
   {
      // The same GameObject is handed to every node, so all of them act on one parent.
      parentGameObject = g;
      logic_uScript_GraphEvents_uScript_GraphEvents_0.SetParent(g);
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1.SetParent(g);
      logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_4.SetParent(g);
}
   
   void SyncUnityHooks()
   {
      SyncEventListeners();
   }
   
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
   }
   
   void SyncEventListeners()
   {
   }
   
   void UnregisterEventListeners()
   {
   }
   
   public void Awake()
   {
      {
         {
            logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_0);
            logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_0);
            logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_0);
            logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_1);
         }
      }
   }
   
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
      {
         {
            // Forwards Unity's enable to the graph-events node.
            logic_uScript_GraphEvents_uScript_GraphEvents_0.OnEnable();
         }
      }
   }

   public void OnDisable()
   {
      {
         {
            logic_uScript_GraphEvents_uScript_GraphEvents_0.OnDisable();
         }
      }
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   
   public void Update()
   {
      // Resets the per-frame relay budget only while the count is still under the limit. Within
      // one frame, up to 1000 relay calls pass.
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      // A relay paused at a breakpoint resumes here. The continuation and m_Breakpoint are cleared
      // before the call, so CheckDebugBreak inside it does not return true at once. The frame then
      // ends without ticking the wait node.
      if (m_ContinueExecution != null)
      {
         ContinueExecution method = m_ContinueExecution;
         m_ContinueExecution = null;
         m_Breakpoint = false;
         method();
         return;
      }
      UpdateEditorValues();
      SyncEventListeners();
      // Ticking the wait node each frame lets AfterDelay eventually fire, which leads on to the
      // popup.
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1.Update();
   }
   
   public void OnDestroy()
   {
      {
         {
            // The destroy is forwarded before the handlers are removed, so the node's destroy
            // event can still reach Relay_uScriptDestroy_0.
            logic_uScript_GraphEvents_uScript_GraphEvents_0.OnDestroy();
         }
      }
      {
         // Removing a newly created delegate works because delegate removal matches on target and
         // method, so this undoes the subscription made in Awake.
         logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_0);
         logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_0);
         logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_0);
         logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_1);
      }
   }

   void uScript_GraphEvents_uScriptEnable_0(object o, System.EventArgs e)
   {
      Relay_uScriptEnable_0();
   }

   void uScript_GraphEvents_uScriptDisable_0(object o, System.EventArgs e)
   {
      Relay_uScriptDisable_0();
   }

   void uScript_GraphEvents_uScriptDestroy_0(object o, System.EventArgs e)
   {
      Relay_uScriptDestroy_0();
   }

   void uScriptAct_WaitTime_AfterDelay_1(object o, System.EventArgs e)
   {
      Relay_AfterDelay_1();
   }

   void Relay_uScriptEnable_0()
   {
      // The post-increment compares the old value. At 999 the check passes and the count becomes
      // 1000, and the next relay in that frame logs the loop error instead.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         // A true result stops the relay here. It reruns later from Update through the stored
         // continuation.
         if (CheckDebugBreak("056afd50-0897-438a-8c96-030e9d976b64", "Graph_Events", new ContinueExecution(Relay_uScriptEnable_0))) return;
         Relay_In_1();
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowGoodPopupOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }

   void Relay_uScriptDisable_0()
   {
      // The disable and destroy relays lead to no other node. They only spend budget and check for
      // a breakpoint.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("056afd50-0897-438a-8c96-030e9d976b64", "Graph_Events", new ContinueExecution(Relay_uScriptDisable_0))) return;
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowGoodPopupOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }

   void Relay_uScriptDestroy_0()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("056afd50-0897-438a-8c96-030e9d976b64", "Graph_Events", new ContinueExecution(Relay_uScriptDestroy_0))) return;
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowGoodPopupOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }

   void Relay_AfterDelay_1()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("165c50a6-7945-4bf5-b0a4-a0b7c2ef669b", "Wait_Time", new ContinueExecution(Relay_AfterDelay_1))) return;
         // The end of the delay continues the chain into the popup node.
         Relay_In_4();
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowGoodPopupOnGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }

   void Relay_In_1()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("165c50a6-7945-4bf5-b0a4-a0b7c2ef669b", "Wait_Time", new ContinueExecution(Relay_In_1))) return;
         {
            // Inputs are read from the public fields at call time, not cached, so the wait uses
            // the values current at enable.
            logic_uScriptAct_WaitTime_delay_1 = DelayAfterGraphEnable;
            logic_uScriptAct_WaitTime_useUnscaledDeltaTime_1 = UseUnscaledDeltaTime;
            logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1.In(logic_uScriptAct_WaitTime_delay_1, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_1);
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowGoodPopupOnGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }

   void Relay_In_4()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("b4ad2230-fae5-47fc-930d-7ef8d83428be", "Show_Success_Medal_Pop_Up", new ContinueExecution(Relay_In_4))) return;
         {
            logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_4 = PopupDisplayTime;
            // Reached only after the wait node raises AfterDelay.
            logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_4.In(logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_4);
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowGoodPopupOnGraphEnable.uscript at Show Success Medal Pop Up.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
      }
   }

   private void UpdateEditorValues()
   {
      // Each value is published under two keys: one based on the script name and one GUID.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowGoodPopupOnGraphEnable.uscript:DelayAfterGraphEnable", DelayAfterGraphEnable);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("308c9854-7e3b-4a9e-a31c-3a34bfe957d3", DelayAfterGraphEnable);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowGoodPopupOnGraphEnable.uscript:UseUnscaledDeltaTime", UseUnscaledDeltaTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0f869d1b-df54-498b-b3a1-d293eff47f9a", UseUnscaledDeltaTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowGoodPopupOnGraphEnable.uscript:PopupDisplayTime", PopupDisplayTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("47143a02-7fdb-422e-8fa3-40f8085f9e18", PopupDisplayTime);
   }
   int relayCallCount = 0;
   /// <summary>
   /// Caps relay calls per frame. Reaching it logs the infinite-loop error in place of running the
   /// next node.
   /// </summary>
   const int MaxRelayCallCount = 1000;
   delegate void ContinueExecution();
   bool m_Breakpoint = false;
   /// <summary>
   /// Holds the relay to rerun after a breakpoint. Update takes it, clears it, and calls it.
   /// </summary>
   ContinueExecution m_ContinueExecution = null;
   private bool CheckDebugBreak( string guid, string name, ContinueExecution method )
   {
      // While paused, every relay returns at once, so no graph work runs until Update resumes the
      // stored one.
      if (m_Breakpoint) return true;
      if (uScript_MasterComponent.FindBreakpoint(guid))
      {
         // The second arrival at the same breakpoint is the resumed call. Clearing
         // CurrentBreakpoint and returning false lets it run through.
         if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            // On first arrival, the breakpoint is recorded, values are pushed to the editor, and
            // the editor is paused with Debug.Break. The relay is stored so Update can rerun it.
            // For example, a breakpoint on the popup node makes Relay_In_4 stop here, then pass on
            // its rerun.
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
}
