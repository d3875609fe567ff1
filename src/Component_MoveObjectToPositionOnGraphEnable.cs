/*
 * Moves one GameObject to a target Transform's world position a set time after the graph is
 * enabled. Awake wires node events to handlers, and each handler forwards to a Relay_ method. The
 * graph-events node's enable event starts a wait node, which Update ticks every frame. When the
 * wait ends, the target's position is read into local_8_UnityEngine_Vector3 and then applied to
 * ObjectToMove. Every relay counts its calls against MaxRelayCallCount and can stop at an editor
 * breakpoint, which Update resumes through the stored m_ContinueExecution.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;




[FriendlyName("Untitled")]
[NodePath("Graphs")]
[System.Serializable]
public class Component_MoveObjectToPositionOnGraphEnable : uScriptLogic
{
   /// <summary>
   /// Parameterless callback that holds the relay to re-run once a breakpoint pause ends.
   /// </summary>
   private delegate void ContinueExecution();
   private GameObject parentGameObject;
      private uScript_GUI thisScriptsOnGuiListener;
   private bool m_RegisteredForEvents = false;
      /// <summary>
      /// Pending resume set by CheckDebugBreak; Update runs it once and clears it.
      /// </summary>
      private ContinueExecution m_ContinueExecution = null;
   /// <summary>
   /// True while paused at a breakpoint; CheckDebugBreak then returns true for every node, so no
   /// other relay proceeds until Update resumes.
   /// </summary>
   private bool m_Breakpoint = false;

      /// <summary>
      /// Cap on relay calls between resets in Update; once the count reaches it, relays log a
      /// warning instead of running their node.
      /// </summary>
      private const int MaxRelayCallCount = 1000;
   /// <summary>
   /// Delay in seconds passed to the wait node when the enable event fires; at the default of 0 the
   /// value reaches the node unchanged.
   /// </summary>
   private int relayCallCount = 0;      public float DelayAfterGraphEnable = (float)0;
   public bool UseUnscaledDeltaTime = (bool)true;
 public GameObject ObjectToMove = default(GameObject);
/// <summary>
/// Last ObjectToMove seen by the hook and relay code, compared against the current value to detect
/// a reassignment.
/// </summary>
private GameObject ObjectToMove_previous = default(GameObject);
 public Transform TargetPosition = default(Transform);
 /// <summary>
 /// World position read from TargetPosition in Relay_In_6 and handed to the set-position node in
 /// Relay_In_5.
 /// </summary>
 Vector3 local_8_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );

   /// <summary>
   /// Only records the current ObjectToMove; SyncEventListeners is empty, so no listener is
   /// attached here.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if(ObjectToMove_previous != ObjectToMove || !m_RegisteredForEvents)
      {
         ObjectToMove_previous = ObjectToMove;
               }
   }

   
   /// <summary>
   /// Same steps as RegisterForUnityHooks, called from Start rather than OnEnable.
   /// </summary>
   void SyncUnityHooks()
   {
      SyncEventListeners();
      if(ObjectToMove_previous != ObjectToMove || !m_RegisteredForEvents)
      {
         ObjectToMove_previous = ObjectToMove;
               }
   }

   void SyncEventListeners()
   {
   }

   void UnregisterEventListeners()
   {
      }

   /// <summary>
   /// Passes the owning GameObject on to each of the four nodes.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.SetParent(g);
logic_uScript_GraphEvents_uScript_GraphEvents_1.SetParent(g);
logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_5.SetParent(g);
logic_uScriptAct_GetPositionFromTransform_uScriptAct_GetPositionFromTransform_6.SetParent(g);

   }
   #region uScriptAct_WaitTime

   //causes the script to delay for the specified amount of time and then call the provided output link
   uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0 = new uScriptAct_WaitTime( );
    




   bool logic_uScriptAct_WaitTime_Immediate_0 = (bool)true;
   float logic_uScriptAct_WaitTime_delay_0 = (float)0;
   bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_0 = (bool)true;


#endregion


   #region uScript_GraphEvents

   
   uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_1 = new uScript_GraphEvents();
   


   
   
   #endregion

   #region uScriptAct_SetGameObjectPosition

   
   uScriptAct_SetGameObjectPosition logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_5 = new uScriptAct_SetGameObjectPosition( );
   
   /// <summary>
   /// Starts empty and is grown to one slot on the first Relay_In_5; after that, slot 0 is
   /// overwritten with ObjectToMove on each run.
   /// </summary>
   GameObject[] logic_uScriptAct_SetGameObjectPosition_Target_5 = new GameObject[] { };

   UnityEngine.Vector3 logic_uScriptAct_SetGameObjectPosition_Position_5 = default(UnityEngine.Vector3);
   /// <summary>
   /// Both flags stay false and are passed to the set-position node as they are.
   /// </summary>
   bool logic_uScriptAct_SetGameObjectPosition_AsOffset_5 = (bool)false;
   bool logic_uScriptAct_SetGameObjectPosition_AsLocal_5 = (bool)false;
   bool logic_uScriptAct_SetGameObjectPosition_Out_5 = true;
   
   #endregion

   #region uScriptAct_GetPositionFromTransform

   
   uScriptAct_GetPositionFromTransform logic_uScriptAct_GetPositionFromTransform_uScriptAct_GetPositionFromTransform_6 = new uScriptAct_GetPositionFromTransform( );
   
   UnityEngine.Transform logic_uScriptAct_GetPositionFromTransform_target_6 = default(UnityEngine.Transform);
   /// <summary>
   /// False, so the world position rather than the local one is requested from the target.
   /// </summary>
   bool logic_uScriptAct_GetPositionFromTransform_getLocal_6 = (bool)false;
   UnityEngine.Vector3 logic_uScriptAct_GetPositionFromTransform_position_6 = default(UnityEngine.Vector3);
   UnityEngine.Vector3 logic_uScriptAct_GetPositionFromTransform_forward_6 = default(UnityEngine.Vector3);
   UnityEngine.Vector3 logic_uScriptAct_GetPositionFromTransform_right_6 = default(UnityEngine.Vector3);
   UnityEngine.Vector3 logic_uScriptAct_GetPositionFromTransform_up_6 = default(UnityEngine.Vector3);
   UnityEngine.Matrix4x4 logic_uScriptAct_GetPositionFromTransform_worldMatrix_6 = default(UnityEngine.Matrix4x4);
   bool logic_uScriptAct_GetPositionFromTransform_Out_6 = true;
   
   #endregion






   /// <summary>
   /// Unity calls Awake before OnEnable, so these handlers are subscribed before the graph-events
   /// node first raises its enable event.
   /// </summary>
   public void Awake()
   {
            logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_0);
            logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_1);
            logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_1);
            logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_1);

   }

   public void Start()
   {
            // The flag is set only after syncing, so the first sync still copies ObjectToMove into
            // ObjectToMove_previous.
            SyncUnityHooks();
            m_RegisteredForEvents = true;
         }

   public void OnEnable()
   {
            // m_RegisteredForEvents is still false on the first enable, so ObjectToMove_previous
            // is copied before the flag is set.
            RegisterForUnityHooks();
            m_RegisteredForEvents = true;
      // Forwarded after the hook sync; the enable event this node raises leads into
      // Relay_uScriptEnable_1 and starts the wait.
      logic_uScript_GraphEvents_uScript_GraphEvents_1.OnEnable();
   }

   public void OnDisable()
   {
      logic_uScript_GraphEvents_uScript_GraphEvents_1.OnDisable();
      
      UnregisterEventListeners();
      // Cleared so the next OnEnable copies ObjectToMove again.
      m_RegisteredForEvents = false;
   }

   public void Update()
   {
            if(relayCallCount < MaxRelayCallCount)
      {
         // Resets the relay budget once per frame while the count is under the cap.
         relayCallCount = 0;
      }
      if(m_ContinueExecution != null)
      {
         // Copied and cleared before the call, so a relay that stops at another breakpoint can
         // store a new continuation without it being lost.
         var method = m_ContinueExecution;
         m_ContinueExecution = null;
         m_Breakpoint = false;
         method();
         // Returning here also skips the wait node's Update for this frame, so its timer does not
         // advance on a resume frame.
         return;
      }
      UpdateEditorValues();
      
      // Ticks the wait node each frame; when its delay runs out, AfterDelay leads to
      // Relay_AfterDelay_0.
      SyncEventListeners();logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.Update();
   }

   public void OnDestroy()
   {
      logic_uScript_GraphEvents_uScript_GraphEvents_1.OnDestroy();
      // Removing a newly built delegate works because C# delegate equality compares target and
      // method, so this matches the instance added in Awake.
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_0);
      logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_1);
      logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_1);
      logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_1);
   }


    
void uScriptAct_WaitTime_AfterDelay_0(object o, EventArgs e)
{
   Relay_AfterDelay_0();
}


    
void uScript_GraphEvents_uScriptEnable_1(object o, EventArgs e)
{
   Relay_uScriptEnable_1();
}

void uScript_GraphEvents_uScriptDisable_1(object o, EventArgs e)
{
   Relay_uScriptDisable_1();
}

void uScript_GraphEvents_uScriptDestroy_1(object o, EventArgs e)
{
   Relay_uScriptDestroy_1();
}









void Relay_AfterDelay_0()
{
   // Post-increment compares the old value, so counts 0 through 999 pass and the thousandth relay
   // since the last reset is the last one to run.
   if (relayCallCount++ < MaxRelayCallCount)
   {
   if( CheckDebugBreak( "b77751ee-ff49-4cb9-9297-62ec206b914b", "Wait_Time", new ContinueExecution(Relay_AfterDelay_0) ) == true) { return; }
      // The wait has finished, so the target position is read next.
      Relay_In_6();
   }
   else
   {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Component_MoveObjectToPositionOnGraphEnable.uscript" + " at " + "Wait Time" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}


void Relay_In_0()
{
   if (relayCallCount++ < MaxRelayCallCount)
   {
   if( CheckDebugBreak( "b77751ee-ff49-4cb9-9297-62ec206b914b", "Wait_Time", new ContinueExecution(Relay_In_0) ) == true) { return; }
      // Inspector values are copied in when the relay runs, so changes made before the graph is
      // enabled are what the wait uses.
      logic_uScriptAct_WaitTime_delay_0 = DelayAfterGraphEnable;
      logic_uScriptAct_WaitTime_useUnscaledDeltaTime_0 = UseUnscaledDeltaTime;
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.In(logic_uScriptAct_WaitTime_delay_0, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_0);
   }
   else
   {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Component_MoveObjectToPositionOnGraphEnable.uscript" + " at " + "Wait Time" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}


/// <summary>
/// Entry point of the move chain: enable event, then wait, then read the position, then set the
/// position.
/// </summary>
void Relay_uScriptEnable_1()
{
   if (relayCallCount++ < MaxRelayCallCount)
   {
   if( CheckDebugBreak( "8fba8d5b-cd68-40ee-ab30-7298442dad7f", "Graph_Events", new ContinueExecution(Relay_uScriptEnable_1) ) == true) { return; }
      Relay_In_0();
   }
   else
   {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Component_MoveObjectToPositionOnGraphEnable.uscript" + " at " + "Graph Events" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}

/// <summary>
/// Disable and destroy relays only check for breakpoints; no node follows them.
/// </summary>
void Relay_uScriptDisable_1()
{
   if (relayCallCount++ < MaxRelayCallCount)
   {
   if( CheckDebugBreak( "8fba8d5b-cd68-40ee-ab30-7298442dad7f", "Graph_Events", new ContinueExecution(Relay_uScriptDisable_1) ) == true) { return; }
   }
   else
   {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Component_MoveObjectToPositionOnGraphEnable.uscript" + " at " + "Graph Events" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}

void Relay_uScriptDestroy_1()
{
   if (relayCallCount++ < MaxRelayCallCount)
   {
   if( CheckDebugBreak( "8fba8d5b-cd68-40ee-ab30-7298442dad7f", "Graph_Events", new ContinueExecution(Relay_uScriptDestroy_1) ) == true) { return; }
   }
   else
   {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Component_MoveObjectToPositionOnGraphEnable.uscript" + " at " + "Graph Events" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}








void Relay_In_5()
{
   if (relayCallCount++ < MaxRelayCallCount)
   {
   // A resumed call passes this check a second time, because CheckDebugBreak clears the matching
   // CurrentBreakpoint and returns false.
   if( CheckDebugBreak( "2e775d6c-c1cc-49cb-8154-0df98d043dc8", "Set_Position", new ContinueExecution(Relay_In_5) ) == true) { return; }
      // Writes start at index 0 on every call, so only one target is ever passed.
      int next = 0;
      if(ObjectToMove_previous != ObjectToMove || !m_RegisteredForEvents)
      {
         ObjectToMove_previous = ObjectToMove;
      }
      // Example: first call, Length 0 and next 0, so the array is resized to 1; on later calls
      // Length is 1 and no resize happens.
      if (next >= logic_uScriptAct_SetGameObjectPosition_Target_5.Length)
      {
         System.Array.Resize(ref logic_uScriptAct_SetGameObjectPosition_Target_5, next + 1);
      }
      logic_uScriptAct_SetGameObjectPosition_Target_5[next++] = ObjectToMove;
      // Uses the position that Relay_In_6 stored just before calling this relay.
      logic_uScriptAct_SetGameObjectPosition_Position_5 = local_8_UnityEngine_Vector3;
      logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_5.In(logic_uScriptAct_SetGameObjectPosition_Target_5, logic_uScriptAct_SetGameObjectPosition_Position_5, logic_uScriptAct_SetGameObjectPosition_AsOffset_5, logic_uScriptAct_SetGameObjectPosition_AsLocal_5);
   }
   else
   {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Component_MoveObjectToPositionOnGraphEnable.uscript" + " at " + "Set Position" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}


void Relay_In_6()
{
   if (relayCallCount++ < MaxRelayCallCount)
   {
   if( CheckDebugBreak( "932821c3-f292-43c6-a13b-51bfa714c724", "Get_Position_From_Transform", new ContinueExecution(Relay_In_6) ) == true) { return; }
      logic_uScriptAct_GetPositionFromTransform_target_6 = TargetPosition;
      // Only the position output is carried forward; the other outputs land in fields that the
      // following code does not use.
      logic_uScriptAct_GetPositionFromTransform_uScriptAct_GetPositionFromTransform_6.In(logic_uScriptAct_GetPositionFromTransform_target_6, logic_uScriptAct_GetPositionFromTransform_getLocal_6, out logic_uScriptAct_GetPositionFromTransform_position_6, out logic_uScriptAct_GetPositionFromTransform_forward_6, out logic_uScriptAct_GetPositionFromTransform_right_6, out logic_uScriptAct_GetPositionFromTransform_up_6, out logic_uScriptAct_GetPositionFromTransform_worldMatrix_6);
      local_8_UnityEngine_Vector3 = logic_uScriptAct_GetPositionFromTransform_position_6;
      bool test_0 = logic_uScriptAct_GetPositionFromTransform_uScriptAct_GetPositionFromTransform_6.Out;
      // The set-position node runs only when the get node reports its Out link as true.
      if (test_0 == true)
      {
         Relay_In_5();
      }
   }
   else
   {
      uScriptDebug.Log("Possible infinite loop detected in uScript " + "Component_MoveObjectToPositionOnGraphEnable.uscript" + " at " + "Get Position From Transform" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
   }
}






   /// <summary>
   /// Publishes each value to the latest master component under two keys: a script-qualified name
   /// and a node id string.
   /// </summary>
   void UpdateEditorValues()
   {
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MoveObjectToPositionOnGraphEnable.uscript:DelayAfterGraphEnable", (object)DelayAfterGraphEnable);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6743e9d9-2334-48b1-b4a9-4a518cf666a9", (object)DelayAfterGraphEnable);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MoveObjectToPositionOnGraphEnable.uscript:ObjectToMove", (object)ObjectToMove);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("cfa7d466-4b6d-40ef-85e8-613b42c94a52", (object)ObjectToMove);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MoveObjectToPositionOnGraphEnable.uscript:UseUnscaledDeltaTime", (object)UseUnscaledDeltaTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("f034721c-fa1a-4cc7-b736-cb919d2c2667", (object)UseUnscaledDeltaTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MoveObjectToPositionOnGraphEnable.uscript:TargetPosition", (object)TargetPosition);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("f63ae656-972d-498f-adb2-9f86bc10a16a", (object)TargetPosition);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MoveObjectToPositionOnGraphEnable.uscript:8", (object)local_8_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("4ff9fcc8-cfcc-4c48-853a-ae52feaf5823", (object)local_8_UnityEngine_Vector3);
}
   /// <summary>
   /// Returns true when the caller must stop. Example: a breakpoint is set on a node, so the first
   /// pass stores its guid as CurrentBreakpoint, pauses the editor with Debug.Break, saves the
   /// relay and returns true. When Update re-runs the relay, CurrentBreakpoint equals the guid, so
   /// it is cleared and the call returns false.
   /// </summary>
   bool CheckDebugBreak(string guid, string name, ContinueExecution method)
   {
      // While paused, every node is held, not just the one with the breakpoint.
      if(m_Breakpoint)
      {
         return true;
      }
      if(uScript_MasterComponent.FindBreakpoint(guid))
      {
         if(uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            // Pushes current values before the pause so the editor shows them at the break.
            UpdateEditorValues();
            Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + ""); 
            Debug.Break();
            // Stored for Update to run on the next frame after play continues.
            m_ContinueExecution = new ContinueExecution(method);
            m_Breakpoint = true;
            return true;
         }
      }
      return false;
   }
   
}
