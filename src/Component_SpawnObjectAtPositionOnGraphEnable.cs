/*
 * Waits a set delay after the graph-events node reports that the graph was enabled, then passes
 * ObjectToSpawn and TargetPosition to the spawn-as-target-child node and keeps the object it
 * returns. Awake wires each node event to a handler, and each handler calls a Relay_ method that
 * runs one node and then calls the next. Enabling leads to Relay_In_0, which starts the wait node.
 * Update ticks that node, and its AfterDelay event leads to Relay_In_2, which does the spawn. All
 * relays share one call counter and one breakpoint state, so a paused chain resumes from Update on
 * a later frame.
 */
using System;
using UnityEngine;

[FriendlyName("Untitled", "")]
[NodePath("Graphs")]
[System.Serializable]
public class Component_SpawnObjectAtPositionOnGraphEnable : uScriptLogic
{
   
   /// <summary>
   /// Set only by SetParent, which also passes the same object on to all three node instances.
   /// </summary>
   private GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until Start or OnEnable runs and false again after OnDisable. While it is false, every
   /// previous-value check below copies the current value.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Signature of a relay method, so a relay stopped at a breakpoint can be stored and called
   /// again later.
   /// </summary>
   private delegate void ContinueExecution();
   private ContinueExecution m_ContinueExecution; 
   private bool m_Breakpoint = false;
   /// <summary>
   /// Limit on relay calls between the resets in Update. Each relay increments relayCallCount, and
   /// once it reaches this value the relay logs a warning instead of running its node.
   /// </summary>
   private const int MaxRelayCallCount = 1000;
   private int relayCallCount;
   public bool UseUnscaledDeltaTime = true;
   
   public float DelayAfterGraphEnable;
   /// <summary>
   /// Holds the object returned by the spawn node in Relay_In_2. It is published to the editor by
   /// UpdateEditorValues.
   /// </summary>
   private GameObject local_3_UnityEngine_GameObject = default(GameObject);
   private GameObject local_3_UnityEngine_GameObject_previous = default(GameObject);
   public GameObject ObjectToSpawn;
   private GameObject ObjectToSpawn_previous = default(GameObject);
   public GameObject TargetPosition;
   private GameObject TargetPosition_previous = default(GameObject);
   // property fields
   private float logic_uScriptAct_WaitTime_delay_0;
   private bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_0;
   private GameObject logic_uScriptAct_SpawnObjectAsTargetChild_objectToSpawn_2 = default(GameObject);
   private GameObject logic_uScriptAct_SpawnObjectAsTargetChild_target_2 = default(GameObject);
   private GameObject logic_uScriptAct_SpawnObjectAsTargetChild_spawnedObject_2 = default(GameObject);
   uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0 = new uScriptAct_WaitTime();
   bool logic_uScriptAct_WaitTime_Immediate_0 = (bool)true;
   uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_1 = new uScript_GraphEvents();
   uScriptAct_SpawnObjectAsTargetChild logic_uScriptAct_SpawnObjectAsTargetChild_uScriptAct_SpawnObjectAsTargetChild_2 = new uScriptAct_SpawnObjectAsTargetChild();
   bool logic_uScriptAct_SpawnObjectAsTargetChild_Out_2 = true;
   public Component_SpawnObjectAtPositionOnGraphEnable()
   {
   }
   void SyncUnityHooks()
   {
      SyncEventListeners();
      // The comparison uses GameObject's != operator. The second condition forces the copy before
      // the first registration, even when the values already match.
      if ( local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject
             || m_RegisteredForEvents == false )
      {
         local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;
      }
      if ( TargetPosition_previous != TargetPosition
             || m_RegisteredForEvents == false )
      {
         TargetPosition_previous = TargetPosition;
      }
      if ( ObjectToSpawn_previous != ObjectToSpawn
             || m_RegisteredForEvents == false )
      {
         ObjectToSpawn_previous = ObjectToSpawn;
      }
   }
   /// <summary>
   /// Its body is the same as SyncUnityHooks. It is called from OnEnable, while SyncUnityHooks is
   /// called from Start.
   /// </summary>
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
      if ( local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject
             || m_RegisteredForEvents == false )
      {
         local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;
      }
      if ( TargetPosition_previous != TargetPosition
             || m_RegisteredForEvents == false )
      {
         TargetPosition_previous = TargetPosition;
      }
      if ( ObjectToSpawn_previous != ObjectToSpawn
             || m_RegisteredForEvents == false )
      {
         ObjectToSpawn_previous = ObjectToSpawn;
      }
   }
   void SyncEventListeners()
   {
   }
   void UnregisterEventListeners()
   {
   }
   // SetParent is used to receive the owning GameObject on the node so that it can be seen in the inspector properly as
   // a nested node.  Generally you do not need to do anything with it, but in rare cases you might.
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.SetParent(g);
      logic_uScript_GraphEvents_uScript_GraphEvents_1.SetParent(g);
      logic_uScriptAct_SpawnObjectAsTargetChild_uScriptAct_SpawnObjectAsTargetChild_2.SetParent(g);
   }
   // Awake is called before Start() and all scripts will be loaded, so you can reliably pass events.  This is
   // generally where you want to be registering events since Start() is too late in the cycle for events sometimes.
   public void Awake()
   {
      // Must run before any node raises these events. In Unity, Awake runs before OnEnable, so the
      // enable event can reach its handler. OnDestroy removes the same four handlers.
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.AfterDelay += uScriptAct_WaitTime_AfterDelay_0;
      logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptEnable += uScript_GraphEvents_uScriptEnable_1;
      logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDisable += uScript_GraphEvents_uScriptDisable_1;
      logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDestroy += uScript_GraphEvents_uScriptDestroy_1;
   }
   // Use this for initialization
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
      // Placed after the registration flag is set, so any relay run from the enable event sees
      // m_RegisteredForEvents as true.
      logic_uScript_GraphEvents_uScript_GraphEvents_1.OnEnable();
   }
   public void OnDisable()
   {
      logic_uScript_GraphEvents_uScript_GraphEvents_1.OnDisable();
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }
   // Update is called once per frame
   public void Update()
   {
      // Resets the counter each frame. A typical chain uses 2 calls: the enable relay takes 0 to 1
      // and Relay_In_0 takes 1 to 2. The AfterDelay chain does the same during a later Update.
      if (relayCallCount < MaxRelayCallCount)
      {
         relayCallCount = 0;
      }
      if (m_ContinueExecution != null)
      {
         // The field is cleared before the call, so if the resumed relay breaks again it can store
         // a new continuation without it being wiped afterward.
         ContinueExecution tempContinueExecution = m_ContinueExecution;
         m_ContinueExecution = null;
         // Clears the pause, so CheckDebugBreak does not return true at once for the resumed
         // relay.
         m_Breakpoint = false;
         tempContinueExecution();
         // On a resuming frame, the editor values are not pushed and the wait node is not ticked.
         return;
      }
      UpdateEditorValues();
      SyncEventListeners();
      // Ticking the wait node here is what lets it raise AfterDelay, which leads to
      // Relay_AfterDelay_0.
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.Update();
   }
   public void OnDestroy()
   {
      logic_uScript_GraphEvents_uScript_GraphEvents_1.OnDestroy();
      logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.AfterDelay -= uScriptAct_WaitTime_AfterDelay_0;
      logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptEnable -= uScript_GraphEvents_uScriptEnable_1;
      logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDisable -= uScript_GraphEvents_uScriptDisable_1;
      logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDestroy -= uScript_GraphEvents_uScriptDestroy_1;
   }
   void uScriptAct_WaitTime_AfterDelay_0(System.Object o, System.EventArgs e)
   {
      Relay_AfterDelay_0();
   }
   void uScript_GraphEvents_uScriptEnable_1(System.Object o, System.EventArgs e)
   {
      Relay_uScriptEnable_1();
   }
   void uScript_GraphEvents_uScriptDisable_1(System.Object o, System.EventArgs e)
   {
      Relay_uScriptDisable_1();
   }
   void uScript_GraphEvents_uScriptDestroy_1(System.Object o, System.EventArgs e)
   {
      Relay_uScriptDestroy_1();
   }
   void Relay_AfterDelay_0()
   {
      // The counter is post-incremented, so the check compares the count from before this call.
      // With the counter at 999 the relay still runs, and it is blocked from 1000 onward.
      if (relayCallCount++ < MaxRelayCallCount)
      {
         // When this returns true, the relay stops here. It runs again either from the stored
         // continuation or when a later event fires.
         if (CheckDebugBreak("b77751ee-ff49-4cb9-9297-62ec206b914b", "Wait_Time", Relay_AfterDelay_0))
         {
            return;
         }
         Relay_In_2();
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_SpawnObjectAtPositionOnGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   void Relay_In_0()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("b77751ee-ff49-4cb9-9297-62ec206b914b", "Wait_Time", Relay_In_0))
         {
            return;
         }
         // DelayAfterGraphEnable and UseUnscaledDeltaTime are read when the enable event arrives,
         // so changes made before that moment take effect.
         logic_uScriptAct_WaitTime_delay_0 = DelayAfterGraphEnable;
         logic_uScriptAct_WaitTime_useUnscaledDeltaTime_0 = UseUnscaledDeltaTime;
         logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.In(logic_uScriptAct_WaitTime_delay_0, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_0);
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_SpawnObjectAtPositionOnGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   void Relay_uScriptEnable_1()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("8fba8d5b-cd68-40ee-ab30-7298442dad7f", "Graph_Events", Relay_uScriptEnable_1))
         {
            return;
         }
         Relay_In_0();
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_SpawnObjectAtPositionOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   /// <summary>
   /// Only checks for a breakpoint and counts the call. No node follows the disable event.
   /// </summary>
   void Relay_uScriptDisable_1()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("8fba8d5b-cd68-40ee-ab30-7298442dad7f", "Graph_Events", Relay_uScriptDisable_1))
         {
            return;
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_SpawnObjectAtPositionOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   /// <summary>
   /// Like the disable relay, it only counts the call and checks for a breakpoint.
   /// </summary>
   void Relay_uScriptDestroy_1()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("8fba8d5b-cd68-40ee-ab30-7298442dad7f", "Graph_Events", Relay_uScriptDestroy_1))
         {
            return;
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_SpawnObjectAtPositionOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   void Relay_In_2()
   {
      if (relayCallCount++ < MaxRelayCallCount)
      {
         if (CheckDebugBreak("0a495973-4246-4cb9-bbfa-a5433e28b396", "Spawn_Object_As_Target_Child", Relay_In_2))
         {
            return;
         }
         // set input local property values if bound and they don't match
         if ( ObjectToSpawn_previous != ObjectToSpawn 
                || m_RegisteredForEvents == false)
         {
            ObjectToSpawn_previous = ObjectToSpawn;
         }
         logic_uScriptAct_SpawnObjectAsTargetChild_objectToSpawn_2 = ObjectToSpawn;
         // set input local property values if bound and they don't match
         if ( TargetPosition_previous != TargetPosition 
                || m_RegisteredForEvents == false)
         {
            TargetPosition_previous = TargetPosition;
         }
         logic_uScriptAct_SpawnObjectAsTargetChild_target_2 = TargetPosition;
         // The third argument is an out parameter, so the spawned-object field is overwritten on
         // every call, whatever it held before.
         logic_uScriptAct_SpawnObjectAsTargetChild_uScriptAct_SpawnObjectAsTargetChild_2.In(logic_uScriptAct_SpawnObjectAsTargetChild_objectToSpawn_2, logic_uScriptAct_SpawnObjectAsTargetChild_target_2, out logic_uScriptAct_SpawnObjectAsTargetChild_spawnedObject_2);
         // set local values output ot local variables so that they appear properly in the editor.
         local_3_UnityEngine_GameObject = logic_uScriptAct_SpawnObjectAsTargetChild_spawnedObject_2;
         // set local property value if bound and they don't match
         if ( local_3_UnityEngine_GameObject_previous != local_3_UnityEngine_GameObject 
                || m_RegisteredForEvents == false)
         {
            local_3_UnityEngine_GameObject_previous = local_3_UnityEngine_GameObject;
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Component_SpawnObjectAtPositionOnGraphEnable.uscript at Spawn Object As Target Child.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   /// <summary>
   /// Sends each value twice, once under a key built from the script name and once under an
   /// identifier string, to the latest master component. It runs on every Update that is not
   /// resuming from a breakpoint, and when a breakpoint is hit.
   /// </summary>
   void UpdateEditorValues()
   {
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_SpawnObjectAtPositionOnGraphEnable.uscript:3", local_3_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("a6f4d60f-514a-4e95-950f-7f717eedd205", local_3_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_SpawnObjectAtPositionOnGraphEnable.uscript:DelayAfterGraphEnable", DelayAfterGraphEnable);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6743e9d9-2334-48b1-b4a9-4a518cf666a9", DelayAfterGraphEnable);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_SpawnObjectAtPositionOnGraphEnable.uscript:TargetPosition", TargetPosition);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("1b0d37d9-0a5a-4a0d-8732-d2abd441ff5e", TargetPosition);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_SpawnObjectAtPositionOnGraphEnable.uscript:ObjectToSpawn", ObjectToSpawn);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("cfa7d466-4b6d-40ef-85e8-613b42c94a52", ObjectToSpawn);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_SpawnObjectAtPositionOnGraphEnable.uscript:UseUnscaledDeltaTime", UseUnscaledDeltaTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("f034721c-fa1a-4cc7-b736-cb919d2c2667", UseUnscaledDeltaTime);
   }
   bool CheckDebugBreak(string guid, string name, ContinueExecution method)
   {
      // While paused, every relay that reaches this check returns true, so no node runs until
      // Update clears the flag.
      if (m_Breakpoint)
      {
         return true;
      }
      if (uScript_MasterComponent.FindBreakpoint(guid))
      {
         // On the first arrival at a breakpoint, CurrentBreakpoint is set to this guid and the
         // relay pauses. When the stored continuation reruns the same relay, this branch clears
         // CurrentBreakpoint and returns false, so execution passes the breakpoint.
         if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            UpdateEditorValues();
            Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + ")");
            // Debug.Break pauses the Unity editor. The relay method is stored so that Update calls
            // it on the next frame after play resumes.
            Debug.Break();
            m_ContinueExecution = method.Invoke;
            m_Breakpoint = true;
            return true;
         }
      }
      return false;
   }
}
