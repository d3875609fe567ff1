// uScript generated code: the part of the graph Mission_FuelDuringFlight that declares what its other
// parts use: the debugger delegate, the public graph variables, the graph's local variables, one
// instance of each node with the node sockets the relays fill, and the hook, editor and debug helpers.
using System;
using UnityEngine;

public partial class Mission_FuelDuringFlight : uScriptLogic
{
   private delegate void ContinueExecution();

   //external parameters
   // Each variable starts at the default of the node socket it feeds; the scene sets its own values.
   public float SpeedInKnot = (float) 330;
   public float SpeedInKnotAfterFuelingMultiplier = (float) 3;
   public float FuelReceiverDistanceTolerance = (float) 30;
   public float MinimumConnectSpeed = (float) 0;
   public float MaximumConnectSpeed = (float) 400;
   public float ThrustForRefueling = (float) 0;
   public float FuelingTime = (float) 0;
   public float TimeToEndGameAfterFueling = (float) 0;
   public bool ShowRefuelingAirplanePosition = (bool) false;
   public System.String StartMissionInformationKey = "";
   public System.String StartMissionInformationKeyShort = "";
   public System.String StartRefuelingInformationKey = "";
   public System.String StartRefuelingInformationKeyShort = "";
   public UnityEngine.GameObject[] ObjectsToEnableAfterConnecting = new UnityEngine.GameObject[] {};
   public UnityEngine.GameObject[] ObjectsToDisableAfterConnecting = new UnityEngine.GameObject[] {};
   public UnityEngine.GameObject[] ObjectToEnableAfterFinish = new UnityEngine.GameObject[] {};
   public UnityEngine.GameObject[] ObjectToDisableAfterFinish = new UnityEngine.GameObject[] {};

   //internal parameters
   // The signal names the graph sends to its own receivers and matches on receipt.
   System.String local_CHECK_FUELING_CONDITIONS_System_String = "Mission_FuelDuringFlight_CheckFuelingConditions";
   System.String local_SET_FUELING_STATUS_System_String = "Mission_FuelDuringFlight_SetFuelingStatus";
   System.String local_SNAP_PLAYER_TO_REFUELING_TRIGGER_System_String = "Mission_FuelDuringFlight_SnapPlayerToRefuelingTrigger";
   System.String local_ACTION_AFTER_FUELING_System_String = "Mission_FuelDuringFlight_ActionAfterFueling";
   System.String local_35_System_String = "";
   System.String local_44_System_String = "";
   System.String local_67_System_String = "";
   System.String local_105_System_String = "";
   UnityEngine.Vector3 local_RefuelingAirplaneSpeed_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
   UnityEngine.Quaternion local_RefuelingAirplaneRotation_UnityEngine_Quaternion = new Quaternion( (float)0, (float)0, (float)0, (float)1 );
   UnityEngine.Vector3 local_AirRefuelingEnvelopePosition_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
   UnityEngine.Vector3 local_AirplaneOffset_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
   UnityEngine.Vector3 local_NewPlayerAirplanePosition_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
   // The forward direction of the refuelling airplane (property node 2), read by Relay_In_3.
   UnityEngine.GameObject property_forward_Detox_ScriptEditor_Parameter_Instance_2 = default(UnityEngine.GameObject);

   //owner nodes

   //pointer to script instanced logic node
   uScriptAct_SetRigidbodyVelocity logic_uScriptAct_SetRigidbodyVelocity_uScriptAct_SetRigidbodyVelocity_0 = new uScriptAct_SetRigidbodyVelocity( );
   UnityEngine.GameObject[] logic_uScriptAct_SetRigidbodyVelocity_Target_0 = new UnityEngine.GameObject[] {};
   UnityEngine.Vector3 logic_uScriptAct_SetRigidbodyVelocity_Velocity_0 = new Vector3( (float)0, (float)0, (float)0 );
   //pointer to script instanced logic node
   uScriptAct_MultiplyVector3WithFloat logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_3 = new uScriptAct_MultiplyVector3WithFloat( );
   UnityEngine.Vector3 logic_uScriptAct_MultiplyVector3WithFloat_targetVector3_3 = new Vector3( (float)0, (float)0, (float)0 );
   //pointer to script instanced logic node
   uScriptAct_KnotToMps logic_uScriptAct_KnotToMps_uScriptAct_KnotToMps_7 = new uScriptAct_KnotToMps( );
   //pointer to script instanced logic node
   uScriptAct_WaitForStartInteraction logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_9 = new uScriptAct_WaitForStartInteraction( );
   //pointer to script instanced logic node
   uScriptAct_SetAirplaneControllerState logic_uScriptAct_SetAirplaneControllerState_uScriptAct_SetAirplaneControllerState_10 = new uScriptAct_SetAirplaneControllerState( );
   //pointer to script instanced logic node
   uScriptAct_GetPlayerAirplane logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_13 = new uScriptAct_GetPlayerAirplane( );
   //pointer to script instanced logic node
   uScriptAct_WaitForPlayerAirplane logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_15 = new uScriptAct_WaitForPlayerAirplane( );
   //pointer to script instanced logic node
   uScriptAct_GetAirplaneFuelReceiver logic_uScriptAct_GetAirplaneFuelReceiver_uScriptAct_GetAirplaneFuelReceiver_18 = new uScriptAct_GetAirplaneFuelReceiver( );
   //pointer to script instanced logic node
   uScriptAct_GetRotationFromTransform logic_uScriptAct_GetRotationFromTransform_uScriptAct_GetRotationFromTransform_23 = new uScriptAct_GetRotationFromTransform( );
   //pointer to script instanced logic node
   uScriptAct_GetTransform logic_uScriptAct_GetTransform_uScriptAct_GetTransform_24 = new uScriptAct_GetTransform( );
   //pointer to script instanced logic node
   uScriptAct_SetTargetAllAxisAngle logic_uScriptAct_SetTargetAllAxisAngle_uScriptAct_SetTargetAllAxisAngle_27 = new uScriptAct_SetTargetAllAxisAngle( );
   //pointer to script instanced logic node
   uScriptAct_SetGameObjectRotationQ logic_uScriptAct_SetGameObjectRotationQ_uScriptAct_SetGameObjectRotationQ_28 = new uScriptAct_SetGameObjectRotationQ( );
   UnityEngine.GameObject[] logic_uScriptAct_SetGameObjectRotationQ_Target_28 = new UnityEngine.GameObject[] {};
   UnityEngine.Quaternion logic_uScriptAct_SetGameObjectRotationQ_Rotation_28 = new Quaternion( (float)0, (float)0, (float)0, (float)1 );
   //pointer to script instanced logic node
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_32 = new uScriptAct_SetBool( );
   //pointer to script instanced logic node
   uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_34 = new uScriptCon_CompareString( );
   System.String logic_uScriptCon_CompareString_A_34 = "";
   System.String logic_uScriptCon_CompareString_B_34 = "";
   //pointer to script instanced logic node
   uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_37 = new uScript_GraphEvents( );
   //pointer to script instanced logic node
   uScriptAct_SendSignal logic_uScriptAct_SendSignal_uScriptAct_SendSignal_39 = new uScriptAct_SendSignal( );
   System.String logic_uScriptAct_SendSignal_signalName_39 = "";
   //pointer to script instanced logic node
   uScriptAct_SendSignal logic_uScriptAct_SendSignal_uScriptAct_SendSignal_41 = new uScriptAct_SendSignal( );
   System.String logic_uScriptAct_SendSignal_signalName_41 = "";
   //pointer to script instanced logic node
   uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_42 = new uScriptCon_CompareString( );
   System.String logic_uScriptCon_CompareString_A_42 = "";
   System.String logic_uScriptCon_CompareString_B_42 = "";
   //pointer to script instanced logic node
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_52 = new uScriptAct_SetBool( );
   //pointer to script instanced logic node
   uScriptAct_SetFreezeRigidbodyPositionState logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53 = new uScriptAct_SetFreezeRigidbodyPositionState( );
   //pointer to script instanced logic node
   uScriptAct_SetFreezeRigidbodyRotationState logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54 = new uScriptAct_SetFreezeRigidbodyRotationState( );
   //pointer to script instanced logic node
   uScriptAct_SetRigidbodyVelocity logic_uScriptAct_SetRigidbodyVelocity_uScriptAct_SetRigidbodyVelocity_58 = new uScriptAct_SetRigidbodyVelocity( );
   UnityEngine.GameObject[] logic_uScriptAct_SetRigidbodyVelocity_Target_58 = new UnityEngine.GameObject[] {};
   UnityEngine.Vector3 logic_uScriptAct_SetRigidbodyVelocity_Velocity_58 = new Vector3( (float)0, (float)0, (float)0 );
   //pointer to script instanced logic node
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_61 = new uScriptCon_CompareBool( );
   //pointer to script instanced logic node
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_62 = new uScriptCon_CompareBool( );
   //pointer to script instanced logic node
   uScriptAct_SendSignal logic_uScriptAct_SendSignal_uScriptAct_SendSignal_64 = new uScriptAct_SendSignal( );
   System.String logic_uScriptAct_SendSignal_signalName_64 = "";
   //pointer to script instanced logic node
   uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_66 = new uScriptCon_CompareString( );
   System.String logic_uScriptCon_CompareString_A_66 = "";
   System.String logic_uScriptCon_CompareString_B_66 = "";
   //pointer to script instanced logic node
   uScriptAct_GetAirplaneOffsetToFuelReceiverPosition logic_uScriptAct_GetAirplaneOffsetToFuelReceiverPosition_uScriptAct_GetAirplaneOffsetToFuelReceiverPosition_74 = new uScriptAct_GetAirplaneOffsetToFuelReceiverPosition( );
   //pointer to script instanced logic node
   uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_77 = new uScriptAct_GetPositionAndRotation( );
   //pointer to script instanced logic node
   uScriptAct_SetGameObjectPosition logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_79 = new uScriptAct_SetGameObjectPosition( );
   UnityEngine.GameObject[] logic_uScriptAct_SetGameObjectPosition_Target_79 = new UnityEngine.GameObject[] {};
   UnityEngine.Vector3 logic_uScriptAct_SetGameObjectPosition_Position_79 = new Vector3( (float)0, (float)0, (float)0 );
   //pointer to script instanced logic node
   uScriptAct_SubtractVector3 logic_uScriptAct_SubtractVector3_uScriptAct_SubtractVector3_80 = new uScriptAct_SubtractVector3( );
   UnityEngine.Vector3 logic_uScriptAct_SubtractVector3_A_80 = new Vector3( (float)0, (float)0, (float)0 );
   UnityEngine.Vector3 logic_uScriptAct_SubtractVector3_B_80 = new Vector3( (float)0, (float)0, (float)0 );
   //pointer to script instanced logic node
   uScriptAct_SendSignal logic_uScriptAct_SendSignal_uScriptAct_SendSignal_83 = new uScriptAct_SendSignal( );
   System.String logic_uScriptAct_SendSignal_signalName_83 = "";
   //pointer to script instanced logic node
   uScriptAct_GetDeltaTime logic_uScriptAct_GetDeltaTime_uScriptAct_GetDeltaTime_88 = new uScriptAct_GetDeltaTime( );
   //pointer to script instanced logic node
   uScriptAct_SubtractFloat logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_90 = new uScriptAct_SubtractFloat( );
   //pointer to script instanced logic node
   uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_91 = new uScriptCon_CompareFloat( );
   //pointer to script instanced logic node
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_93 = new uScriptAct_SetBool( );
   //pointer to script instanced logic node
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_96 = new uScriptAct_SetBool( );
   //pointer to script instanced logic node
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_98 = new uScriptAct_SetBool( );
   //pointer to script instanced logic node
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_100 = new uScriptCon_CompareBool( );
   //pointer to script instanced logic node
   uScriptAct_SendSignal logic_uScriptAct_SendSignal_uScriptAct_SendSignal_102 = new uScriptAct_SendSignal( );
   System.String logic_uScriptAct_SendSignal_signalName_102 = "";
   //pointer to script instanced logic node
   uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_103 = new uScriptCon_CompareString( );
   System.String logic_uScriptCon_CompareString_A_103 = "";
   System.String logic_uScriptCon_CompareString_B_103 = "";
   //pointer to script instanced logic node
   uScriptAct_SetFreezeRigidbodyPositionState logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108 = new uScriptAct_SetFreezeRigidbodyPositionState( );
   //pointer to script instanced logic node
   uScriptAct_SetFreezeRigidbodyRotationState logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109 = new uScriptAct_SetFreezeRigidbodyRotationState( );
   //pointer to script instanced logic node
   uScriptAct_SetAirplaneControllerState logic_uScriptAct_SetAirplaneControllerState_uScriptAct_SetAirplaneControllerState_111 = new uScriptAct_SetAirplaneControllerState( );
   //pointer to script instanced logic node
   uScriptAct_MultiplyVector3WithFloat logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_112 = new uScriptAct_MultiplyVector3WithFloat( );
   UnityEngine.Vector3 logic_uScriptAct_MultiplyVector3WithFloat_targetVector3_112 = new Vector3( (float)0, (float)0, (float)0 );
   //pointer to script instanced logic node
   uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_117 = new uScriptCon_CompareFloat( );
   //pointer to script instanced logic node
   uScriptAct_GetDeltaTime logic_uScriptAct_GetDeltaTime_uScriptAct_GetDeltaTime_119 = new uScriptAct_GetDeltaTime( );
   //pointer to script instanced logic node
   uScriptAct_SubtractFloat logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_120 = new uScriptAct_SubtractFloat( );
   //pointer to script instanced logic node
   uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_122 = new uScriptAct_SetBool( );
   //pointer to script instanced logic node
   uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_123 = new uScriptCon_CompareBool( );
   //pointer to script instanced logic node
   uScriptAct_ShowPlayerInformation logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_124 = new uScriptAct_ShowPlayerInformation( );
   System.String logic_uScriptAct_ShowPlayerInformation_playerMessageKey_124 = "";
   System.String[] logic_uScriptAct_ShowPlayerInformation_playerMessageValues_124 = new System.String[] {};
   System.String logic_uScriptAct_ShowPlayerInformation_lastMessageKey_124 = "";
   System.String[] logic_uScriptAct_ShowPlayerInformation_lastMessageValues_124 = new System.String[] {};
   //pointer to script instanced logic node
   uScriptAct_ShowPlayerInformation logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_125 = new uScriptAct_ShowPlayerInformation( );
   System.String logic_uScriptAct_ShowPlayerInformation_playerMessageKey_125 = "";
   System.String[] logic_uScriptAct_ShowPlayerInformation_playerMessageValues_125 = new System.String[] {};
   System.String logic_uScriptAct_ShowPlayerInformation_lastMessageKey_125 = "";
   System.String[] logic_uScriptAct_ShowPlayerInformation_lastMessageValues_125 = new System.String[] {};
   //pointer to script instanced logic node
   uScriptAct_SetRigidbodyVelocity logic_uScriptAct_SetRigidbodyVelocity_uScriptAct_SetRigidbodyVelocity_130 = new uScriptAct_SetRigidbodyVelocity( );
   UnityEngine.GameObject[] logic_uScriptAct_SetRigidbodyVelocity_Target_130 = new UnityEngine.GameObject[] {};
   UnityEngine.Vector3 logic_uScriptAct_SetRigidbodyVelocity_Velocity_130 = new Vector3( (float)0, (float)0, (float)0 );
   //pointer to script instanced logic node
   NestedComponent_SetObjectState logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_134 = new NestedComponent_SetObjectState( );
   UnityEngine.GameObject[] logic_NestedComponent_SetObjectState_ObjectToEnable_134 = new UnityEngine.GameObject[] {};
   UnityEngine.GameObject[] logic_NestedComponent_SetObjectState_ObjectToDisable_134 = new UnityEngine.GameObject[] {};
   //pointer to script instanced logic node
   uScriptAct_SetRefuelingAirplaneStatus logic_uScriptAct_SetRefuelingAirplaneStatus_uScriptAct_SetRefuelingAirplaneStatus_139 = new uScriptAct_SetRefuelingAirplaneStatus( );
   //pointer to script instanced logic node
   uScriptAct_SetRefuelingAirplaneStatus logic_uScriptAct_SetRefuelingAirplaneStatus_uScriptAct_SetRefuelingAirplaneStatus_140 = new uScriptAct_SetRefuelingAirplaneStatus( );
   //pointer to script instanced logic node
   uScriptAct_SetAirplaneThrust logic_uScriptAct_SetAirplaneThrust_uScriptAct_SetAirplaneThrust_142 = new uScriptAct_SetAirplaneThrust( );
   //pointer to script instanced logic node
   uScriptAct_SetAirplanePitchForce logic_uScriptAct_SetAirplanePitchForce_uScriptAct_SetAirplanePitchForce_145 = new uScriptAct_SetAirplanePitchForce( );
   //pointer to script instanced logic node
   uScriptAct_SetAirplaneRollForce logic_uScriptAct_SetAirplaneRollForce_uScriptAct_SetAirplaneRollForce_146 = new uScriptAct_SetAirplaneRollForce( );
   //pointer to script instanced logic node
   uScriptAct_SetAirplaneYawForce logic_uScriptAct_SetAirplaneYawForce_uScriptAct_SetAirplaneYawForce_147 = new uScriptAct_SetAirplaneYawForce( );
   //pointer to script instanced logic node
   uScriptAct_CheckAirplaneSpeed logic_uScriptAct_CheckAirplaneSpeed_uScriptAct_CheckAirplaneSpeed_149 = new uScriptAct_CheckAirplaneSpeed( );
   //pointer to script instanced logic node
   NestedComponent_SetObjectState logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_153 = new NestedComponent_SetObjectState( );
   UnityEngine.GameObject[] logic_NestedComponent_SetObjectState_ObjectToEnable_153 = new UnityEngine.GameObject[] {};
   UnityEngine.GameObject[] logic_NestedComponent_SetObjectState_ObjectToDisable_153 = new UnityEngine.GameObject[] {};

   //event nodes
   System.String event_UnityEngine_GameObject_Signal_36 = "";
   System.String event_UnityEngine_GameObject_Signal_43 = "";
   System.String event_UnityEngine_GameObject_Signal_69 = "";
   System.String event_UnityEngine_GameObject_Signal_104 = "";

   //Sync up all the Unity hooks for all nodes and events
   void SyncUnityHooks()
   {
      SyncEventListeners();
      
      if ( null == logic_uScriptAct_SendSignal_objectToSignal_39 || !m_RegisteredForEvents ) logic_uScriptAct_SendSignal_objectToSignal_39 = uScript_MasterComponent.LatestMaster;
      if ( null == logic_uScriptAct_SendSignal_objectToSignal_41 || !m_RegisteredForEvents ) logic_uScriptAct_SendSignal_objectToSignal_41 = uScript_MasterComponent.LatestMaster;
      if ( null == logic_uScriptAct_SendSignal_objectToSignal_64 || !m_RegisteredForEvents ) logic_uScriptAct_SendSignal_objectToSignal_64 = uScript_MasterComponent.LatestMaster;
      if ( null == logic_uScriptAct_SendSignal_objectToSignal_83 || !m_RegisteredForEvents ) logic_uScriptAct_SendSignal_objectToSignal_83 = uScript_MasterComponent.LatestMaster;
      if ( null == logic_uScriptAct_SendSignal_objectToSignal_102 || !m_RegisteredForEvents ) logic_uScriptAct_SendSignal_objectToSignal_102 = uScript_MasterComponent.LatestMaster;
      if ( AirRefuelingEnvelopeTrigger_previous != AirRefuelingEnvelopeTrigger || !m_RegisteredForEvents ) AirRefuelingEnvelopeTrigger_previous = AirRefuelingEnvelopeTrigger;
      if ( RefuelingAirplane_previous != RefuelingAirplane || !m_RegisteredForEvents ) RefuelingAirplane_previous = RefuelingAirplane;
      if ( local_PlayerAirplaneFuelReceiver_UnityEngine_GameObject_previous != local_PlayerAirplaneFuelReceiver_UnityEngine_GameObject || !m_RegisteredForEvents ) local_PlayerAirplaneFuelReceiver_UnityEngine_GameObject_previous = local_PlayerAirplaneFuelReceiver_UnityEngine_GameObject;
      if ( local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || !m_RegisteredForEvents ) local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;
   }


   //Register/Hook up all your UnityEngine.Events here
   void RegisterForUnityHooks()
   {
      SyncEventListeners();
   }


   // Reads forward from the refuelling airplane's Transform (zero while there is none).
   UnityEngine.Vector3 property_forward_Detox_ScriptEditor_Parameter_forward_2_Get_Refresh( )
   {
      property_forward_Detox_ScriptEditor_Parameter_Instance_2 = RefuelingAirplane;
      if ( null == property_forward_Detox_ScriptEditor_Parameter_Instance_2 ) return Vector3.zero;
      UnityEngine.Transform component = property_forward_Detox_ScriptEditor_Parameter_Instance_2.GetComponent<UnityEngine.Transform>();
      if ( null != component )
      {
         return component.forward;
      }
      else
      {
         return Vector3.zero;
      }
   }


   void UpdateEditorValues()
   {
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:AirRefuelingEnvelopeTrigger", AirRefuelingEnvelopeTrigger);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:RefuelingAirplane", RefuelingAirplane);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:DelayAfterFinish", DelayAfterFinish);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:SpeedInKnot", SpeedInKnot);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:SpeedInKnotAfterFuelingMultiplier", SpeedInKnotAfterFuelingMultiplier);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:FuelReceiverDistanceTolerance", FuelReceiverDistanceTolerance);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:MinimumConnectSpeed", MinimumConnectSpeed);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:MaximumConnectSpeed", MaximumConnectSpeed);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:ThrustForRefueling", ThrustForRefueling);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:FuelingTime", FuelingTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:TimeToEndGameAfterFueling", TimeToEndGameAfterFueling);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:ShowRefuelingAirplanePosition", ShowRefuelingAirplanePosition);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:StartMissionInformationKey", StartMissionInformationKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:StartMissionInformationKeyShort", StartMissionInformationKeyShort);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:StartRefuelingInformationKey", StartRefuelingInformationKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:StartRefuelingInformationKeyShort", StartRefuelingInformationKeyShort);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:ObjectsToEnableAfterConnecting", ObjectsToEnableAfterConnecting);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:ObjectsToDisableAfterConnecting", ObjectsToDisableAfterConnecting);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:ObjectToEnableAfterFinish", ObjectToEnableAfterFinish);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:ObjectToDisableAfterFinish", ObjectToDisableAfterFinish);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:PlayerAirplaneController", local_PlayerAirplaneController_AirplaneController);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:PlayerPlaneGameObject", local_PlayerPlaneGameObject_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:PlayerAirplaneFuelReceiver", local_PlayerAirplaneFuelReceiver_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:RefuelingAirplaneTransform", local_RefuelingAirplaneTransform_UnityEngine_Transform);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:RefuelingAirplaneSpeed", local_RefuelingAirplaneSpeed_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:RefuelingAirplaneRotation", local_RefuelingAirplaneRotation_UnityEngine_Quaternion);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:SpeedInMps", local_SpeedInMps_System_Single);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:AirRefuelingEnvelopePosition", local_AirRefuelingEnvelopePosition_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:AirplaneOffset", local_AirplaneOffset_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:NewPlayerAirplanePosition", local_NewPlayerAirplanePosition_UnityEngine_Vector3);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:IsDocked", local_IsDocked_System_Boolean);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:FuelingSuccess", local_FuelingSuccess_System_Boolean);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_FuelDuringFlight.uscript:IsGameEnded", local_IsGameEnded_System_Boolean);
   }

   bool CheckDebugBreak(string guid, string name, Mission_FuelDuringFlight.ContinueExecution method)
   {
      //if this node was called after we've already broken on a breakpoint, notify the debugger
      if( m_Breakpoint )
      {
         return true;
      }

      //check to see if we hit a breakpoint and notify the debugger if so
      if ( uScript_MasterComponent.FindBreakpoint( guid ) )
      {
         //if this has already been hit once then just unhit it
         if ( uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid )
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;

            //execute outstanding editor changes
            UpdateEditorValues();

            //write the output to the console
            UnityEngine.Debug.Log("uScript BREAK Node:" + name + " ((Time: " + UnityEngine.Time.time + "" );
            UnityEngine.Debug.Break();

            //Debugger is calling this method again after the continue is hit
            m_ContinueExecution = new ContinueExecution( method );
            m_Breakpoint = true;

            return true;
         }
      }

      return false;
   }
}
