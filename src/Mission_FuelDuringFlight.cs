/*
 * Declares the stored state of a serializable uScriptLogic graph class. It holds scene objects
 * exposed as public fields, local graph variables, and input and output slots for numbered graph
 * nodes, with the number at the end of each name. Only field initializers run here, so every value
 * starts at the literal shown or at its type's default. Several `_previous` fields sit beside a
 * current field of the same name and start out unassigned.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

[System.Serializable]
[NodePath("Graphs")]

[FriendlyName("Untitled", "")]
public partial class Mission_FuelDuringFlight : uScriptLogic
{
    /// <summary>
    /// Holds no object until assigned, because the declaration has no initializer.
    /// </summary>
    private UnityEngine.GameObject parentGameObject;
    
    /// <summary>
    /// Typed as uScript_GUI and unassigned here.
    /// </summary>
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Starts false, so the graph begins in the not-registered state.
    /// </summary>
    private bool m_RegisteredForEvents = false;

    // Disable the warning that we're hiding a field on purpuse for debugging
    #pragma warning disable 0108
    // Storage for the graph variables
    private Mission_FuelDuringFlight.ContinueExecution m_ContinueExecution = null;
    /// <summary>
    /// Starts false.
    /// </summary>
    private bool m_Breakpoint = false;

    #pragma warning restore 0108

    // Cap to stop recursion
    private readonly int MaxRelayCallCount = 1000;
    /// <summary>
    /// Starts at zero and is checked against the cap of 1000 declared just above.
    /// </summary>
    private int relayCallCount = 0;

    /// <summary>
    /// Public fields on this serializable class are serialized by Unity, so this object can be
    /// assigned in the Inspector rather than in code.
    /// </summary>
    public UnityEngine.GameObject AirRefuelingEnvelopeTrigger;
    /// <summary>
    /// Paired with the public field above and starts out unassigned.
    /// </summary>
    private UnityEngine.GameObject AirRefuelingEnvelopeTrigger_previous;
    /// <summary>
    /// Public and serialized, so the 6 set here is only the default and the Inspector may override
    /// it.
    /// </summary>
    public  float DelayAfterFinish = (float) 6;
    /// <summary>
    /// This local float and the next start at zero.
    /// </summary>
    private  float local_116_System_Single = (float) 0;
    private  float local_89_System_Single = (float) 0;
    /// <summary>
    /// These three flags all start false.
    /// </summary>
    private  bool local_FuelingSuccess_System_Boolean = (bool) false;
    private  bool local_IsDocked_System_Boolean = (bool) false;
    private  bool local_IsGameEnded_System_Boolean = (bool) false;
    /// <summary>
    /// Unassigned until the graph stores a controller here.
    /// </summary>
    private AirplaneController local_PlayerAirplaneController_AirplaneController;
    /// <summary>
    /// Each of these GameObject and Transform locals is explicitly null, and each `_previous` copy
    /// also starts null.
    /// </summary>
    private UnityEngine.GameObject local_PlayerAirplaneFuelReceiver_UnityEngine_GameObject= null;
    private UnityEngine.GameObject local_PlayerAirplaneFuelReceiver_UnityEngine_GameObject_previous= null;
    private UnityEngine.GameObject local_PlayerPlaneGameObject_UnityEngine_GameObject= null;
    private UnityEngine.GameObject local_PlayerPlaneGameObject_UnityEngine_GameObject_previous= null;
    private UnityEngine.Transform local_RefuelingAirplaneTransform_UnityEngine_Transform= null;
    /// <summary>
    /// Starts at zero.
    /// </summary>
    private  float local_SpeedInMps_System_Single = (float) 0;
    public UnityEngine.GameObject RefuelingAirplane;
    private UnityEngine.GameObject RefuelingAirplane_previous;
    /// <summary>
    /// Scale factor of 20. For example, a vector of (1, 0, 0) times 20 gives (20, 0, 0); the result
    /// slot below starts at the zero vector.
    /// </summary>
    private  float logic_uScriptAct_MultiplyVector3WithFloat_targetFloat_3 = (float) 20;
    UnityEngine.Vector3 logic_uScriptAct_MultiplyVector3WithFloat_Result_3 = new Vector3( (float)0, (float)0, (float)0 );
    /// <summary>
    /// Input of 330 knots. At the standard 1852 metres per 3600 seconds per knot, 330 knots is
    /// about 169.8 m/s; the output slot starts at zero.
    /// </summary>
    private  float logic_uScriptAct_KnotToMps_knot_7 = (float) 330;
    private  float logic_uScriptAct_KnotToMps_mps_7 = (float) 0;
    /// <summary>
    /// The actor and trigger slots start as null GameObjects, and the sphere range is 30.
    /// </summary>
    private UnityEngine.GameObject logic_uScriptAct_WaitForStartInteraction_actor_9 = default(UnityEngine.GameObject);
    private UnityEngine.GameObject logic_uScriptAct_WaitForStartInteraction_trigger_9 = default(UnityEngine.GameObject);
    private  float logic_uScriptAct_WaitForStartInteraction_overlapSphereRange_9 = (float) 30;
    /// <summary>
    /// These AirplaneController slots start as null.
    /// </summary>
    private AirplaneController logic_uScriptAct_SetAirplaneControllerState_airplaneController_10 = default(AirplaneController);
    private AirplaneController logic_uScriptAct_GetPlayerAirplane_airplaneController_13 = default(AirplaneController);
    private UnityEngine.GameObject logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_13 = default(UnityEngine.GameObject);
    private AirplaneController logic_uScriptAct_GetAirplaneFuelReceiver_airplaneController_18 = default(AirplaneController);
    private UnityEngine.GameObject logic_uScriptAct_GetAirplaneFuelReceiver_airplaneFuelReceiver_18 = default(UnityEngine.GameObject);
    /// <summary>
    /// Reads world rotation here, because getLocal is false.
    /// </summary>
    private UnityEngine.Transform logic_uScriptAct_GetRotationFromTransform_target_23 = default(UnityEngine.Transform);
    private  bool logic_uScriptAct_GetRotationFromTransform_getLocal_23 = (bool) false;
    /// <summary>
    /// Two fields share this line. `new Quaternion()` is all zeros (0, 0, 0, 0) in x, y, z and w,
    /// not the identity rotation.
    /// </summary>
    UnityEngine.Quaternion logic_uScriptAct_GetRotationFromTransform_rotation_23 = new Quaternion();UnityEngine.Vector3 logic_uScriptAct_GetRotationFromTransform_eulerAngle_23 = new Vector3( (float)0, (float)0, (float)0 );
    private UnityEngine.GameObject logic_uScriptAct_GetTransform_Target_24 = default(UnityEngine.GameObject);
    UnityEngine.Transform logic_uScriptAct_GetTransform_targetTransform_24 = default(UnityEngine.Transform);
    /// <summary>
    /// The pitch angle of 2.5 is five times the roll and yaw angles of 0.5.
    /// </summary>
    private  float logic_uScriptAct_SetTargetAllAxisAngle_rollAngle_27 = (float) 0.5;
    private  float logic_uScriptAct_SetTargetAllAxisAngle_pitchAngle_27 = (float) 2.5;
    private  float logic_uScriptAct_SetTargetAllAxisAngle_yawAngle_27 = (float) 0.5;
    private AirplaneController logic_uScriptAct_SetTargetAllAxisAngle_airplaneController_27 = default(AirplaneController);
    /// <summary>
    /// World space with AsOffset false, which means the rotation is applied as an absolute value
    /// rather than added to the current one.
    /// </summary>
    private UnityEngine.Space logic_uScriptAct_SetGameObjectRotationQ_CoordinateSystem_28 = UnityEngine.Space.World;
    private  bool logic_uScriptAct_SetGameObjectRotationQ_AsOffset_28 = (bool) false;
    /// <summary>
    /// SetBool targets alternate between false and true across the graph: 32 is false, 52 is true,
    /// 93 is false, 96 is true, and 98 and 122 are false.
    /// </summary>
    private  bool logic_uScriptAct_SetBool_Target_32 = (bool) false;
    private UnityEngine.GameObject logic_uScriptAct_SendSignal_objectToSignal_39 = default(UnityEngine.GameObject);
    private UnityEngine.GameObject logic_uScriptAct_SendSignal_objectToSignal_41 = default(UnityEngine.GameObject);
    private  bool logic_uScriptAct_SetBool_Target_52 = (bool) true;
    private AirplaneController logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_53 = default(AirplaneController);
    private AirplaneController logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_54 = default(AirplaneController);
    /// <summary>
    /// Comparison constants: node 61 compares against true and node 62 against false.
    /// </summary>
    private  bool logic_uScriptCon_CompareBool_Bool_61 = (bool) true;
    private  bool logic_uScriptCon_CompareBool_Bool_62 = (bool) false;
    private UnityEngine.GameObject logic_uScriptAct_SendSignal_objectToSignal_64 = default(UnityEngine.GameObject);
    /// <summary>
    /// Output of this offset node starts at the zero vector.
    /// </summary>
    private AirplaneController logic_uScriptAct_GetAirplaneOffsetToFuelReceiverPosition_airplaneController_74 = default(AirplaneController);
    UnityEngine.Vector3 logic_uScriptAct_GetAirplaneOffsetToFuelReceiverPosition_airplaneOffset_74 = new Vector3( (float)0, (float)0, (float)0 );
    private UnityEngine.GameObject logic_uScriptAct_GetPositionAndRotation_Target_77 = default(UnityEngine.GameObject);
    /// <summary>
    /// GetLocal is true here, unlike the rotation read at node 23, so these values are taken in
    /// local space.
    /// </summary>
    private  bool logic_uScriptAct_GetPositionAndRotation_GetLocal_77 = (bool) true;
    /// <summary>
    /// Six fields are declared on this line with no initializers, so C# leaves each one at its
    /// default: zero vectors and an all-zero quaternion.
    /// </summary>
    UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Position_77;UnityEngine.Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_77;UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_77;UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_77;UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Up_77;UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Right_77;
    /// <summary>
    /// Both flags are false, so the position is set as an absolute world value.
    /// </summary>
    private  bool logic_uScriptAct_SetGameObjectPosition_AsOffset_79 = (bool) false;
    private  bool logic_uScriptAct_SetGameObjectPosition_AsLocal_79 = (bool) false;
    UnityEngine.Vector3 logic_uScriptAct_SubtractVector3_Result_80 = new Vector3( (float)0, (float)0, (float)0 );
    private UnityEngine.GameObject logic_uScriptAct_SendSignal_objectToSignal_83 = default(UnityEngine.GameObject);
    /// <summary>
    /// These delta-time outputs start at zero.
    /// </summary>
    private  float logic_uScriptAct_GetDeltaTime_DeltaTime_88 = (float) 0;
    private  float logic_uScriptAct_GetDeltaTime_SmoothDeltaTime_88 = (float) 0;
    private  float logic_uScriptAct_GetDeltaTime_FixedDeltaTime_88 = (float) 0;
    private  float logic_uScriptAct_SubtractFloat_A_90 = (float) 0;
    /// <summary>
    /// The subtraction B of 1.8 matches the comparison B of 1.8 at node 91. For example, an A of
    /// 2.0 gives a float result of about 0.2.
    /// </summary>
    private  float logic_uScriptAct_SubtractFloat_B_90 = (float) 1.8;
    private  float logic_uScriptAct_SubtractFloat_FloatResult_90 = (float) 0;
    private  int logic_uScriptAct_SubtractFloat_IntResult_90 = (int) 0;
    private  float logic_uScriptCon_CompareFloat_A_91 = (float) 0;
    /// <summary>
    /// Shares the 1.8 constant of the subtraction node above.
    /// </summary>
    private  float logic_uScriptCon_CompareFloat_B_91 = (float) 1.8;
    private  bool logic_uScriptAct_SetBool_Target_93 = (bool) false;
    private  bool logic_uScriptAct_SetBool_Target_96 = (bool) true;
    private  bool logic_uScriptAct_SetBool_Target_98 = (bool) false;
    private  bool logic_uScriptCon_CompareBool_Bool_100 = (bool) true;
    /// <summary>
    /// Signal target starts as null.
    /// </summary>
    private UnityEngine.GameObject logic_uScriptAct_SendSignal_objectToSignal_102 = default(UnityEngine.GameObject);
    /// <summary>
    /// These freeze and state nodes each keep their own controller slot, separate from the earlier
    /// ones at 53, 54 and 10.
    /// </summary>
    private AirplaneController logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_108 = default(AirplaneController);
    private AirplaneController logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_109 = default(AirplaneController);
    private AirplaneController logic_uScriptAct_SetAirplaneControllerState_airplaneController_111 = default(AirplaneController);
    /// <summary>
    /// Scale factor of 3, against 20 at node 3.
    /// </summary>
    private  float logic_uScriptAct_MultiplyVector3WithFloat_targetFloat_112 = (float) 3;
    UnityEngine.Vector3 logic_uScriptAct_MultiplyVector3WithFloat_Result_112 = new Vector3( (float)0, (float)0, (float)0 );
    private  float logic_uScriptCon_CompareFloat_A_117 = (float) 0;
    /// <summary>
    /// The comparison B of 0.75 matches the subtraction B of 0.75 at node 120, in the same way the
    /// 1.8 pair does.
    /// </summary>
    private  float logic_uScriptCon_CompareFloat_B_117 = (float) 0.75;
    /// <summary>
    /// These delta-time outputs also start at zero.
    /// </summary>
    private  float logic_uScriptAct_GetDeltaTime_DeltaTime_119 = (float) 0;
    private  float logic_uScriptAct_GetDeltaTime_SmoothDeltaTime_119 = (float) 0;
    private  float logic_uScriptAct_GetDeltaTime_FixedDeltaTime_119 = (float) 0;
    private  float logic_uScriptAct_SubtractFloat_A_120 = (float) 0;
    /// <summary>
    /// For example, an A of 1.0 gives a float result of 0.25.
    /// </summary>
    private  float logic_uScriptAct_SubtractFloat_B_120 = (float) 0.75;
    private  float logic_uScriptAct_SubtractFloat_FloatResult_120 = (float) 0;
    private  int logic_uScriptAct_SubtractFloat_IntResult_120 = (int) 0;
    private  bool logic_uScriptAct_SetBool_Target_122 = (bool) false;
    private  bool logic_uScriptCon_CompareBool_Bool_123 = (bool) true;
    /// <summary>
    /// Nodes 124 and 125 use the same settings: the other-than-default sound is on and the grayed
    /// mentor popup is off.
    /// </summary>
    private  bool logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_124 = (bool) true;
    private  bool logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_124 = (bool) false;
    private  bool logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_125 = (bool) true;
    private  bool logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_125 = (bool) false;
    /// <summary>
    /// Zero delay, the same as node 153.
    /// </summary>
    private  float logic_NestedComponent_SetObjectState_Delay_134 = (float) 0;
    private AirplaneController logic_uScriptAct_SetRefuelingAirplaneStatus_airplaneController_139 = default(AirplaneController);
    private AirplaneController logic_uScriptAct_SetRefuelingAirplaneStatus_airplaneController_140 = default(AirplaneController);
    /// <summary>
    /// Thrust value of zero.
    /// </summary>
    private  float logic_uScriptAct_SetAirplaneThrust_thrustValue_142 = (float) 0;
    private AirplaneController logic_uScriptAct_SetAirplaneThrust_airplaneController_142 = default(AirplaneController);
    /// <summary>
    /// The pitch force of 0.32 is higher than the roll and yaw forces of 0.2 each.
    /// </summary>
    private  float logic_uScriptAct_SetAirplanePitchForce_pitchForce_145 = (float) 0.32;
    private AirplaneController logic_uScriptAct_SetAirplanePitchForce_airplaneController_145 = default(AirplaneController);
    private  float logic_uScriptAct_SetAirplaneRollForce_rollForce_146 = (float) 0.2;
    private AirplaneController logic_uScriptAct_SetAirplaneRollForce_airplaneController_146 = default(AirplaneController);
    private  float logic_uScriptAct_SetAirplaneYawForce_yawForce_147 = (float) 0.2;
    private AirplaneController logic_uScriptAct_SetAirplaneYawForce_airplaneController_147 = default(AirplaneController);
    private AirplaneController logic_uScriptAct_CheckAirplaneSpeed_airplaneController_149 = default(AirplaneController);
    /// <summary>
    /// Speed bounds run from 0 to 400.
    /// </summary>
    private  float logic_uScriptAct_CheckAirplaneSpeed_minSpeed_149 = (float) 0;
    private  float logic_uScriptAct_CheckAirplaneSpeed_maxSpeed_149 = (float) 400;
    private  float logic_NestedComponent_SetObjectState_Delay_153 = (float) 0;
    /// <summary>
    /// Event instance slots are unassigned until set.
    /// </summary>
    private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_17;
    private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_36;
    private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_43;
    private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_69;
    private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_104;
}
