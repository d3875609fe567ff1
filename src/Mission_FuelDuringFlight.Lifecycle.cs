/*
 * Runs the fuel-during-flight mission graph inside Unity's lifecycle and routes events into chains
 * of relay methods, each of which feeds one node and calls the next. Awake subscribes to the
 * nodes' own output events and OnDestroy removes those subscriptions again. Start and OnEnable set
 * m_RegisteredForEvents, and OnDisable clears it and drops the per-frame and signal listeners.
 * Update either resumes a stored continuation or refreshes editor values, attaches listeners to
 * the latest master object and ticks the polling nodes. Every relay shares relayCallCount against
 * MaxRelayCallCount, so a chain that recurses too deeply in one pass logs a warning instead of
 * running.
 */
using UnityEngine;
using System;
using Uniject;
using Extensions;
using UnityStandardAssets.CrossPlatformInput;
using UnityStandardAssets.Characters.ThirdPerson;
using UnityStandardAssets.Utility;
using UnityStandardAssets.Cameras;
using UnityStandardAssets.ImageEffects;
using UnityStandardAssets.Effects;
using UnityStandardAssets.Water;
using UnityStandardAssets.Vehicles.Ball;
using UnityStandardAssets.Vehicles.Aeroplane;
using UnityStandardAssets.Vehicles.Car;
using UnityEngine.UI;
namespace Uniject { }
namespace Extensions { }
namespace RTLTMProAssets{}
namespace UnityStandardAssets.Utility
{
}
namespace UnityStandardAssets.Effects
{
}
namespace UnityStandardAssets.Cameras
{
}
namespace UnityStandardAssets.Characters.ThirdPerson
{
}
namespace UnityStandardAssets.CrossPlatformInput
{
}
namespace UnityStandardAssets.Vehicles.Ball
{
}
namespace UnityStandardAssets.ImageEffects
{
}
namespace UnityStandardAssets.Vehicles.Aeroplane
{
}
namespace UnityStandardAssets.Vehicles.Car
{
}
namespace UnityStandardAssets.Water
{
}
namespace UnityEngine.UI
{
}

public partial class Mission_FuelDuringFlight : uScriptLogic
{
   /// <summary>
   /// Attaches the update and signal handlers to components on
   /// uScript_MasterComponent.LatestMaster. It runs every frame from Update, so each of the five
   /// slots is filled again whenever its stored object becomes null.
   /// </summary>
   private void
   SyncEventListeners()
   {
      // A slot is refreshed only when its object is null or registration is off. Because
      // UnityEngine.Object overloads ==, a destroyed master also counts as null here, and the
      // handlers are then attached to the new master.
      if (null == event_UnityEngine_GameObject_Instance_17 || !m_RegisteredForEvents)
      {
         // All five slots read the same LatestMaster, so every listener in this method lives on
         // one object.
         event_UnityEngine_GameObject_Instance_17 = uScript_MasterComponent.LatestMaster;
         if (null != event_UnityEngine_GameObject_Instance_17)
         {
            // Reuses an existing uScript_Update component and adds one only when the master has
            // none, so repeated syncs do not stack components.
            uScript_Update temp = event_UnityEngine_GameObject_Instance_17.GetComponent<uScript_Update>();
            if (null == temp)
            {
               temp = event_UnityEngine_GameObject_Instance_17.AddComponent<uScript_Update>();
            }
            if (null != temp)
            {
               // One component drives three entry points: frame update, late update and fixed
               // update.
               temp.OnUpdate += new uScript_Update.uScriptEventHandler(Instance_OnUpdate_17);
               temp.OnLateUpdate += new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_17);
               temp.OnFixedUpdate += new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_17);
            }
         }
      }
      if (null == event_UnityEngine_GameObject_Instance_36 || !m_RegisteredForEvents)
      {
         event_UnityEngine_GameObject_Instance_36 = uScript_MasterComponent.LatestMaster;
         if (null != event_UnityEngine_GameObject_Instance_36)
         {
            // On the first pass the component added here is the one that slots 43, 69 and 104 then
            // find with GetComponent. That makes all four signal handlers subscribers of one
            // OnReceiveSignal event, and each relay below decides by its own comparisons whether a
            // signal is meant for it.
            uScript_ReceiveSignal temp = event_UnityEngine_GameObject_Instance_36.GetComponent<uScript_ReceiveSignal>();
            if (null == temp)
            {
               temp = event_UnityEngine_GameObject_Instance_36.AddComponent<uScript_ReceiveSignal>();
            }
            if (null != temp)
            {
               temp.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_36);
            }
         }
      }
      if (null == event_UnityEngine_GameObject_Instance_43 || !m_RegisteredForEvents)
      {
         event_UnityEngine_GameObject_Instance_43 = uScript_MasterComponent.LatestMaster;
         if (null != event_UnityEngine_GameObject_Instance_43)
         {
            uScript_ReceiveSignal temp = event_UnityEngine_GameObject_Instance_43.GetComponent<uScript_ReceiveSignal>();
            if (null == temp)
            {
               temp = event_UnityEngine_GameObject_Instance_43.AddComponent<uScript_ReceiveSignal>();
            }
            if (null != temp)
            {
               temp.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_43);
            }
         }
      }
      if (null == event_UnityEngine_GameObject_Instance_69 || !m_RegisteredForEvents)
      {
         event_UnityEngine_GameObject_Instance_69 = uScript_MasterComponent.LatestMaster;
         if (null != event_UnityEngine_GameObject_Instance_69)
         {
            uScript_ReceiveSignal temp = event_UnityEngine_GameObject_Instance_69.GetComponent<uScript_ReceiveSignal>();
            if (null == temp)
            {
               temp = event_UnityEngine_GameObject_Instance_69.AddComponent<uScript_ReceiveSignal>();
            }
            if (null != temp)
            {
               temp.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_69);
            }
         }
      }
      if (null == event_UnityEngine_GameObject_Instance_104 || !m_RegisteredForEvents)
      {
         event_UnityEngine_GameObject_Instance_104 = uScript_MasterComponent.LatestMaster;
         if (null != event_UnityEngine_GameObject_Instance_104)
         {
            uScript_ReceiveSignal temp = event_UnityEngine_GameObject_Instance_104.GetComponent<uScript_ReceiveSignal>();
            if (null == temp)
            {
               temp = event_UnityEngine_GameObject_Instance_104.AddComponent<uScript_ReceiveSignal>();
            }
            if (null != temp)
            {
               temp.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_104);
            }
         }
      }
   }
   /// <summary>
   /// Detaches every handler that SyncEventListeners attached, looking the components up again on
   /// the stored objects. The slot fields keep their references; only the subscriptions are
   /// removed.
   /// </summary>
   private void
   UnregisterEventListeners()
   {
      if (null != event_UnityEngine_GameObject_Instance_17)
      {
         uScript_Update temp = event_UnityEngine_GameObject_Instance_17.GetComponent<uScript_Update>();
         if (null != temp)
         {
            // Removal works with a fresh delegate because delegates compare equal when they have
            // the same target and method. A component that has already been removed is skipped by
            // the null test above.
            temp.OnUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnUpdate_17);
            temp.OnLateUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_17);
            temp.OnFixedUpdate -= new uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_17);
         }
      }
      if (null != event_UnityEngine_GameObject_Instance_36)
      {
         uScript_ReceiveSignal temp = event_UnityEngine_GameObject_Instance_36.GetComponent<uScript_ReceiveSignal>();
         if (null != temp)
         {
            temp.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_36);
         }
      }
      if (null != event_UnityEngine_GameObject_Instance_43)
      {
         uScript_ReceiveSignal temp = event_UnityEngine_GameObject_Instance_43.GetComponent<uScript_ReceiveSignal>();
         if (null != temp)
         {
            temp.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_43);
         }
      }
      if (null != event_UnityEngine_GameObject_Instance_69)
      {
         uScript_ReceiveSignal temp = event_UnityEngine_GameObject_Instance_69.GetComponent<uScript_ReceiveSignal>();
         if (null != temp)
         {
            temp.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_69);
         }
      }
      if (null != event_UnityEngine_GameObject_Instance_104)
      {
         uScript_ReceiveSignal temp = event_UnityEngine_GameObject_Instance_104.GetComponent<uScript_ReceiveSignal>();
         if (null != temp)
         {
            temp.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_104);
         }
      }
   }
   /// <summary>
   /// Records g as parentGameObject and hands the same object to every node instance so that they
   /// all resolve against one parent.
   /// </summary>
   public override void SetParent(GameObject g)
   {
      parentGameObject = g;
      logic_uScriptAct_SetRigidbodyVelocity_uScriptAct_SetRigidbodyVelocity_0.SetParent(g);
      logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_3.SetParent(g);
      logic_uScriptAct_KnotToMps_uScriptAct_KnotToMps_7.SetParent(g);
      logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_9.SetParent(g);
      logic_uScriptAct_SetAirplaneControllerState_uScriptAct_SetAirplaneControllerState_10.SetParent(g);
      logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_13.SetParent(g);
      logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_15.SetParent(g);
      logic_uScriptAct_GetAirplaneFuelReceiver_uScriptAct_GetAirplaneFuelReceiver_18.SetParent(g);
      logic_uScriptAct_GetRotationFromTransform_uScriptAct_GetRotationFromTransform_23.SetParent(g);
      logic_uScriptAct_GetTransform_uScriptAct_GetTransform_24.SetParent(g);
      logic_uScriptAct_SetTargetAllAxisAngle_uScriptAct_SetTargetAllAxisAngle_27.SetParent(g);
      logic_uScriptAct_SetGameObjectRotationQ_uScriptAct_SetGameObjectRotationQ_28.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_32.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_34.SetParent(g);
      logic_uScript_GraphEvents_uScript_GraphEvents_37.SetParent(g);
      logic_uScriptAct_SendSignal_uScriptAct_SendSignal_39.SetParent(g);
      logic_uScriptAct_SendSignal_uScriptAct_SendSignal_41.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_42.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_52.SetParent(g);
      logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53.SetParent(g);
      logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54.SetParent(g);
      logic_uScriptAct_SetRigidbodyVelocity_uScriptAct_SetRigidbodyVelocity_58.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_61.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_62.SetParent(g);
      logic_uScriptAct_SendSignal_uScriptAct_SendSignal_64.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_66.SetParent(g);
      logic_uScriptAct_GetAirplaneOffsetToFuelReceiverPosition_uScriptAct_GetAirplaneOffsetToFuelReceiverPosition_74.SetParent(g);
      logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_77.SetParent(g);
      logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_79.SetParent(g);
      logic_uScriptAct_SubtractVector3_uScriptAct_SubtractVector3_80.SetParent(g);
      logic_uScriptAct_SendSignal_uScriptAct_SendSignal_83.SetParent(g);
      logic_uScriptAct_GetDeltaTime_uScriptAct_GetDeltaTime_88.SetParent(g);
      logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_90.SetParent(g);
      logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_91.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_93.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_96.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_98.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_100.SetParent(g);
      logic_uScriptAct_SendSignal_uScriptAct_SendSignal_102.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_103.SetParent(g);
      logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108.SetParent(g);
      logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109.SetParent(g);
      logic_uScriptAct_SetAirplaneControllerState_uScriptAct_SetAirplaneControllerState_111.SetParent(g);
      logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_112.SetParent(g);
      logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_117.SetParent(g);
      logic_uScriptAct_GetDeltaTime_uScriptAct_GetDeltaTime_119.SetParent(g);
      logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_120.SetParent(g);
      logic_uScriptAct_SetBool_uScriptAct_SetBool_122.SetParent(g);
      logic_uScriptCon_CompareBool_uScriptCon_CompareBool_123.SetParent(g);
      logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_124.SetParent(g);
      logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_125.SetParent(g);
      logic_uScriptAct_SetRigidbodyVelocity_uScriptAct_SetRigidbodyVelocity_130.SetParent(g);
      logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_134.SetParent(g);
      logic_uScriptAct_SetRefuelingAirplaneStatus_uScriptAct_SetRefuelingAirplaneStatus_139.SetParent(g);
      logic_uScriptAct_SetRefuelingAirplaneStatus_uScriptAct_SetRefuelingAirplaneStatus_140.SetParent(g);
      logic_uScriptAct_SetAirplaneThrust_uScriptAct_SetAirplaneThrust_142.SetParent(g);
      logic_uScriptAct_SetAirplanePitchForce_uScriptAct_SetAirplanePitchForce_145.SetParent(g);
      logic_uScriptAct_SetAirplaneRollForce_uScriptAct_SetAirplaneRollForce_146.SetParent(g);
      logic_uScriptAct_SetAirplaneYawForce_uScriptAct_SetAirplaneYawForce_147.SetParent(g);
      logic_uScriptAct_CheckAirplaneSpeed_uScriptAct_CheckAirplaneSpeed_149.SetParent(g);
      logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_153.SetParent(g);
   }

   /// <summary>
   /// Wakes the two nested components, then connects each node's outgoing event to a local handler.
   /// These are the routes by which the nodes resume the graph after work that spans frames or
   /// after enable, disable and destroy notices.
   /// </summary>
   public void Awake()
   {
      logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_134.Awake();
      logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_153.Awake();
      // Node 9 reports AfterInteract and node 15 reports OnPlayerAirplaneExist. Both are polled
      // from Update, so their events arrive during the Update calls that tick them.
      logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_9.AfterInteract += new uScriptAct_WaitForStartInteraction.uScriptEventHandler(uScriptAct_WaitForStartInteraction_AfterInteract_9);
      logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_15.OnPlayerAirplaneExist += new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler(uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_15);
      logic_uScript_GraphEvents_uScript_GraphEvents_37.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_37);
      logic_uScript_GraphEvents_uScript_GraphEvents_37.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_37);
      logic_uScript_GraphEvents_uScript_GraphEvents_37.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_37);
      logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_134.Out += new NestedComponent_SetObjectState.uScriptEventHandler(NestedComponent_SetObjectState_Out_134);
      logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_153.Out += new NestedComponent_SetObjectState.uScriptEventHandler(NestedComponent_SetObjectState_Out_153);
   }

   /// <summary>
   /// Calls SyncUnityHooks before marking registration active, then starts the nested components.
   /// </summary>
   public void Start()
   {
      SyncUnityHooks();
      m_RegisteredForEvents = true;
      logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_134.Start();
      logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_153.Start();
   }

   /// <summary>
   /// The registration flag is set before node 37 is told about the enable, so any chain that the
   /// enable starts sees registration as active.
   /// </summary>
   public void OnEnable()
   {
      RegisterForUnityHooks();
      m_RegisteredForEvents = true;
      logic_uScript_GraphEvents_uScript_GraphEvents_37.OnEnable();
      logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_134.OnEnable();
      logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_153.OnEnable();
   }

   /// <summary>
   /// The nodes are notified first, and only afterwards are the listeners removed and the flag
   /// cleared.
   /// </summary>
   public void OnDisable()
   {
      logic_uScript_GraphEvents_uScript_GraphEvents_37.OnDisable();
      logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_134.OnDisable();
      logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_153.OnDisable();
      UnregisterEventListeners();
      m_RegisteredForEvents = false;
   }

   /// <summary>
   /// Per-frame entry point. Each frame takes exactly one of two paths: resume a pending
   /// continuation, or do the normal sync and tick work.
   /// </summary>
   public void Update()
   {
      // The shared recursion counter is cleared only while it is under the limit, and a count that
      // has reached MaxRelayCallCount is left as it is. The same reset appears at the top of each
      // listener entry handler below.
      if(relayCallCount<MaxRelayCallCount)
      {
         relayCallCount=0;
      }
      // m_ContinueExecution holds a method to resume. When one is pending, this frame calls only
      // that method and skips editor values, listener sync and node ticks.
      if(null != m_ContinueExecution)
      {
         ContinueExecution call = m_ContinueExecution;
         // The field and m_Breakpoint are cleared before the call, so the resumed method can store
         // a new continuation without it being overwritten afterwards.
         m_ContinueExecution = null;
         m_Breakpoint = false;
         call();
      }
      else
      {
         // Editor values are refreshed before listeners are synced and nodes are ticked, so the
         // ticked nodes run after that refresh.
         UpdateEditorValues();
         SyncEventListeners();
         // These four nodes need a call every frame; the waiting nodes raise their events from
         // inside these calls.
         logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_9.Update();
         logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_15.Update();
         logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_134.Update();
         logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_153.Update();
      }
   }

   /// <summary>
   /// Shuts down the nodes that take lifecycle calls, then undoes exactly the subscriptions made in
   /// Awake.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScript_GraphEvents_uScript_GraphEvents_37.OnDestroy();
      logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_134.OnDestroy();
      logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_153.OnDestroy();

      logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_9.AfterInteract -= new uScriptAct_WaitForStartInteraction.uScriptEventHandler(uScriptAct_WaitForStartInteraction_AfterInteract_9);
      logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_15.OnPlayerAirplaneExist -= new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler(uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_15);
      logic_uScript_GraphEvents_uScript_GraphEvents_37.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_37);
      logic_uScript_GraphEvents_uScript_GraphEvents_37.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_37);
      logic_uScript_GraphEvents_uScript_GraphEvents_37.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_37);
      logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_134.Out -= new NestedComponent_SetObjectState.uScriptEventHandler(NestedComponent_SetObjectState_Out_134);
      logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_153.Out -= new NestedComponent_SetObjectState.uScriptEventHandler(NestedComponent_SetObjectState_Out_153);
   }
   /// <summary>
   /// Entry point for each frame update from the master's uScript_Update component. It starts a
   /// fresh relay pass before passing control into the graph.
   /// </summary>
   private void
   Instance_OnUpdate_17(object o, System.EventArgs e)
   {
      if(relayCallCount<MaxRelayCallCount)
      {
         relayCallCount=0;
      }
      Relay_OnUpdate_17();
   }
   private void
   Instance_OnLateUpdate_17(object o, System.EventArgs e)
   {
      if(relayCallCount<MaxRelayCallCount)
      {
         relayCallCount=0;
      }
      Relay_OnLateUpdate_17();
   }
   private void
   Instance_OnFixedUpdate_17(object o, System.EventArgs e)
   {
      if(relayCallCount<MaxRelayCallCount)
      {
         relayCallCount=0;
      }
      Relay_OnFixedUpdate_17();
   }
   private void
   Instance_OnReceiveSignal_36(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
   {
      if(relayCallCount<MaxRelayCallCount)
      {
         relayCallCount=0;
      }
      // The signal is copied into a field before the relay runs, because relays take no arguments
      // and the comparison nodes read the value from this field.
      event_UnityEngine_GameObject_Signal_36 = e.Signal;
      Relay_OnReceiveSignal_36();
   }
   private void
   Instance_OnReceiveSignal_43(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
   {
      if(relayCallCount<MaxRelayCallCount)
      {
         relayCallCount=0;
      }
      event_UnityEngine_GameObject_Signal_43 = e.Signal;
      Relay_OnReceiveSignal_43();
   }
   private void
   Instance_OnReceiveSignal_69(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
   {
      if(relayCallCount<MaxRelayCallCount)
      {
         relayCallCount=0;
      }
      event_UnityEngine_GameObject_Signal_69 = e.Signal;
      Relay_OnReceiveSignal_69();
   }
   private void
   Instance_OnReceiveSignal_104(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
   {
      if(relayCallCount<MaxRelayCallCount)
      {
         relayCallCount=0;
      }
      event_UnityEngine_GameObject_Signal_104 = e.Signal;
      Relay_OnReceiveSignal_104();
   }
   /// <summary>
   /// Handlers for the nodes' own events leave relayCallCount alone, so a chain they start counts
   /// against the same budget as the pass that raised the event.
   /// </summary>
   private void
   uScriptAct_WaitForStartInteraction_AfterInteract_9(object o, System.EventArgs e)
   {
      Relay_AfterInteract_9();
   }
   private void
   uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_15(object o, System.EventArgs e)
   {
      Relay_OnPlayerAirplaneExist_15();
   }
   private void
   uScript_GraphEvents_uScriptEnable_37(object o, System.EventArgs e)
   {
      Relay_uScriptEnable_37();
   }
   private void
   uScript_GraphEvents_uScriptDisable_37(object o, System.EventArgs e)
   {
      Relay_uScriptDisable_37();
   }
   private void
   uScript_GraphEvents_uScriptDestroy_37(object o, System.EventArgs e)
   {
      Relay_uScriptDestroy_37();
   }
   private void
   NestedComponent_SetObjectState_Out_134(object o, NestedComponent_SetObjectState.LogicEventArgs e)
   {
      Relay_Out_134();
   }
   private void
   NestedComponent_SetObjectState_Out_153(object o, NestedComponent_SetObjectState.LogicEventArgs e)
   {
      Relay_Out_153();
   }
   /// <summary>
   /// Gives RefuelingAirplane the velocity held in
   /// local_RefuelingAirplaneSpeed_UnityEngine_Vector3, which Relay_In_3 prepares. When the node
   /// reports Out, control continues to node 125.
   /// </summary>
   void Relay_In_0()
   {
// Recursion guard shared by all relays. For a limit N with the counter at 0, the N-th nested relay
// sees N-1 < N and runs, while the next one sees N < N, fails, and takes the warning branch.
if(relayCallCount++<MaxRelayCallCount)
{
        // The node's id, its label and this method are handed to the break check, and a true
        // result stops the relay before any input is set.
        if (CheckDebugBreak("6007b4d8-6283-4220-84ec-530147691b59", "Set_Rigidbody_Velocity", Relay_In_0)) return;
      // Set Rigidbody Velocity
int index_0 = 0;
      if (RefuelingAirplane_previous != RefuelingAirplane || !m_RegisteredForEvents)
      {
         RefuelingAirplane_previous = RefuelingAirplane;
      }
      // The target array grows only when it is too short for the next slot. A zero-length array is
      // resized to 1, and the airplane then goes into element 0.
      if(logic_uScriptAct_SetRigidbodyVelocity_Target_0.Length <= index_0)
      {System.Array.Resize(ref logic_uScriptAct_SetRigidbodyVelocity_Target_0, index_0 + 1);
      }
	  logic_uScriptAct_SetRigidbodyVelocity_Target_0[index_0++] = RefuelingAirplane;
      logic_uScriptAct_SetRigidbodyVelocity_Velocity_0 = local_RefuelingAirplaneSpeed_UnityEngine_Vector3;
      logic_uScriptAct_SetRigidbodyVelocity_uScriptAct_SetRigidbodyVelocity_0.In(logic_uScriptAct_SetRigidbodyVelocity_Target_0, logic_uScriptAct_SetRigidbodyVelocity_Velocity_0);
      // Out decides whether the chain goes on; if it is false, node 125 is not reached in this
      // pass.
      bool test_0 = logic_uScriptAct_SetRigidbodyVelocity_uScriptAct_SetRigidbodyVelocity_0.Out;
      if ( test_0 == true )
      {
         Relay_In_125();
      }
}
else
{
// Reached once the guard fails. Only the warning is logged, and neither this node nor any later
// node in the chain runs.
uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_FuelDuringFlight" + ".uscript at " + "Set Rigidbody Velocity" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
}
   }

   /// <summary>
   /// Takes the forward vector from its property getter and local_SpeedInMps_System_Single as the
   /// float, and stores node 3's result as the speed vector that Relay_In_0 applies. It is the
   /// middle step of the chain 7, 3, 0, 125.
   /// </summary>
   void Relay_In_3()
   {
if(relayCallCount++<MaxRelayCallCount)
{
        if (CheckDebugBreak("0b2d0f2b-76c5-49d6-bf88-7b9165dbb8cf", "Multiply_Vector3_With_Float", Relay_In_3)) return;
      // Multiply Vector3 With Float

      logic_uScriptAct_MultiplyVector3WithFloat_targetVector3_3 = this.property_forward_Detox_ScriptEditor_Parameter_forward_2_Get_Refresh();
      logic_uScriptAct_MultiplyVector3WithFloat_targetFloat_3 = local_SpeedInMps_System_Single;
      logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_3.In(logic_uScriptAct_MultiplyVector3WithFloat_targetVector3_3, logic_uScriptAct_MultiplyVector3WithFloat_targetFloat_3, out logic_uScriptAct_MultiplyVector3WithFloat_Result_3);
      // This assignment must come before Relay_In_0, which reads this local as its velocity input.
      local_RefuelingAirplaneSpeed_UnityEngine_Vector3 = logic_uScriptAct_MultiplyVector3WithFloat_Result_3;
      bool test_3 = logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_3.Out;
      if ( test_3 == true )
      {
         Relay_In_0();
      }
}
else
{
uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_FuelDuringFlight" + ".uscript at " + "Multiply Vector3 With Float" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
}
   }

   /// <summary>
   /// First step of the speed chain. It passes SpeedInKnot to node 7 and stores the node's mps
   /// output for Relay_In_3.
   /// </summary>
   void Relay_In_7()
   {
if(relayCallCount++<MaxRelayCallCount)
{
        if (CheckDebugBreak("a9d5479f-c354-4206-9c92-8d7397a78469", "Knot_To_Mps", Relay_In_7)) return;
      // Knot To Mps

      logic_uScriptAct_KnotToMps_knot_7 = this.SpeedInKnot;
      logic_uScriptAct_KnotToMps_uScriptAct_KnotToMps_7.In(logic_uScriptAct_KnotToMps_knot_7, out logic_uScriptAct_KnotToMps_mps_7);
      // Stored before the Out test, so Relay_In_3 always reads the value from this call.
      local_SpeedInMps_System_Single = logic_uScriptAct_KnotToMps_mps_7;
      bool test_7 = logic_uScriptAct_KnotToMps_uScriptAct_KnotToMps_7.Out;
      if ( test_7 == true )
      {
         Relay_In_3();
      }
}
else
{
uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_FuelDuringFlight" + ".uscript at " + "Knot To Mps" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
}
   }

   /// <summary>
   /// Runs when node 9 raises AfterInteract and moves the graph on to the send-signal node 39.
   /// </summary>
   void Relay_AfterInteract_9()
   {
if(relayCallCount++<MaxRelayCallCount)
{
        if (CheckDebugBreak("3b2a98ba-6185-41df-b4b1-3fb8f94d7f06", "Wait_For_Start_Interaction", Relay_AfterInteract_9)) return;
      Relay_SendSignal_39();
}
else
{
uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_FuelDuringFlight" + ".uscript at " + "Wait For Start Interaction" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
}
   }

   /// <summary>
   /// Arms node 9 with the player's fuel receiver as the actor, AirRefuelingEnvelopeTrigger as the
   /// trigger and FuelReceiverDistanceTolerance as the overlap sphere range.
   /// </summary>
   void Relay_In_9()
   {
if(relayCallCount++<MaxRelayCallCount)
{
        if (CheckDebugBreak("3b2a98ba-6185-41df-b4b1-3fb8f94d7f06", "Wait_For_Start_Interaction", Relay_In_9)) return;
      // Wait For Start Interaction
      if (local_PlayerAirplaneFuelReceiver_UnityEngine_GameObject_previous != local_PlayerAirplaneFuelReceiver_UnityEngine_GameObject || !m_RegisteredForEvents)
      {
         local_PlayerAirplaneFuelReceiver_UnityEngine_GameObject_previous = local_PlayerAirplaneFuelReceiver_UnityEngine_GameObject;
      }
      logic_uScriptAct_WaitForStartInteraction_actor_9 = local_PlayerAirplaneFuelReceiver_UnityEngine_GameObject;
      if (AirRefuelingEnvelopeTrigger_previous != AirRefuelingEnvelopeTrigger || !m_RegisteredForEvents)
      {
         AirRefuelingEnvelopeTrigger_previous = AirRefuelingEnvelopeTrigger;
      }
      logic_uScriptAct_WaitForStartInteraction_trigger_9 = AirRefuelingEnvelopeTrigger;
      logic_uScriptAct_WaitForStartInteraction_overlapSphereRange_9 = FuelReceiverDistanceTolerance;
      // No Out test follows. The chain continues only through the AfterInteract event, which node
      // 9 raises during one of its per-frame Update calls.
      logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_9.In(logic_uScriptAct_WaitForStartInteraction_actor_9, logic_uScriptAct_WaitForStartInteraction_trigger_9, logic_uScriptAct_WaitForStartInteraction_overlapSphereRange_9);
}
else
{
uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_FuelDuringFlight" + ".uscript at " + "Wait For Start Interaction" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
}
   }

   /// <summary>
   /// Passes the stored player airplane controller to node 10's Enable input and, on Out, continues
   /// to the FreezeY input of node 53.
   /// </summary>
   void Relay_Enable_10()
   {
if(relayCallCount++<MaxRelayCallCount)
{
        if (CheckDebugBreak("104afc11-02c9-457c-836f-9e5b40e905ba", "Set_Airplane_Controller_State", Relay_Enable_10)) return;
      // Set Airplane Controller State

      logic_uScriptAct_SetAirplaneControllerState_airplaneController_10 = local_PlayerAirplaneController_AirplaneController;
      logic_uScriptAct_SetAirplaneControllerState_uScriptAct_SetAirplaneControllerState_10.Enable(logic_uScriptAct_SetAirplaneControllerState_airplaneController_10);
      bool test_10 = logic_uScriptAct_SetAirplaneControllerState_uScriptAct_SetAirplaneControllerState_10.Out;
      if ( test_10 == true )
      {
         Relay_FreezeY_53();
      }
}
else
{
uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_FuelDuringFlight" + ".uscript at " + "Set Airplane Controller State" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
}
   }
}
