/*
 * Shows a custom pop-up a set time after the graph is enabled. Unity's OnEnable is forwarded to
 * the graph-events node, which raises uScriptEnable. Relay_uScriptEnable_3 then calls Relay_In_0,
 * which starts the wait node with DelayAfterTriggerInteraction. Update ticks the wait node each
 * frame; when the wait ends, its AfterDelay event reaches Relay_AfterDelay_0 and then Relay_In_5,
 * which passes the public fields to the pop-up node. Every relay shares relayCallCount as a
 * recursion cap and can be paused by CheckDebugBreak, which stores a continuation that the next
 * Update runs.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

using System.Xml.Serialization;

[Serializable]
[FriendlyName("Untitled","")]
[NodePath("Graphs")]
public class Component_ShowCustomPopUpOnGraphEnable : uScriptLogic
{
   /// <summary>
   /// Holds the object given to SetParent, the same object every node in this graph is parented to.
   /// </summary>
   GameObject parentGameObject;

   // uScript_GUI instance of this script's object's OnGUI events listener.
   uScript_GUI thisScriptsOnGuiListener;

   // Fields.
   public System.Single DisplayTime         = 3F;
   [MultilineAttribute(3)]
   public System.String LastMessageKey      = string.Empty;
   public UnityEngine.Sprite PopUpSprite    = default(UnityEngine.Sprite);
   /// <summary>
   /// Read when Relay_In_0 starts the wait, so a change made during a wait affects only the next
   /// enable.
   /// </summary>
   public System.Single DelayAfterTriggerInteraction = 0F;
   public System.Boolean UseUnscaledDeltaTime = true;


   // Node definitions.
   uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0 = new uScriptAct_WaitTime( );
   System.Boolean logic_uScriptAct_WaitTime_Immediate_0 = (bool) true;

   uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_3 = new uScript_GraphEvents();

   uScriptAct_ShowCustomPopUp logic_uScriptAct_ShowCustomPopUp_uScriptAct_ShowCustomPopUp_5 = new uScriptAct_ShowCustomPopUp( );
   /// <summary>
   /// This field and the description key below are never assigned here, so the pop-up always
   /// receives their initial values.
   /// </summary>
   System.String logic_uScriptAct_ShowCustomPopUp_headerKey_5 = string.Empty;
   System.String logic_uScriptAct_ShowCustomPopUp_descriptionKey_5 = string.Empty;
   System.String logic_uScriptAct_ShowCustomPopUp_lastMessageKey_5 = string.Empty;
   System.Boolean logic_uScriptAct_ShowCustomPopUp_Out_5 = (bool)true;

   // Property fields.
   UnityEngine.Sprite logic_uScriptAct_ShowCustomPopUp_sprite_5;
   System.Single logic_uScriptAct_ShowCustomPopUp_displayTime_5;
   System.Single logic_uScriptAct_WaitTime_delay_0;
   System.Boolean logic_uScriptAct_WaitTime_useUnscaledDeltaTime_0;

   /// <summary>
   /// Set true by Start and OnEnable and false by OnDisable; nothing in this class reads it.
   /// </summary>
   bool m_RegisteredForEvents = false;

   /// <summary>
   /// Set by CheckDebugBreak when a breakpoint pauses a relay; Update runs it once and then clears
   /// it.
   /// </summary>
   ContinueExecution m_ContinueExecution = null;
   bool m_Breakpoint = false;

   /// <summary>
   /// Caps relays between resets. One enable uses two counts (uScriptEnable, then In_0), and one
   /// finished wait uses two more (AfterDelay, then In_5).
   /// </summary>
   const int MaxRelayCallCount = 1000;
   int relayCallCount = 0;

   public Component_ShowCustomPopUpOnGraphEnable()
   {
   }




   /// <summary>
   /// Both hook methods only forward to SyncEventListeners, whose body is empty.
   /// </summary>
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

   /// <summary>
   /// Passes the parent to all three nodes so they act on the same object.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.SetParent(g);
      logic_uScript_GraphEvents_uScript_GraphEvents_3.SetParent(g);
      logic_uScriptAct_ShowCustomPopUp_uScriptAct_ShowCustomPopUp_5.SetParent(g);

   }

   public void Awake()
   {
      // The handlers must be attached before OnEnable forwards the enable to the graph node, or
      // uScriptEnable would fire with no listener and the wait would never start.
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_0);
      logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_3);
      logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_3);
      logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_3);
   }

   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }

   /// <summary>
   /// Forwarding to the graph node raises uScriptEnable at once, so the whole enable chain up to
   /// starting the wait runs inside this call.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
      logic_uScript_GraphEvents_uScript_GraphEvents_3.OnEnable();
   }

   /// <summary>
   /// The graph node is notified first, while the disable handler is still attached.
   /// </summary>
   public void OnDisable()
   {
      logic_uScript_GraphEvents_uScript_GraphEvents_3.OnDisable();

      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }

  
   public void Update()
   {
      // The count is zeroed only while it is below MaxRelayCallCount; at 1000 or more it is left
      // as is, and each relay then takes the warning branch.
      if ( relayCallCount < MaxRelayCallCount )
      {
         relayCallCount = 0;
      }
         
      // The continuation is copied and cleared, and m_Breakpoint is reset, before it is run.
      // Otherwise CheckDebugBreak would return true at once and the paused node could never
      // resume. The return skips the rest of this frame.
      if ( m_ContinueExecution != null )
      {
         ContinueExecution continueExecution = m_ContinueExecution;
         m_ContinueExecution = null;
         m_Breakpoint = false;
         continueExecution();
         return;
      }

      // Sends the current public values to the master component before the wait node is ticked.
      UpdateEditorValues ();

      // SyncEventListeners requires manual calling for this script node
      //   that derives from a MonoBehaviour.
      SyncEventListeners();

      // Manual call should be placed in the right spot in this Update()
      //   callback.
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.Update();
   }
        
   /// <summary>
   /// Destroy is forwarded while the handlers are still attached. Removing a new delegate instance
   /// works because delegates with the same target and method compare equal.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScript_GraphEvents_uScript_GraphEvents_3.OnDestroy();

      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_0);
      logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_3);
      logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_3);
      logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_3);
   }
#region Events


   /// <summary>
   /// Each handler drops the sender and args and calls the matching parameterless relay.
   /// </summary>
   void uScriptAct_WaitTime_AfterDelay_0(System.Object o, System.EventArgs e)
   {
      Relay_AfterDelay_0();
   }

   void uScript_GraphEvents_uScriptEnable_3(System.Object o, System.EventArgs e)
   {
      Relay_uScriptEnable_3();
   }

   void uScript_GraphEvents_uScriptDisable_3(System.Object o, System.EventArgs e)
   {
      Relay_uScriptDisable_3();
   }

   void uScript_GraphEvents_uScriptDestroy_3(System.Object o, System.EventArgs e)
   {
      Relay_uScriptDestroy_3();
   }

#endregion
 


#region Functions

   /// <summary>
   /// Runs when the wait finishes and goes straight to the pop-up. It passes itself to
   /// CheckDebugBreak so a paused break can resume here.
   /// </summary>
   void Relay_AfterDelay_0()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if ( CheckDebugBreak("04199f15-9ff3-4f3c-ae73-46923290f3c1", "Wait_Time", Relay_AfterDelay_0 ) )
         {
            return;
         }

         Relay_In_5();
      }
      else
      {
         uScriptDebug.Log ("Possible infinite loop detected in uScript Component_ShowCustomPopUpOnGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Reads DelayAfterTriggerInteraction and UseUnscaledDeltaTime afresh each time it starts a
   /// wait.
   /// </summary>
   void Relay_In_0()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if ( CheckDebugBreak("04199f15-9ff3-4f3c-ae73-46923290f3c1", "Wait_Time", Relay_In_0 ) )
         {
            return;
         }

         //Wait
         logic_uScriptAct_WaitTime_delay_0 = this.DelayAfterTriggerInteraction;
         logic_uScriptAct_WaitTime_useUnscaledDeltaTime_0 = this.UseUnscaledDeltaTime;
         logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.In(logic_uScriptAct_WaitTime_delay_0, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_0);
      }
      else
      {
         uScriptDebug.Log ("Possible infinite loop detected in uScript Component_ShowCustomPopUpOnGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Starts the wait on each enable, so enabling again runs the chain again.
   /// </summary>
   void Relay_uScriptEnable_3()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if ( CheckDebugBreak("ac177ebc-dfee-4c23-9069-79813ddb5503", "Graph_Events", Relay_uScriptEnable_3 ) )
         {
            return;
         }

         Relay_In_0(  );
      }
      else
      {
         uScriptDebug.Log ("Possible infinite loop detected in uScript Component_ShowCustomPopUpOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Disable and destroy only count toward the cap and check for a breakpoint; no node follows
   /// them.
   /// </summary>
   void Relay_uScriptDisable_3()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if ( CheckDebugBreak("ac177ebc-dfee-4c23-9069-79813ddb5503", "Graph_Events", Relay_uScriptDisable_3 ) )
         {
            return;
         }
      }
      else
      {
         uScriptDebug.Log ("Possible infinite loop detected in uScript Component_ShowCustomPopUpOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   void Relay_uScriptDestroy_3()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if ( CheckDebugBreak("ac177ebc-dfee-4c23-9069-79813ddb5503", "Graph_Events", Relay_uScriptDestroy_3 ) )
         {
            return;
         }
      }
      else
      {
         uScriptDebug.Log ("Possible infinite loop detected in uScript Component_ShowCustomPopUpOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// The pop-up gets the sprite, display time and last-message key from the public fields, and the
   /// header and description keys from their unassigned fields.
   /// </summary>
   void Relay_In_5()
   {
      if ( relayCallCount++ < MaxRelayCallCount )
      {
         if ( CheckDebugBreak("390f195c-6cb4-450c-87fb-4f9f0a4e4d2e", "Show_Custom_Pop_Up", Relay_In_5 ) )
         {
            return;
         }

         //Show Custom PopUp
         logic_uScriptAct_ShowCustomPopUp_sprite_5 = this.PopUpSprite;
         logic_uScriptAct_ShowCustomPopUp_displayTime_5 = this.DisplayTime;
         logic_uScriptAct_ShowCustomPopUp_lastMessageKey_5 = this.LastMessageKey;
         logic_uScriptAct_ShowCustomPopUp_uScriptAct_ShowCustomPopUp_5.In(logic_uScriptAct_ShowCustomPopUp_sprite_5, logic_uScriptAct_ShowCustomPopUp_displayTime_5, logic_uScriptAct_ShowCustomPopUp_headerKey_5, logic_uScriptAct_ShowCustomPopUp_descriptionKey_5, logic_uScriptAct_ShowCustomPopUp_lastMessageKey_5);
      }
      else
      {
         uScriptDebug.Log ("Possible infinite loop detected in uScript Component_ShowCustomPopUpOnGraphEnable.uscript at Show Custom Pop Up.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }


#endregion

   /// <summary>
   /// Each value is sent twice, once under a name built from the script and field, and once under a
   /// fixed id string.
   /// </summary>
   void UpdateEditorValues() {
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowCustomPopUpOnGraphEnable.uscript:DisplayTime", DisplayTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("37dd9ec9-e459-4c7d-b81b-eb64c1b72c13", DisplayTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowCustomPopUpOnGraphEnable.uscript:DelayAfterTriggerInteraction", DelayAfterTriggerInteraction);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b77a74f2-d31c-41e8-a531-a148d5a6a4ee", DelayAfterTriggerInteraction);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowCustomPopUpOnGraphEnable.uscript:PopUpSprite", PopUpSprite);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("12b59214-ced2-49b5-bc1e-15ce16f1a1be", PopUpSprite);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowCustomPopUpOnGraphEnable.uscript:LastMessageKey", LastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("18ad2f82-e7f5-4e30-8c3c-f3cc66d7713d", LastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowCustomPopUpOnGraphEnable.uscript:UseUnscaledDeltaTime", UseUnscaledDeltaTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("8ad59810-3cd7-4962-9133-c3a67e816219", UseUnscaledDeltaTime);
   }

   /// <summary>
   /// Returns true when the caller must stop. On the first hit, the guid is stored as
   /// CurrentBreakpoint, the editor is paused, and the caller is saved as the continuation. When
   /// Update resumes it, CurrentBreakpoint already equals the guid, so it is cleared and false lets
   /// the node run. While m_Breakpoint is set, any other relay returns at once and is not saved.
   /// The caller has already counted toward relayCallCount before this check, so a resumed relay
   /// counts twice.
   /// </summary>
   bool CheckDebugBreak(string guid, string name, ContinueExecution method) {
      if (m_Breakpoint)
      {
         return true;
      }

      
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
   /// Signature shared by the relay methods, so any relay can be stored and resumed by Update.
   /// </summary>
   delegate void ContinueExecution();
}
