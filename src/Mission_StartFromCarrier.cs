using System;

using UnityEngine;


[FriendlyName("Untitled", "")]

[NodePath("Graphs")]

[Serializable]
public class Mission_StartFromCarrier : uScriptLogic
{
	/// <summary>
	/// Shape shared by every relay method: no arguments and no result. CheckDebugBreak saves the
	/// relay that hit a breakpoint in this form, and Update calls it again on a later frame so
	/// execution continues at that node instead of restarting the graph.
	/// </summary>
	private delegate void ContinueExecution();
	
	
	#region Variables

	#region Plugin Generated Variables
	
	/// <summary>
	/// Holds the GameObject most recently passed to SetParent; the node instances receive the same
	/// object in that method.
	/// </summary>
	private GameObject parentGameObject = null;
	private uScript_GUI thisScriptsOnGuiListener;
	
	/// <summary>
	/// False until OnEnable has run, and false again after OnDisable. While it is false,
	/// SyncEventListeners fetches the master object and subscribes even if a reference is already
	/// stored, and every `_previous` mirror is copied from its source whether or not they differ.
	/// </summary>
	private bool m_RegisteredForEvents = false;
	/// <summary>
	/// Upper bound on counted relay entries between two resets of relayCallCount. Each counted
	/// relay tests the value before incrementing it. With 1000, the entry that sees 999 still runs
	/// its node and leaves the count at 1000; the next entry sees 1000, fails the test, logs the
	/// possible infinite loop and runs nothing further down its chain.
	/// </summary>
	private const int MaxRelayCallCount = 1000;
    /// <summary>
    /// Reset to zero at the start of Update and of each uScript_Update handler, but only while it
    /// is below MaxRelayCallCount. Once it has reached 1000 the reset is skipped, so from then on
    /// every counted relay takes its logging branch. The counter also grows on failed entries,
    /// because the increment happens inside the test itself.
    /// </summary>
    private int relayCallCount = 0;
	
	// Track nested method invokes in relays to resume at that point instead of from the beginning
	private ContinueExecution m_ContinueExecution;
	
	/// <summary>
	/// True from the moment CheckDebugBreak pauses at a node until Update resumes that node. While
	/// it is set, CheckDebugBreak returns true for every relay that calls it, so no other part of
	/// the graph runs during the pause, including parts driven by the uScript_Update events.
	/// </summary>
	private bool m_Breakpoint = false;
	
	#endregion
	
	
	/// <summary>
	/// Marker object whose position and rotation Relay_In_98 reads, with GetLocal false, when
	/// AircraftCarrierPositionSnap is true. The plane is then moved onto that pose on every sampled
	/// frame in which its RPM is below TargetRPMToStart.
	/// </summary>
	public UnityEngine.GameObject AircraftCarrierPosition = default(UnityEngine.GameObject);
	/// <summary>
	/// Each `_previous` field mirrors its source: it is copied whenever it differs from the source
	/// or the graph is not registered. The copy happens right before the source is used, and in the
	/// hook methods.
	/// </summary>
	private UnityEngine.GameObject AircraftCarrierPosition_previous = default(UnityEngine.GameObject);
	/// <summary>
	/// Gate for the snap branch in Relay_In_104. Convert.ToBoolean("False") yields false, so by
	/// default the below-target path only re-applies the kinematic state and never moves or rotates
	/// the plane.
	/// </summary>
	public System.Boolean AircraftCarrierPositionSnap = System.Convert.ToBoolean("False");
	/// <summary>
	/// Trigger object passed, together with the player plane, to the end-of-interaction wait in
	/// Relay_In_13. The AfterInteract event of that wait starts the release path, which turns input
	/// back on and clears the launch flag.
	/// </summary>
	public UnityEngine.GameObject CarrierStartTriggerArea = default(UnityEngine.GameObject);
	private UnityEngine.GameObject CarrierStartTriggerArea_previous = default(UnityEngine.GameObject);
	/// <summary>
	/// Each of the six ...CanShow flags is the first test of its message chain (the True output of
	/// a Compare_Bool). All six parse the string "False" and so start out false, which means no RPM
	/// message appears unless a flag is switched on in the inspector.
	/// </summary>
	public System.Boolean FifthInformationRPMCanShow = System.Convert.ToBoolean("False");
	public System.Boolean FirstInformationRPMCanShow = System.Convert.ToBoolean("False");
	public System.Boolean FourthInformationRPMCanShow = System.Convert.ToBoolean("False");
	/// <summary>
	/// Latest average RPM written by Relay_In_19, and only while local_HaveMaxRPM is false. The
	/// target comparison and all six threshold comparisons in one frame read this single sample.
	/// </summary>
	private System.Single local_CurrentAirplaneRPM_System_Single = (float)0;
	/// <summary>
	/// Latch of the RPM loop. Relay_In_10 samples RPM only while it is false, and Relay_True_12
	/// sets it true in the first frame that RPM reaches TargetRPMToStart. From then on, RPM
	/// sampling, the hold path and the threshold messages all stop for good, because nothing on the
	/// active paths sets it false again.
	/// </summary>
	private System.Boolean local_HaveMaxRPM_System_Boolean = (bool)false;
	/// <summary>
	/// The six Is...Complete flags record that a message was shown. Each one is set true only after
	/// its ShowPlayerInformation node reports Out. Its chain then stops at the Compare_Bool in
	/// front of the RPM test, so the message is not shown again.
	/// </summary>
	private System.Boolean local_IsFifthInformationRPMComplete_System_Boolean = (bool)false;
	private System.Boolean local_IsFirstInformationRPMComplete_System_Boolean = (bool)false;
	private System.Boolean local_IsFourthInformationRPMComplete_System_Boolean = (bool)false;
	private System.Boolean local_IsSecondInformationRPMComplete_System_Boolean = (bool)false;
	private System.Boolean local_IsSixthInformationRPMComplete_System_Boolean = (bool)false;
	private System.Boolean local_IsThirdInformationRPMComplete_System_Boolean = (bool)false;
	/// <summary>
	/// Set true in the frame the target RPM is reached, and false when the carrier interaction
	/// ends. Relay_In_111 reads it on every fixed step to decide whether DownForce is applied.
	/// </summary>
	private System.Boolean local_Launching_System_Boolean = System.Convert.ToBoolean("False");
	/// <summary>
	/// Filled once by Relay_In_1 and passed to every airplane node: kinematic state, axis input,
	/// catapult status and RPM. Until Relay_In_1 runs it keeps its default of null, while the RPM
	/// loop may already be running from the uScript_Update listener.
	/// </summary>
	private AirplaneController local_PlayerAirplaneController_AirplaneController = default(AirplaneController);
	/// <summary>
	/// Player plane stored by Relay_In_1. It is the actor in the interaction wait, the target of
	/// the position and rotation snap, and the body that receives DownForce.
	/// </summary>
	private UnityEngine.GameObject local_PlayerPlaneGameObject_UnityEngine_GameObject = default(UnityEngine.GameObject);
	private UnityEngine.GameObject local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = default(UnityEngine.GameObject);
	public System.Boolean SecondInformationRPMCanShow = System.Convert.ToBoolean("False");
	public System.Boolean SixthInformationRPMCanShow = System.Convert.ToBoolean("False");
	public System.Boolean ThirdInformationRPMCanShow = System.Convert.ToBoolean("False");
	//external parameters

	
	public UnityEngine.Vector3 DownForce = new Vector3(0f,-1000f,0f);
	/// <summary>
	/// Nothing links the thresholds to one another or to the target. Each chain compares only its
	/// own value, so a threshold above TargetRPMToStart can be met only in the single frame the
	/// target is reached, because sampling stops right after that frame.
	/// </summary>
	public System.Single FifthInformationRPM = (float)5000;
	/// <summary>
	/// MultilineAttribute(3) turns the field into a three-line text area in the Inspector. The key
	/// is passed as playerMessageKey to the matching show node; it is empty by default and is
	/// passed exactly as it stands.
	/// </summary>
	[UnityEngine.MultilineAttribute(3)] public System.String FifthInformationRPMMessageKey = System.String.Empty;
	/// <summary>
	/// Thresholds are tested with &gt;= against the current sample. The defaults run from 1000 to
	/// 6000, all below the default target of 8000. For example, a sample of 2500 meets the first
	/// threshold (1000) and the second (2000) but not the third (3000).
	/// </summary>
	public System.Single FirstInformationRPM = (float)1000;
	[UnityEngine.MultilineAttribute(3)] public System.String FirstInformationRPMMessageKey = System.String.Empty;
	public System.Single FourthInformationRPM = (float)4000;
	[UnityEngine.MultilineAttribute(3)] public System.String FourthInformationRPMMessageKey = System.String.Empty;
	/// <summary>
	/// Marker position written by Relay_In_98, which then calls Relay_In_96 right away in the same
	/// call chain to read it.
	/// </summary>
	private UnityEngine.Vector3 local_101_UnityEngine_Vector3 = new Vector3( (float)0, (float)0, (float)0 );
	/// <summary>
	/// Marker rotation written by Relay_In_98 and read by Relay_In_100. Relay_In_98 overwrites the
	/// initial value before Relay_In_96 and Relay_In_100 run, so the initial value never reaches
	/// the plane.
	/// </summary>
	private UnityEngine.Quaternion local_102_UnityEngine_Quaternion = new Quaternion( (float)0, (float)0, (float)0, (float)0 );
	/// <summary>
	/// Copied into the SetObjectState node's enable list by Relay_In_116 in the frame the target
	/// RPM is reached. The default is an empty array, and the node then gets an empty list.
	/// </summary>
	public UnityEngine.GameObject[] ObjectsToEnableOnLaunch = {};
	public System.Single SecondInformationRPM = (float)2000;
	[UnityEngine.MultilineAttribute(3)] public System.String SecondInformationRPMMessageKey = System.String.Empty;
	public System.Single SixthInformationRPM = (float)6000;
	[UnityEngine.MultilineAttribute(3)] public System.String SixthInformationRPMMessageKey = System.String.Empty;
	/// <summary>
	/// Launch threshold for Relay_In_21. With the default of 8000, a sample of 7999.5 takes the
	/// hold path (kinematic, optional snap) and a sample of 8000 or more takes the launch path. The
	/// value is copied at every comparison, so an inspector change takes effect on the next sample.
	/// </summary>
	public System.Single TargetRPMToStart = (float)8000;
	public System.Single ThirdInformationRPM = (float)3000;
	[UnityEngine.MultilineAttribute(3)] public System.String ThirdInformationRPMMessageKey = System.String.Empty;
	
	#endregion
	
	#region Events
	
	#endregion
	
	#region Methods
	
	/// <summary>
	/// Called from Start. It refreshes the update listeners and then the three mirrors. Because
	/// OnEnable has already set m_RegisteredForEvents, this subscribes again only if a stored
	/// master reference compares equal to null, and a mirror changes only if its source has
	/// changed.
	/// </summary>
	private void SyncUnityHooks()
	{
		this.SyncEventListeners();
		// A mirror is copied when it differs from its source or when the graph is not registered
		// yet.
		if(CarrierStartTriggerArea_previous != CarrierStartTriggerArea || !m_RegisteredForEvents) {CarrierStartTriggerArea_previous = CarrierStartTriggerArea;}
		if(AircraftCarrierPosition_previous != AircraftCarrierPosition || !m_RegisteredForEvents) {AircraftCarrierPosition_previous = AircraftCarrierPosition;}
		if(local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || !m_RegisteredForEvents) {local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;}
	}
	
	/// <summary>
	/// Called from OnEnable before m_RegisteredForEvents is set. On the first enable, and after
	/// every OnDisable, both listener sets are therefore subscribed again and all three mirrors are
	/// copied.
	/// </summary>
	private void RegisterForUnityHooks()
	{
		this.SyncEventListeners();
		if(CarrierStartTriggerArea_previous != CarrierStartTriggerArea || !m_RegisteredForEvents) {CarrierStartTriggerArea_previous = CarrierStartTriggerArea;}
		if(AircraftCarrierPosition_previous != AircraftCarrierPosition || !m_RegisteredForEvents) {AircraftCarrierPosition_previous = AircraftCarrierPosition;}
		if(local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || !m_RegisteredForEvents) {local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;}
	}
	
	/// <summary>
	/// Keeps two subscriptions to the uScript_Update component on the latest master object. Set 9
	/// drives the per-frame RPM loop and set 109 drives the fixed-step down force. Update also
	/// calls this method on frames that are not resuming a breakpoint; there it does nothing unless
	/// a stored master reference compares equal to null.
	/// </summary>
	private void SyncEventListeners()
	{
		// The == operator of UnityEngine.Object treats a destroyed object as null. So if the
		// stored master GameObject has been destroyed, the next call subscribes again on whatever
		// LatestMaster is at that time.
		if (null == event_UnityEngine_GameObject_Instance_9 || !m_RegisteredForEvents)
		{
			// If LatestMaster is null, nothing is subscribed and the field stays null, so the
			// check in front of this line passes again on the next Update and the attempt is
			// repeated.
			event_UnityEngine_GameObject_Instance_9 = global::uScript_MasterComponent.LatestMaster;
			if (null != event_UnityEngine_GameObject_Instance_9)
			{
				// Reuses a uScript_Update component that is already on the master and adds one
				// only if there is none.
				global::uScript_Update component = event_UnityEngine_GameObject_Instance_9.GetComponent<global::uScript_Update>() as global::uScript_Update ;
				if (null == component)
				{
					component = event_UnityEngine_GameObject_Instance_9.AddComponent<global::uScript_Update>() as global::uScript_Update ;
				}
				
				if (null != component)
				{
					// All three events are subscribed for set 9, but only its OnUpdate relay goes
					// on to further nodes; its late and fixed relays stop after their breakpoint
					// check.
					component.OnUpdate += new global::uScript_Update.uScriptEventHandler(Instance_OnUpdate_9);
					component.OnLateUpdate += new global::uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_9);
					component.OnFixedUpdate += new global::uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_9);
				}
			}
      	}
		// Set 109 repeats the same steps against the same LatestMaster with its own handlers. Only
		// its OnFixedUpdate relay goes on to a further node, the launch-flag test.
		if (null == event_UnityEngine_GameObject_Instance_109 || !m_RegisteredForEvents)
		{
			event_UnityEngine_GameObject_Instance_109 = global::uScript_MasterComponent.LatestMaster;
			if (null != event_UnityEngine_GameObject_Instance_109)
			{
				global::uScript_Update component = event_UnityEngine_GameObject_Instance_109.GetComponent<global::uScript_Update>() as global::uScript_Update ;
				if (null == component)
				{
					component = event_UnityEngine_GameObject_Instance_109.AddComponent<global::uScript_Update>() as global::uScript_Update ;
				}
				
				if (null != component)
				{
					component.OnUpdate += new global::uScript_Update.uScriptEventHandler(Instance_OnUpdate_109);
					component.OnLateUpdate += new global::uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_109);
					component.OnFixedUpdate += new global::uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_109);
				}
			}
      	}
	}
	
	/// <summary>
	/// Called from OnDisable. A freshly built delegate can be removed because delegates compare
	/// equal by target and method, so each -= here undoes the matching += in SyncEventListeners.
	/// The stored master references are kept, and a master that is null or destroyed, or that has
	/// no uScript_Update component, is skipped.
	/// </summary>
	private void UnregisterEventListeners()
	{
		if (null != event_UnityEngine_GameObject_Instance_9)
		{
			global::uScript_Update component = event_UnityEngine_GameObject_Instance_9.GetComponent<global::uScript_Update>() as global::uScript_Update ;
			if (null != component)
			{
				component.OnUpdate -= new global::uScript_Update.uScriptEventHandler(Instance_OnUpdate_9);
				component.OnLateUpdate -= new global::uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_9);
				component.OnFixedUpdate -= new global::uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_9);
			}
		}
		if (null != event_UnityEngine_GameObject_Instance_109)
		{
			global::uScript_Update component = event_UnityEngine_GameObject_Instance_109.GetComponent<global::uScript_Update>() as global::uScript_Update ;
			if (null != component)
			{
				component.OnUpdate -= new global::uScript_Update.uScriptEventHandler(Instance_OnUpdate_109);
				component.OnLateUpdate -= new global::uScript_Update.uScriptEventHandler(Instance_OnLateUpdate_109);
				component.OnFixedUpdate -= new global::uScript_Update.uScriptEventHandler(Instance_OnFixedUpdate_109);
			}
		}
	}
	
	/// <summary>
	/// Records g and hands the same GameObject to every node instance held in this class, so that
	/// all nodes share the parent the graph was given.
	/// </summary>
	public override void SetParent(GameObject g)
	{
		parentGameObject = g;
		logic_uScript_GraphEvents_uScript_GraphEvents_0.SetParent(g);
		logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_1.SetParent(g);
		logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_2.SetParent(g);
		logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_5.SetParent(g);
		logic_uScriptAct_SetAllAxisInputActivity_uScriptAct_SetAllAxisInputActivity_7.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.SetParent(g);
		logic_uScriptAct_SetBool_uScriptAct_SetBool_12.SetParent(g);
		logic_uScriptAct_WaitForEndInteraction_uScriptAct_WaitForEndInteraction_13.SetParent(g);
		logic_uScriptAct_SetAllAxisInputActivity_uScriptAct_SetAllAxisInputActivity_16.SetParent(g);
		logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_18.SetParent(g);
		logic_uScriptAct_GetAirplaneRPM_uScriptAct_GetAirplaneRPM_19.SetParent(g);
		logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_21.SetParent(g);
		logic_uScriptAct_SetConnectedToCarrierCatapultStatus_uScriptAct_SetConnectedToCarrierCatapultStatus_25.SetParent(g);
		logic_uScriptAct_SetConnectedToCarrierCatapultStatus_uScriptAct_SetConnectedToCarrierCatapultStatus_26.SetParent(g);
		logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_29.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_32.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_34.SetParent(g);
		logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_35.SetParent(g);
		logic_uScriptAct_SetBool_uScriptAct_SetBool_38.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_39.SetParent(g);
		logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_42.SetParent(g);
		logic_uScriptAct_SetBool_uScriptAct_SetBool_45.SetParent(g);
		logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_46.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_47.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_50.SetParent(g);
		logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_53.SetParent(g);
		logic_uScriptAct_SetBool_uScriptAct_SetBool_56.SetParent(g);
		logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_57.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_58.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_61.SetParent(g);
		logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_64.SetParent(g);
		logic_uScriptAct_SetBool_uScriptAct_SetBool_67.SetParent(g);
		logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_68.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_69.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_74.SetParent(g);
		logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_75.SetParent(g);
		logic_uScriptAct_SetBool_uScriptAct_SetBool_76.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_79.SetParent(g);
		logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_81.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85.SetParent(g);
		logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_86.SetParent(g);
		logic_uScriptAct_SetBool_uScriptAct_SetBool_87.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_90.SetParent(g);
		logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_92.SetParent(g);
		logic_uScriptAct_GroupSignals_DoNothing_uScriptAct_GroupSignals_DoNothing_95.SetParent(g);
		logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_96.SetParent(g);
		logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_98.SetParent(g);
		logic_uScriptAct_SetGameObjectRotationQ_uScriptAct_SetGameObjectRotationQ_100.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_104.SetParent(g);
		logic_uScriptAct_AddRelativeForce_uScriptAct_AddRelativeForce_107.SetParent(g);
		logic_uScriptCon_CompareBool_uScriptCon_CompareBool_111.SetParent(g);
		logic_uScriptAct_SetBool_uScriptAct_SetBool_112.SetParent(g);
		logic_uScriptAct_SetBool_uScriptAct_SetBool_115.SetParent(g);
		logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_116.SetParent(g);
		logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_236.SetParent(g);
	}
	#endregion

	#region Node Instances

	/// <summary>
	/// Source of the enable, disable and destroy events subscribed in Awake. Only uScriptEnable
	/// goes on to a further node, the wait for the player airplane.
	/// </summary>
	private uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_0 = new uScript_GraphEvents();
	//Get_Player_Airplane
	private uScriptAct_GetPlayerAirplane logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_1 = new uScriptAct_GetPlayerAirplane();
	//uScriptAct_GetPlayerAirplane.uScriptAct_GetPlayerAirplane
	AirplaneController logic_uScriptAct_GetPlayerAirplane_airplaneController_1 = default(AirplaneController);
	/// <summary>
	/// Out targets for the node's controller and GameObject. Relay_In_1 copies both into the shared
	/// locals right after the call, and later relays read those locals instead of these fields.
	/// </summary>
	UnityEngine.GameObject logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_1 = default(UnityEngine.GameObject);
	bool logic_uScriptAct_GetPlayerAirplane_Out_1 = true;
	//Wait_For_Player_Airplane
	private uScriptAct_WaitForPlayerAirplane logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_2 = new uScriptAct_WaitForPlayerAirplane();
	//uScriptAct_WaitForPlayerAirplane.uScriptAct_WaitForPlayerAirplane
	bool logic_uScriptAct_WaitForPlayerAirplane_Immediate_2 = true;
	//Set_Is_Kinematic_State
	private uScriptAct_SetIsKinematicState logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_5 = new uScriptAct_SetIsKinematicState();
	//uScriptAct_SetIsKinematicState.uScriptAct_SetIsKinematicState
	AirplaneController logic_uScriptAct_SetIsKinematicState_airplaneController_5 = default(AirplaneController);
	bool logic_uScriptAct_SetIsKinematicState_Out_5 = true;
	//Set_All_Axis_Input_Activity
	private uScriptAct_SetAllAxisInputActivity logic_uScriptAct_SetAllAxisInputActivity_uScriptAct_SetAllAxisInputActivity_7 = new uScriptAct_SetAllAxisInputActivity();
	//uScriptAct_SetAllAxisInputActivity.uScriptAct_SetAllAxisInputActivity
	AirplaneController logic_uScriptAct_SetAllAxisInputActivity_airplaneController_7 = default(AirplaneController);
	bool logic_uScriptAct_SetAllAxisInputActivity_Out_7 = true;
	//Compare_Bool
	private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10 = new uScriptCon_CompareBool();
	//uScriptCon_CompareBool.uScriptCon_CompareBool
	bool logic_uScriptCon_CompareBool_Bool_10 = (bool)false;
	bool logic_uScriptCon_CompareBool_True_10 = true;
	bool logic_uScriptCon_CompareBool_False_10 = true;
	//Set_Bool
	private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_12 = new uScriptAct_SetBool();
	//uScriptAct_SetBool.uScriptAct_SetBool
	bool logic_uScriptAct_SetBool_Target_12 = (bool)false;
	bool logic_uScriptAct_SetBool_Out_12 = true;
	bool logic_uScriptAct_SetBool_SetTrue_12 = true;
	bool logic_uScriptAct_SetBool_SetFalse_12 = true;
	//Wait_For_End_Interaction
	private uScriptAct_WaitForEndInteraction logic_uScriptAct_WaitForEndInteraction_uScriptAct_WaitForEndInteraction_13 = new uScriptAct_WaitForEndInteraction();
	//uScriptAct_WaitForEndInteraction.uScriptAct_WaitForEndInteraction
	UnityEngine.GameObject logic_uScriptAct_WaitForEndInteraction_actor_13 = default(UnityEngine.GameObject);
	/// <summary>
	/// Actor and trigger are filled again from the player plane and CarrierStartTriggerArea on each
	/// call of Relay_In_13, so an inspector change to the trigger before that call is picked up.
	/// </summary>
	UnityEngine.GameObject logic_uScriptAct_WaitForEndInteraction_trigger_13 = default(UnityEngine.GameObject);
	/// <summary>
	/// Passed as 0 on every call. No code in this class assigns it.
	/// </summary>
	float logic_uScriptAct_WaitForEndInteraction_overlapSphereRange_13 = (float)0;
	bool logic_uScriptAct_WaitForEndInteraction_Immediate_13 = true;
	//Set_All_Axis_Input_Activity
	private uScriptAct_SetAllAxisInputActivity logic_uScriptAct_SetAllAxisInputActivity_uScriptAct_SetAllAxisInputActivity_16 = new uScriptAct_SetAllAxisInputActivity();
	//uScriptAct_SetAllAxisInputActivity.uScriptAct_SetAllAxisInputActivity
	AirplaneController logic_uScriptAct_SetAllAxisInputActivity_airplaneController_16 = default(AirplaneController);
	bool logic_uScriptAct_SetAllAxisInputActivity_Out_16 = true;
	//Set_Is_Kinematic_State
	private uScriptAct_SetIsKinematicState logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_18 = new uScriptAct_SetIsKinematicState();
	//uScriptAct_SetIsKinematicState.uScriptAct_SetIsKinematicState
	AirplaneController logic_uScriptAct_SetIsKinematicState_airplaneController_18 = default(AirplaneController);
	bool logic_uScriptAct_SetIsKinematicState_Out_18 = true;
	//Get_Average_Airplane_RPM
	private uScriptAct_GetAirplaneRPM logic_uScriptAct_GetAirplaneRPM_uScriptAct_GetAirplaneRPM_19 = new uScriptAct_GetAirplaneRPM();
	//uScriptAct_GetAirplaneRPM.uScriptAct_GetAirplaneRPM
	AirplaneController logic_uScriptAct_GetAirplaneRPM_airplaneController_19 = default(AirplaneController);
	/// <summary>
	/// Out target of the RPM node; Relay_In_19 copies it into local_CurrentAirplaneRPM right after
	/// each call.
	/// </summary>
	float logic_uScriptAct_GetAirplaneRPM_airplaneAverageRPM_19 = (float)0;
	bool logic_uScriptAct_GetAirplaneRPM_Out_19 = true;
	//Compare_Float
	private uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_21 = new uScriptCon_CompareFloat();
	//uScriptCon_CompareFloat.uScriptCon_CompareFloat
	float logic_uScriptCon_CompareFloat_A_21 = (float)0;
	/// <summary>
	/// Receives TargetRPMToStart at each comparison, while A_21 receives the current sample.
	/// </summary>
	float logic_uScriptCon_CompareFloat_B_21 = (float)0;
	bool logic_uScriptCon_CompareFloat_GreaterThan_21 = true;
	bool logic_uScriptCon_CompareFloat_GreaterThanOrEqualTo_21 = true;
	bool logic_uScriptCon_CompareFloat_EqualTo_21 = true;
	bool logic_uScriptCon_CompareFloat_NotEqualTo_21 = true;
	bool logic_uScriptCon_CompareFloat_LessThanOrEqualTo_21 = true;
	bool logic_uScriptCon_CompareFloat_LessThan_21 = true;
	//Set_Connected_To_Carrier_Catapult_Status
	private uScriptAct_SetConnectedToCarrierCatapultStatus logic_uScriptAct_SetConnectedToCarrierCatapultStatus_uScriptAct_SetConnectedToCarrierCatapultStatus_25 = new uScriptAct_SetConnectedToCarrierCatapultStatus();
	//uScriptAct_SetConnectedToCarrierCatapultStatus.uScriptAct_SetConnectedToCarrierCatapultStatus
	AirplaneController logic_uScriptAct_SetConnectedToCarrierCatapultStatus_airplaneController_25 = default(AirplaneController);
	bool logic_uScriptAct_SetConnectedToCarrierCatapultStatus_Out_25 = true;
	//Set_Connected_To_Carrier_Catapult_Status
	private uScriptAct_SetConnectedToCarrierCatapultStatus logic_uScriptAct_SetConnectedToCarrierCatapultStatus_uScriptAct_SetConnectedToCarrierCatapultStatus_26 = new uScriptAct_SetConnectedToCarrierCatapultStatus();
	//uScriptAct_SetConnectedToCarrierCatapultStatus.uScriptAct_SetConnectedToCarrierCatapultStatus
	AirplaneController logic_uScriptAct_SetConnectedToCarrierCatapultStatus_airplaneController_26 = default(AirplaneController);
	bool logic_uScriptAct_SetConnectedToCarrierCatapultStatus_Out_26 = true;
	//Compare_Float
	private uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_29 = new uScriptCon_CompareFloat();
	//uScriptCon_CompareFloat.uScriptCon_CompareFloat
	float logic_uScriptCon_CompareFloat_A_29 = (float)0;
	/// <summary>
	/// Receives FirstInformationRPM at each comparison. The other five threshold comparisons follow
	/// the same pattern with their own A and B fields.
	/// </summary>
	float logic_uScriptCon_CompareFloat_B_29 = (float)0;
	bool logic_uScriptCon_CompareFloat_GreaterThan_29 = true;
	bool logic_uScriptCon_CompareFloat_GreaterThanOrEqualTo_29 = true;
	bool logic_uScriptCon_CompareFloat_EqualTo_29 = true;
	bool logic_uScriptCon_CompareFloat_NotEqualTo_29 = true;
	bool logic_uScriptCon_CompareFloat_LessThanOrEqualTo_29 = true;
	bool logic_uScriptCon_CompareFloat_LessThan_29 = true;
	//Compare_Bool
	private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_32 = new uScriptCon_CompareBool();
	//uScriptCon_CompareBool.uScriptCon_CompareBool
	bool logic_uScriptCon_CompareBool_Bool_32 = (bool)false;
	bool logic_uScriptCon_CompareBool_True_32 = true;
	bool logic_uScriptCon_CompareBool_False_32 = true;
	//Compare_Bool
	private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_34 = new uScriptCon_CompareBool();
	//uScriptCon_CompareBool.uScriptCon_CompareBool
	bool logic_uScriptCon_CompareBool_Bool_34 = (bool)false;
	bool logic_uScriptCon_CompareBool_True_34 = true;
	bool logic_uScriptCon_CompareBool_False_34 = true;
	//Show_Player_Information
	private uScriptAct_ShowPlayerInformation logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_35 = new uScriptAct_ShowPlayerInformation();
	//uScriptAct_ShowPlayerInformation.uScriptAct_ShowPlayerInformation
	string logic_uScriptAct_ShowPlayerInformation_playerMessageKey_35 = string.Empty;
	/// <summary>
	/// The value arrays and the last-message key stay empty for all six show nodes; only the
	/// message key differs between the chains.
	/// </summary>
	string[] logic_uScriptAct_ShowPlayerInformation_playerMessageValues_35 = new string [0];
	string logic_uScriptAct_ShowPlayerInformation_lastMessageKey_35 = string.Empty;
	string[] logic_uScriptAct_ShowPlayerInformation_lastMessageValues_35 = new string [0];
	/// <summary>
	/// Both display options are passed as false on every call of all six show nodes, and no code in
	/// this class assigns them.
	/// </summary>
	bool logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_35 = (bool)false;
	bool logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_35 = (bool)false;
	bool logic_uScriptAct_ShowPlayerInformation_Out_35 = true;
	//Set_Bool
	private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_38 = new uScriptAct_SetBool();
	//uScriptAct_SetBool.uScriptAct_SetBool
	bool logic_uScriptAct_SetBool_Target_38 = (bool)false;
	bool logic_uScriptAct_SetBool_Out_38 = true;
	bool logic_uScriptAct_SetBool_SetTrue_38 = true;
	bool logic_uScriptAct_SetBool_SetFalse_38 = true;
	//Compare_Bool
	private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_39 = new uScriptCon_CompareBool();
	//uScriptCon_CompareBool.uScriptCon_CompareBool
	bool logic_uScriptCon_CompareBool_Bool_39 = (bool)false;
	bool logic_uScriptCon_CompareBool_True_39 = true;
	bool logic_uScriptCon_CompareBool_False_39 = true;
	//Compare_Float
	private uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_42 = new uScriptCon_CompareFloat();
	//uScriptCon_CompareFloat.uScriptCon_CompareFloat
	float logic_uScriptCon_CompareFloat_A_42 = (float)0;
	float logic_uScriptCon_CompareFloat_B_42 = (float)0;
	bool logic_uScriptCon_CompareFloat_GreaterThan_42 = true;
	bool logic_uScriptCon_CompareFloat_GreaterThanOrEqualTo_42 = true;
	bool logic_uScriptCon_CompareFloat_EqualTo_42 = true;
	bool logic_uScriptCon_CompareFloat_NotEqualTo_42 = true;
	bool logic_uScriptCon_CompareFloat_LessThanOrEqualTo_42 = true;
	bool logic_uScriptCon_CompareFloat_LessThan_42 = true;
	//Set_Bool
	private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_45 = new uScriptAct_SetBool();
	//uScriptAct_SetBool.uScriptAct_SetBool
	bool logic_uScriptAct_SetBool_Target_45 = (bool)false;
	bool logic_uScriptAct_SetBool_Out_45 = true;
	bool logic_uScriptAct_SetBool_SetTrue_45 = true;
	bool logic_uScriptAct_SetBool_SetFalse_45 = true;
	//Show_Player_Information
	private uScriptAct_ShowPlayerInformation logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_46 = new uScriptAct_ShowPlayerInformation();
	//uScriptAct_ShowPlayerInformation.uScriptAct_ShowPlayerInformation
	string logic_uScriptAct_ShowPlayerInformation_playerMessageKey_46 = string.Empty;
	string[] logic_uScriptAct_ShowPlayerInformation_playerMessageValues_46 = new string [0];
	string logic_uScriptAct_ShowPlayerInformation_lastMessageKey_46 = string.Empty;
	string[] logic_uScriptAct_ShowPlayerInformation_lastMessageValues_46 = new string [0];
	bool logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_46 = (bool)false;
	bool logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_46 = (bool)false;
	bool logic_uScriptAct_ShowPlayerInformation_Out_46 = true;
	//Compare_Bool
	private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_47 = new uScriptCon_CompareBool();
	//uScriptCon_CompareBool.uScriptCon_CompareBool
	bool logic_uScriptCon_CompareBool_Bool_47 = (bool)false;
	bool logic_uScriptCon_CompareBool_True_47 = true;
	bool logic_uScriptCon_CompareBool_False_47 = true;
	//Compare_Bool
	private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_50 = new uScriptCon_CompareBool();
	//uScriptCon_CompareBool.uScriptCon_CompareBool
	bool logic_uScriptCon_CompareBool_Bool_50 = (bool)false;
	bool logic_uScriptCon_CompareBool_True_50 = true;
	bool logic_uScriptCon_CompareBool_False_50 = true;
	//Compare_Float
	private uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_53 = new uScriptCon_CompareFloat();
	//uScriptCon_CompareFloat.uScriptCon_CompareFloat
	float logic_uScriptCon_CompareFloat_A_53 = (float)0;
	float logic_uScriptCon_CompareFloat_B_53 = (float)0;
	bool logic_uScriptCon_CompareFloat_GreaterThan_53 = true;
	bool logic_uScriptCon_CompareFloat_GreaterThanOrEqualTo_53 = true;
	bool logic_uScriptCon_CompareFloat_EqualTo_53 = true;
	bool logic_uScriptCon_CompareFloat_NotEqualTo_53 = true;
	bool logic_uScriptCon_CompareFloat_LessThanOrEqualTo_53 = true;
	bool logic_uScriptCon_CompareFloat_LessThan_53 = true;
	//Set_Bool
	private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_56 = new uScriptAct_SetBool();
	//uScriptAct_SetBool.uScriptAct_SetBool
	bool logic_uScriptAct_SetBool_Target_56 = (bool)false;
	bool logic_uScriptAct_SetBool_Out_56 = true;
	bool logic_uScriptAct_SetBool_SetTrue_56 = true;
	bool logic_uScriptAct_SetBool_SetFalse_56 = true;
	//Show_Player_Information
	private uScriptAct_ShowPlayerInformation logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_57 = new uScriptAct_ShowPlayerInformation();
	//uScriptAct_ShowPlayerInformation.uScriptAct_ShowPlayerInformation
	string logic_uScriptAct_ShowPlayerInformation_playerMessageKey_57 = string.Empty;
	string[] logic_uScriptAct_ShowPlayerInformation_playerMessageValues_57 = new string [0];
	string logic_uScriptAct_ShowPlayerInformation_lastMessageKey_57 = string.Empty;
	string[] logic_uScriptAct_ShowPlayerInformation_lastMessageValues_57 = new string [0];
	bool logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_57 = (bool)false;
	bool logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_57 = (bool)false;
	bool logic_uScriptAct_ShowPlayerInformation_Out_57 = true;
	//Compare_Bool
	private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_58 = new uScriptCon_CompareBool();
	//uScriptCon_CompareBool.uScriptCon_CompareBool
	bool logic_uScriptCon_CompareBool_Bool_58 = (bool)false;
	bool logic_uScriptCon_CompareBool_True_58 = true;
	bool logic_uScriptCon_CompareBool_False_58 = true;
	//Compare_Bool
	private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_61 = new uScriptCon_CompareBool();
	//uScriptCon_CompareBool.uScriptCon_CompareBool
	bool logic_uScriptCon_CompareBool_Bool_61 = (bool)false;
	bool logic_uScriptCon_CompareBool_True_61 = true;
	bool logic_uScriptCon_CompareBool_False_61 = true;
	//Compare_Float
	private uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_64 = new uScriptCon_CompareFloat();
	//uScriptCon_CompareFloat.uScriptCon_CompareFloat
	float logic_uScriptCon_CompareFloat_A_64 = (float)0;
	float logic_uScriptCon_CompareFloat_B_64 = (float)0;
	bool logic_uScriptCon_CompareFloat_GreaterThan_64 = true;
	bool logic_uScriptCon_CompareFloat_GreaterThanOrEqualTo_64 = true;
	bool logic_uScriptCon_CompareFloat_EqualTo_64 = true;
	bool logic_uScriptCon_CompareFloat_NotEqualTo_64 = true;
	bool logic_uScriptCon_CompareFloat_LessThanOrEqualTo_64 = true;
	bool logic_uScriptCon_CompareFloat_LessThan_64 = true;
	//Set_Bool
	private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_67 = new uScriptAct_SetBool();
	//uScriptAct_SetBool.uScriptAct_SetBool
	bool logic_uScriptAct_SetBool_Target_67 = (bool)false;
	bool logic_uScriptAct_SetBool_Out_67 = true;
	bool logic_uScriptAct_SetBool_SetTrue_67 = true;
	bool logic_uScriptAct_SetBool_SetFalse_67 = true;
	//Show_Player_Information
	private uScriptAct_ShowPlayerInformation logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_68 = new uScriptAct_ShowPlayerInformation();
	//uScriptAct_ShowPlayerInformation.uScriptAct_ShowPlayerInformation
	string logic_uScriptAct_ShowPlayerInformation_playerMessageKey_68 = string.Empty;
	string[] logic_uScriptAct_ShowPlayerInformation_playerMessageValues_68 = new string [0];
	string logic_uScriptAct_ShowPlayerInformation_lastMessageKey_68 = string.Empty;
	string[] logic_uScriptAct_ShowPlayerInformation_lastMessageValues_68 = new string [0];
	bool logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_68 = (bool)false;
	bool logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_68 = (bool)false;
	bool logic_uScriptAct_ShowPlayerInformation_Out_68 = true;
	//Compare_Bool
	private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_69 = new uScriptCon_CompareBool();
	//uScriptCon_CompareBool.uScriptCon_CompareBool
	bool logic_uScriptCon_CompareBool_Bool_69 = (bool)false;
	bool logic_uScriptCon_CompareBool_True_69 = true;
	bool logic_uScriptCon_CompareBool_False_69 = true;
	//Compare_Bool
	private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_74 = new uScriptCon_CompareBool();
	//uScriptCon_CompareBool.uScriptCon_CompareBool
	bool logic_uScriptCon_CompareBool_Bool_74 = (bool)false;
	bool logic_uScriptCon_CompareBool_True_74 = true;
	bool logic_uScriptCon_CompareBool_False_74 = true;
	//Compare_Float
	private uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_75 = new uScriptCon_CompareFloat();
	//uScriptCon_CompareFloat.uScriptCon_CompareFloat
	float logic_uScriptCon_CompareFloat_A_75 = (float)0;
	float logic_uScriptCon_CompareFloat_B_75 = (float)0;
	bool logic_uScriptCon_CompareFloat_GreaterThan_75 = true;
	bool logic_uScriptCon_CompareFloat_GreaterThanOrEqualTo_75 = true;
	bool logic_uScriptCon_CompareFloat_EqualTo_75 = true;
	bool logic_uScriptCon_CompareFloat_NotEqualTo_75 = true;
	bool logic_uScriptCon_CompareFloat_LessThanOrEqualTo_75 = true;
	bool logic_uScriptCon_CompareFloat_LessThan_75 = true;
	//Set_Bool
	private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_76 = new uScriptAct_SetBool();
	//uScriptAct_SetBool.uScriptAct_SetBool
	bool logic_uScriptAct_SetBool_Target_76 = (bool)false;
	bool logic_uScriptAct_SetBool_Out_76 = true;
	bool logic_uScriptAct_SetBool_SetTrue_76 = true;
	bool logic_uScriptAct_SetBool_SetFalse_76 = true;
	//Compare_Bool
	private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_79 = new uScriptCon_CompareBool();
	//uScriptCon_CompareBool.uScriptCon_CompareBool
	bool logic_uScriptCon_CompareBool_Bool_79 = (bool)false;
	bool logic_uScriptCon_CompareBool_True_79 = true;
	bool logic_uScriptCon_CompareBool_False_79 = true;
	//Show_Player_Information
	private uScriptAct_ShowPlayerInformation logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_81 = new uScriptAct_ShowPlayerInformation();
	//uScriptAct_ShowPlayerInformation.uScriptAct_ShowPlayerInformation
	string logic_uScriptAct_ShowPlayerInformation_playerMessageKey_81 = string.Empty;
	string[] logic_uScriptAct_ShowPlayerInformation_playerMessageValues_81 = new string [0];
	string logic_uScriptAct_ShowPlayerInformation_lastMessageKey_81 = string.Empty;
	string[] logic_uScriptAct_ShowPlayerInformation_lastMessageValues_81 = new string [0];
	bool logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_81 = (bool)false;
	bool logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_81 = (bool)false;
	bool logic_uScriptAct_ShowPlayerInformation_Out_81 = true;
	//Compare_Bool
	private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85 = new uScriptCon_CompareBool();
	//uScriptCon_CompareBool.uScriptCon_CompareBool
	bool logic_uScriptCon_CompareBool_Bool_85 = (bool)false;
	bool logic_uScriptCon_CompareBool_True_85 = true;
	bool logic_uScriptCon_CompareBool_False_85 = true;
	//Compare_Float
	private uScriptCon_CompareFloat logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_86 = new uScriptCon_CompareFloat();
	//uScriptCon_CompareFloat.uScriptCon_CompareFloat
	float logic_uScriptCon_CompareFloat_A_86 = (float)0;
	float logic_uScriptCon_CompareFloat_B_86 = (float)0;
	bool logic_uScriptCon_CompareFloat_GreaterThan_86 = true;
	bool logic_uScriptCon_CompareFloat_GreaterThanOrEqualTo_86 = true;
	bool logic_uScriptCon_CompareFloat_EqualTo_86 = true;
	bool logic_uScriptCon_CompareFloat_NotEqualTo_86 = true;
	bool logic_uScriptCon_CompareFloat_LessThanOrEqualTo_86 = true;
	bool logic_uScriptCon_CompareFloat_LessThan_86 = true;
	//Set_Bool
	private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_87 = new uScriptAct_SetBool();
	//uScriptAct_SetBool.uScriptAct_SetBool
	bool logic_uScriptAct_SetBool_Target_87 = (bool)false;
	bool logic_uScriptAct_SetBool_Out_87 = true;
	bool logic_uScriptAct_SetBool_SetTrue_87 = true;
	bool logic_uScriptAct_SetBool_SetFalse_87 = true;
	//Compare_Bool
	private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_90 = new uScriptCon_CompareBool();
	//uScriptCon_CompareBool.uScriptCon_CompareBool
	bool logic_uScriptCon_CompareBool_Bool_90 = (bool)false;
	bool logic_uScriptCon_CompareBool_True_90 = true;
	bool logic_uScriptCon_CompareBool_False_90 = true;
	//Show_Player_Information
	private uScriptAct_ShowPlayerInformation logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_92 = new uScriptAct_ShowPlayerInformation();
	//uScriptAct_ShowPlayerInformation.uScriptAct_ShowPlayerInformation
	string logic_uScriptAct_ShowPlayerInformation_playerMessageKey_92 = string.Empty;
	string[] logic_uScriptAct_ShowPlayerInformation_playerMessageValues_92 = new string [0];
	string logic_uScriptAct_ShowPlayerInformation_lastMessageKey_92 = string.Empty;
	string[] logic_uScriptAct_ShowPlayerInformation_lastMessageValues_92 = new string [0];
	bool logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_92 = (bool)false;
	bool logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_92 = (bool)false;
	bool logic_uScriptAct_ShowPlayerInformation_Out_92 = true;
	//Group_Signals_Do_Nothing
	private uScriptAct_GroupSignals_DoNothing logic_uScriptAct_GroupSignals_DoNothing_uScriptAct_GroupSignals_DoNothing_95 = new uScriptAct_GroupSignals_DoNothing();
	/// <summary>
	/// Relay_In_95 calls this node and reads its Out before starting the six message chains.
	/// </summary>
	bool logic_uScriptAct_GroupSignals_DoNothing_Out_95 = true;
	//Set_Position
	private uScriptAct_SetGameObjectPosition logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_96 = new uScriptAct_SetGameObjectPosition();
	/// <summary>
	/// Starts empty. Relay_In_96 grows it to one slot on its first run, then reuses it with the
	/// plane in slot 0.
	/// </summary>
	UnityEngine.GameObject[] logic_uScriptAct_SetGameObjectPosition_Target_96 = {};
	UnityEngine.Vector3 logic_uScriptAct_SetGameObjectPosition_Position_96 = default(UnityEngine.Vector3);
	/// <summary>
	/// Passed as false together with AsLocal, and no code in this class assigns either of them.
	/// </summary>
	bool logic_uScriptAct_SetGameObjectPosition_AsOffset_96 = false;
	bool logic_uScriptAct_SetGameObjectPosition_AsLocal_96 = false;
	bool logic_uScriptAct_SetGameObjectPosition_Out_96 = true;
	//Get_Position_and_Rotation
	private uScriptAct_GetPositionAndRotation logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_98 = new uScriptAct_GetPositionAndRotation();
	//uScriptAct_GetPositionAndRotation.uScriptAct_GetPositionAndRotation
	UnityEngine.GameObject logic_uScriptAct_GetPositionAndRotation_Target_98 = default(UnityEngine.GameObject);
	/// <summary>
	/// Passed as false on every Relay_In_98 call.
	/// </summary>
	bool logic_uScriptAct_GetPositionAndRotation_GetLocal_98 = false;
	UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Position_98 = new Vector3( (float)0, (float)0, (float)0 );
	UnityEngine.Quaternion logic_uScriptAct_GetPositionAndRotation_Rotation_98 = new Quaternion( (float)0, (float)0, (float)0, (float)0 );
	UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_EulerAngles_98 = new Vector3( (float)0, (float)0, (float)0 );
	UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Forward_98 = new Vector3( (float)0, (float)0, (float)0 );
	UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Up_98 = new Vector3( (float)0, (float)0, (float)0 );
	UnityEngine.Vector3 logic_uScriptAct_GetPositionAndRotation_Right_98 = new Vector3( (float)0, (float)0, (float)0 );
	bool logic_uScriptAct_GetPositionAndRotation_Out_98 = true;
	//Set_Rotation_Quaternion
	private uScriptAct_SetGameObjectRotationQ logic_uScriptAct_SetGameObjectRotationQ_uScriptAct_SetGameObjectRotationQ_100 = new uScriptAct_SetGameObjectRotationQ();
	/// <summary>
	/// Grown to one slot by Relay_In_100 on its first run, like the position target array.
	/// </summary>
	UnityEngine.GameObject[] logic_uScriptAct_SetGameObjectRotationQ_Target_100 = {};
	UnityEngine.Quaternion logic_uScriptAct_SetGameObjectRotationQ_Rotation_100 = new Quaternion( (float)0, (float)0, (float)0, (float)0 );
	/// <summary>
	/// The rotation is passed with Space.World and AsOffset false; no code in this class assigns
	/// either value.
	/// </summary>
	UnityEngine.Space logic_uScriptAct_SetGameObjectRotationQ_CoordinateSystem_100 = UnityEngine.Space.World;
	bool logic_uScriptAct_SetGameObjectRotationQ_AsOffset_100 = false;
	bool logic_uScriptAct_SetGameObjectRotationQ_Out_100 = true;
	//Compare_Bool
	private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_104 = new uScriptCon_CompareBool();
	//uScriptCon_CompareBool.uScriptCon_CompareBool
	bool logic_uScriptCon_CompareBool_Bool_104 = (bool)false;
	bool logic_uScriptCon_CompareBool_True_104 = true;
	bool logic_uScriptCon_CompareBool_False_104 = true;
	//Add_Relative_Force
	private uScriptAct_AddRelativeForce logic_uScriptAct_AddRelativeForce_uScriptAct_AddRelativeForce_107 = new uScriptAct_AddRelativeForce();
	/// <summary>
	/// Filled from the player plane on each fixed step while launching.
	/// </summary>
	UnityEngine.GameObject logic_uScriptAct_AddRelativeForce_Target_107 = default(UnityEngine.GameObject);
	UnityEngine.Vector3 logic_uScriptAct_AddRelativeForce_Force_107 = new Vector3( (float)0, (float)0, (float)0 );
	/// <summary>
	/// Passed as 0, together with UseForceMode false and ForceMode.Force. No code in this class
	/// assigns any of these three.
	/// </summary>
	float logic_uScriptAct_AddRelativeForce_Scale_107 = (float)0;
	bool logic_uScriptAct_AddRelativeForce_UseForceMode_107 = false;
	UnityEngine.ForceMode logic_uScriptAct_AddRelativeForce_ForceModeType_107 = UnityEngine.ForceMode.Force;
	bool logic_uScriptAct_AddRelativeForce_Out_107 = true;
	//Compare_Bool
	private uScriptCon_CompareBool logic_uScriptCon_CompareBool_uScriptCon_CompareBool_111 = new uScriptCon_CompareBool();
	//uScriptCon_CompareBool.uScriptCon_CompareBool
	bool logic_uScriptCon_CompareBool_Bool_111 = (bool)false;
	bool logic_uScriptCon_CompareBool_True_111 = true;
	bool logic_uScriptCon_CompareBool_False_111 = true;
	//Set_Bool
	private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_112 = new uScriptAct_SetBool();
	//uScriptAct_SetBool.uScriptAct_SetBool
	bool logic_uScriptAct_SetBool_Target_112 = (bool)false;
	bool logic_uScriptAct_SetBool_Out_112 = true;
	bool logic_uScriptAct_SetBool_SetTrue_112 = true;
	bool logic_uScriptAct_SetBool_SetFalse_112 = true;
	//Set_Bool
	private uScriptAct_SetBool logic_uScriptAct_SetBool_uScriptAct_SetBool_115 = new uScriptAct_SetBool();
	//uScriptAct_SetBool.uScriptAct_SetBool
	bool logic_uScriptAct_SetBool_Target_115 = (bool)false;
	bool logic_uScriptAct_SetBool_Out_115 = true;
	bool logic_uScriptAct_SetBool_SetTrue_115 = true;
	bool logic_uScriptAct_SetBool_SetFalse_115 = true;
	//SetObjectState
	private NestedComponent_SetObjectState logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_116 = new NestedComponent_SetObjectState();
	/// <summary>
	/// Resized to the length of ObjectsToEnableOnLaunch and overwritten on each call of
	/// Relay_In_116.
	/// </summary>
	GameObject[] logic_NestedComponent_SetObjectState_ObjectToEnable_116 = {};
	/// <summary>
	/// The disable list stays empty and Delay stays 0 on every call.
	/// </summary>
	GameObject[] logic_NestedComponent_SetObjectState_ObjectToDisable_116 = {};
	float logic_NestedComponent_SetObjectState_Delay_116 = (float)0;
	//Set_Is_Kinematic_State
	private uScriptAct_SetIsKinematicState logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_236 = new uScriptAct_SetIsKinematicState();
	//uScriptAct_SetIsKinematicState.uScriptAct_SetIsKinematicState
	AirplaneController logic_uScriptAct_SetIsKinematicState_airplaneController_236 = default(AirplaneController);
	bool logic_uScriptAct_SetIsKinematicState_Out_236 = true;


	//Event Nodes: pointer to latest event class for each event type used to assist with copy events and run-time event de-registration

	UnityEngine.GameObject event_UnityEngine_GameObject_Instance_9;
	/// <summary>
	/// Record the master GameObject each listener set was attached to, so UnregisterEventListeners
	/// can find the same uScript_Update component later and a destroyed master can be detected.
	/// </summary>
	UnityEngine.GameObject event_UnityEngine_GameObject_Instance_109;

	#endregion

	#region Script
	/// <summary>
	/// Unity calls Awake before OnEnable, so the node events are already wired when OnEnable
	/// forwards to the graph-events node. Every += here has a matching -= in OnDestroy rather than
	/// OnDisable, so these node events stay wired across disable and re-enable.
	/// </summary>
	public void Awake()
	{
		// The nested SetObjectState node is forwarded each lifecycle call this class receives:
		// Awake, Start, OnEnable, OnDisable, Update and OnDestroy.
		logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_116.Awake();

		logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_0);
		logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_0);
		logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_0);
		logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_2.OnPlayerAirplaneExist += new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler(uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_2);
		logic_uScriptAct_WaitForEndInteraction_uScriptAct_WaitForEndInteraction_13.AfterInteract += new uScriptAct_WaitForEndInteraction.uScriptEventHandler(uScriptAct_WaitForEndInteraction_AfterInteract_13);
		logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_116.Out += new NestedComponent_SetObjectState.uScriptEventHandler(NestedComponent_SetObjectState_Out_116);
	}
	
	/// <summary>
	/// Unity calls Start after the first OnEnable, so m_RegisteredForEvents is already true here
	/// and SyncUnityHooks only fills in references that compare equal to null.
	/// </summary>
	public void Start()
	{
		SyncUnityHooks();
		m_RegisteredForEvents = true;
		logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_116.Start();
	}
	
	/// <summary>
	/// Subscribes the uScript_Update listeners first and sets the flag afterwards. Only then does
	/// it forward to the graph-events node, so a uScriptEnable raised there reaches
	/// Relay_uScriptEnable_0 with the listeners already in place.
	/// </summary>
	public void OnEnable()
	{
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
		
		logic_uScript_GraphEvents_uScript_GraphEvents_0.OnEnable();
		logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_116.OnEnable();
	}
	
	/// <summary>
	/// Forwards the disable to the nodes, removes the uScript_Update listeners, then clears the
	/// flag so the next OnEnable subscribes from scratch. The node event handlers wired in Awake
	/// stay attached.
	/// </summary>
	public void OnDisable()
	{
		logic_uScript_GraphEvents_uScript_GraphEvents_0.OnDisable();
		logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_116.OnDisable();
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}
	
	/// <summary>
	/// Per-frame entry. It resets the relay budget, resumes a paused relay if there is one, and
	/// otherwise publishes values, re-checks the listeners and ticks the nodes that wait across
	/// frames.
	/// </summary>
	public void Update()
	{
		// Counted relays started from Update share this budget until the next reset; see
		// MaxRelayCallCount.
		if (relayCallCount < MaxRelayCallCount)
			relayCallCount = 0;
		// Resumes a relay that paused on an earlier frame. The continuation and m_Breakpoint are
		// cleared before the call, so CheckDebugBreak lets it through: it finds its own identifier
		// as the current breakpoint and clears it. The early return skips publishing and the node
		// Updates for this frame.
		if (m_ContinueExecution != null)
		{
			ContinueExecution tempContinue = m_ContinueExecution;
			m_ContinueExecution = null;
			m_Breakpoint = false;
			tempContinue();
			return;
		}

		// Values are published before anything else runs, so the master sees the state as it was
		// at the end of the previous frame's work.
		UpdateEditorValues();
		SyncEventListeners();
		// The two wait nodes and the SetObjectState node are ticked here every frame that does not
		// resume a breakpoint, in this order.
		logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_2.Update();
		logic_uScriptAct_WaitForEndInteraction_uScriptAct_WaitForEndInteraction_13.Update();
		logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_116.Update();
	}
	
	/// <summary>
	/// Forwards the destroy to both nodes, then detaches every node event wired in Awake. The
	/// uScript_Update listeners are removed in OnDisable, which Unity calls before OnDestroy on a
	/// component that is enabled.
	/// </summary>
	public void OnDestroy()
	{
		logic_uScript_GraphEvents_uScript_GraphEvents_0.OnDestroy();
		logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_116.OnDestroy();
		logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_0);
		logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_0);
		logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_0);
		logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_2.OnPlayerAirplaneExist -= new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler(uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_2);
		logic_uScriptAct_WaitForEndInteraction_uScriptAct_WaitForEndInteraction_13.AfterInteract -= new uScriptAct_WaitForEndInteraction.uScriptEventHandler(uScriptAct_WaitForEndInteraction_AfterInteract_13);
		logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_116.Out -= new NestedComponent_SetObjectState.uScriptEventHandler(NestedComponent_SetObjectState_Out_116);
	}

	#region Event Relays/Handlers
	
	/// <summary>
	/// Each uScript_Update handler resets the shared counter before relaying, so every update event
	/// starts with the full MaxRelayCallCount budget, subject to the latch described at
	/// relayCallCount.
	/// </summary>
	void Instance_OnUpdate_9(object o, System.EventArgs e)
	{
		if (relayCallCount < MaxRelayCallCount)
			relayCallCount = 0;
		Relay_OnUpdate_9();
	}
	
	void Instance_OnLateUpdate_9(object o, System.EventArgs e)
	{
		if (relayCallCount < MaxRelayCallCount)
			relayCallCount = 0;
		Relay_OnLateUpdate_9();
	}
	
	void Instance_OnFixedUpdate_9(object o, System.EventArgs e)
	{
		if (relayCallCount < MaxRelayCallCount)
			relayCallCount = 0;
		Relay_OnFixedUpdate_9();
	}
	void Instance_OnUpdate_109(object o, System.EventArgs e)
	{
		if (relayCallCount < MaxRelayCallCount)
			relayCallCount = 0;
		Relay_OnUpdate_109();
	}
	
	void Instance_OnLateUpdate_109(object o, System.EventArgs e)
	{
		if (relayCallCount < MaxRelayCallCount)
			relayCallCount = 0;
		Relay_OnLateUpdate_109();
	}
	
	void Instance_OnFixedUpdate_109(object o, System.EventArgs e)
	{
		if (relayCallCount < MaxRelayCallCount)
			relayCallCount = 0;
		Relay_OnFixedUpdate_109();
	}
	/// <summary>
	/// Graph-event handlers relay straight on without touching the counter.
	/// </summary>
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
	/// <summary>
	/// Relays the wait node's notice that the player airplane exists; this starts Relay_In_1.
	/// </summary>
	void uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_2(object o, System.EventArgs e)
	{
		Relay_OnPlayerAirplaneExist_2();
	}
	void uScriptAct_WaitForEndInteraction_AfterInteract_13(object o, System.EventArgs e)
	{
		Relay_AfterInteract_13();
	}
	/// <summary>
	/// The event arguments are not read; the handler only relays.
	/// </summary>
	void NestedComponent_SetObjectState_Out_116(object o, NestedComponent_SetObjectState.LogicEventArgs e)
	{
		Relay_Out_116();
	}
	#endregion
	
	/// <summary>
	/// Start of the whole start-up sequence: after the breakpoint check it only arms the wait for
	/// the player airplane. Counted relays share this layout: post-increment test against the
	/// limit, breakpoint check that returns early, node call, then the follow-on relays only when
	/// the node's output flag is true.
	/// </summary>
	void Relay_uScriptEnable_0()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			// Passing this relay as the continuation means a pause here is resumed by entering
			// this same method again on a later Update.
			if(CheckDebugBreak("7c1eb900-0b4d-4660-a8f3-43e0306f62c8", "Graph_Events", new ContinueExecution(this.Relay_uScriptEnable_0))) return;
			Relay_In_2();
		}
		else
		{
			// Past the limit, the node is skipped and this branch of the chain ends here. The
			// message names the graph node, not this method.
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Graph Events" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// No node follows disable or destroy. These two relays only offer a breakpoint stop and use up
	/// one count.
	/// </summary>
	void Relay_uScriptDisable_0()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("7c1eb900-0b4d-4660-a8f3-43e0306f62c8", "Graph_Events", new ContinueExecution(this.Relay_uScriptDisable_0))) return;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Graph Events" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	void Relay_uScriptDestroy_0()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("7c1eb900-0b4d-4660-a8f3-43e0306f62c8", "Graph_Events", new ContinueExecution(this.Relay_uScriptDestroy_0))) return;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Graph Events" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	/// <summary>
	/// Stores the controller and plane object in the shared locals that almost every later relay
	/// reads, so it must run before anything that uses them. The hold sequence follows only if the
	/// node reports Out.
	/// </summary>
	void Relay_In_1()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("6f4ddfd8-f7b1-4772-96e7-634676bf3351", "Get_Player_Airplane", new ContinueExecution(this.Relay_In_1))) return;
			logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_1.In(out logic_uScriptAct_GetPlayerAirplane_airplaneController_1, out logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_1);
			local_PlayerAirplaneController_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_1;
			local_PlayerPlaneGameObject_UnityEngine_GameObject = logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_1;
			// Keeps the plane mirror in step with the value just stored.
			if(local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || !m_RegisteredForEvents) {local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;}
			bool test_2 = logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_1.Out;
			if (test_2 == true)
			{
				// Starts the hold chain, in order: kinematic on, axis input off, catapult
				// connected, then the interaction wait.
				Relay_SetIsKinematic_5();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Get Player Airplane" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Reached when the wait node reports the airplane exists; it goes straight on to fetching the
	/// airplane.
	/// </summary>
	void Relay_OnPlayerAirplaneExist_2()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("d79b3320-903a-4531-af22-469778c4020f", "Wait_For_Player_Airplane", new ContinueExecution(this.Relay_OnPlayerAirplaneExist_2))) return;
			Relay_In_1();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Wait For Player Airplane" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Only arms the wait node. Nothing follows in the same call; the chain goes on when the node
	/// raises OnPlayerAirplaneExist, which Awake wired to Relay_OnPlayerAirplaneExist_2.
	/// </summary>
	void Relay_In_2()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("d79b3320-903a-4531-af22-469778c4020f", "Wait_For_Player_Airplane", new ContinueExecution(this.Relay_In_2))) return;
			logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_2.In();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Wait For Player Airplane" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// First hold step: applies the kinematic state through the stored controller and goes on to
	/// Relay_Disable_7 on Out.
	/// </summary>
	void Relay_SetIsKinematic_5()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("06540153-71dd-462b-ae4f-67e55c7346c5", "Set_Is_Kinematic_State", new ContinueExecution(this.Relay_SetIsKinematic_5))) return;
			logic_uScriptAct_SetIsKinematicState_airplaneController_5 = local_PlayerAirplaneController_AirplaneController;
			logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_5.SetIsKinematic( logic_uScriptAct_SetIsKinematicState_airplaneController_5 );
			bool test_0;
			test_0 = logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_5.Out;
			if ( test_0 == true )
			{
				Relay_Disable_7();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Is Kinematic State" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	void Relay_SetIsNotKinematic_5()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("06540153-71dd-462b-ae4f-67e55c7346c5", "Set_Is_Kinematic_State", new ContinueExecution(this.Relay_SetIsNotKinematic_5))) return;
			logic_uScriptAct_SetIsKinematicState_airplaneController_5 = local_PlayerAirplaneController_AirplaneController;
			logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_5.SetIsNotKinematic( logic_uScriptAct_SetIsKinematicState_airplaneController_5 );
			bool test_0;
			test_0 = logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_5.Out;
			if ( test_0 == true )
			{
				Relay_Disable_7();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Is Kinematic State" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	void Relay_Enable_7()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("7b30ba03-0890-4d94-b922-4cc8463d6153", "Set_All_Axis_Input_Activity", new ContinueExecution(this.Relay_Enable_7))) return;
			logic_uScriptAct_SetAllAxisInputActivity_airplaneController_7 = local_PlayerAirplaneController_AirplaneController;
			logic_uScriptAct_SetAllAxisInputActivity_uScriptAct_SetAllAxisInputActivity_7.Enable( logic_uScriptAct_SetAllAxisInputActivity_airplaneController_7 );
			bool test_0;
			test_0 = logic_uScriptAct_SetAllAxisInputActivity_uScriptAct_SetAllAxisInputActivity_7.Out;
			if ( test_0 == true )
			{
				Relay_SetConnectedToCatapultStatus_25();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set All Axis Input Activity" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Second hold step: turns off all axis input on the stored controller, then marks the plane as
	/// connected to the catapult.
	/// </summary>
	void Relay_Disable_7()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("7b30ba03-0890-4d94-b922-4cc8463d6153", "Set_All_Axis_Input_Activity", new ContinueExecution(this.Relay_Disable_7))) return;
			logic_uScriptAct_SetAllAxisInputActivity_airplaneController_7 = local_PlayerAirplaneController_AirplaneController;
			logic_uScriptAct_SetAllAxisInputActivity_uScriptAct_SetAllAxisInputActivity_7.Disable( logic_uScriptAct_SetAllAxisInputActivity_airplaneController_7 );
			bool test_0;
			test_0 = logic_uScriptAct_SetAllAxisInputActivity_uScriptAct_SetAllAxisInputActivity_7.Out;
			if ( test_0 == true )
			{
				Relay_SetConnectedToCatapultStatus_25();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set All Axis Input Activity" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	/// <summary>
	/// Per-frame entry of the RPM loop. It is not counted itself, so the counted budget starts with
	/// Relay_In_10.
	/// </summary>
	void Relay_OnUpdate_9()
	{
		if(CheckDebugBreak("87b28b13-377c-4482-b6a2-d901e8a533cb", "Global_Update", new ContinueExecution(this.Relay_OnUpdate_9))) return;
		 Relay_In_10( ); 
	}
	
	/// <summary>
	/// The late-update relay only offers a breakpoint stop; no node follows.
	/// </summary>
	void Relay_OnLateUpdate_9()
	{
		if(CheckDebugBreak("87b28b13-377c-4482-b6a2-d901e8a533cb", "Global_Update", new ContinueExecution(this.Relay_OnLateUpdate_9))) return;
	}
	
	void Relay_OnFixedUpdate_9()
	{
		if(CheckDebugBreak("87b28b13-377c-4482-b6a2-d901e8a533cb", "Global_Update", new ContinueExecution(this.Relay_OnFixedUpdate_9))) return;
	}
	/// <summary>
	/// Gate of the RPM loop: it goes on only on the False output for local_HaveMaxRPM. Once
	/// Relay_True_12 has latched that flag, no RPM work happens in any later frame.
	/// </summary>
	void Relay_In_10()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("234684fe-4cd1-4334-a183-41a2a4ee8348", "Compare_Bool", new ContinueExecution(this.Relay_In_10))) return;
			logic_uScriptCon_CompareBool_Bool_10 = local_HaveMaxRPM_System_Boolean;
			logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.In( logic_uScriptCon_CompareBool_Bool_10 );
			bool test_1;
			test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_10.False;
			if ( test_1 == true )
			{
				Relay_In_19();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Latches HaveMaxRPM and goes on into the launch chain. Relay_In_10 reads the latch at the
	/// start of each frame, so this is the last frame in which RPM is sampled, although the message
	/// chains still run once more with this sample after this chain returns.
	/// </summary>
	void Relay_True_12()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("6220472b-d408-43df-a950-421e574f10af", "Set_Bool", new ContinueExecution(this.Relay_True_12))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_12.True( out logic_uScriptAct_SetBool_Target_12 );
			local_HaveMaxRPM_System_Boolean = logic_uScriptAct_SetBool_Target_12;
			bool test_0;
			test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_12.Out;
			if ( test_0 == true )
			{
				Relay_True_112();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	void Relay_False_12()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("6220472b-d408-43df-a950-421e574f10af", "Set_Bool", new ContinueExecution(this.Relay_False_12))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_12.False( out logic_uScriptAct_SetBool_Target_12 );
			local_HaveMaxRPM_System_Boolean = logic_uScriptAct_SetBool_Target_12;
			bool test_0;
			test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_12.Out;
			if ( test_0 == true )
			{
				Relay_True_112();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	/// <summary>
	/// Release path, taken when the interaction with the trigger area ends: input back on, catapult
	/// status cleared, launch flag false.
	/// </summary>
	void Relay_AfterInteract_13()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("95ed7454-bca2-4d82-98fb-aa0335ea60ef", "Wait_For_End_Interaction", new ContinueExecution(this.Relay_AfterInteract_13))) return;
			Relay_Enable_16();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Wait For End Interaction" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Last hold step: hands the plane and CarrierStartTriggerArea to the wait node and returns.
	/// The release path runs later, from AfterInteract.
	/// </summary>
	void Relay_In_13()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("95ed7454-bca2-4d82-98fb-aa0335ea60ef", "Wait_For_End_Interaction", new ContinueExecution(this.Relay_In_13))) return;
			if(local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || !m_RegisteredForEvents) {local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;}
			logic_uScriptAct_WaitForEndInteraction_actor_13 = local_PlayerPlaneGameObject_UnityEngine_GameObject;
			if(CarrierStartTriggerArea_previous != CarrierStartTriggerArea || !m_RegisteredForEvents) {CarrierStartTriggerArea_previous = CarrierStartTriggerArea;}
			logic_uScriptAct_WaitForEndInteraction_trigger_13 = CarrierStartTriggerArea;
			// overlapSphereRange is the fixed 0 from its field.
			logic_uScriptAct_WaitForEndInteraction_uScriptAct_WaitForEndInteraction_13.In(logic_uScriptAct_WaitForEndInteraction_actor_13, logic_uScriptAct_WaitForEndInteraction_trigger_13, logic_uScriptAct_WaitForEndInteraction_overlapSphereRange_13);
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Wait For End Interaction" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// First release step: turns all axis input back on through the stored controller, then clears
	/// the catapult status.
	/// </summary>
	void Relay_Enable_16()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("6631ff8b-b446-4f32-86d8-8b72107f5634", "Set_All_Axis_Input_Activity", new ContinueExecution(this.Relay_Enable_16))) return;
			logic_uScriptAct_SetAllAxisInputActivity_airplaneController_16 = local_PlayerAirplaneController_AirplaneController;
			logic_uScriptAct_SetAllAxisInputActivity_uScriptAct_SetAllAxisInputActivity_16.Enable( logic_uScriptAct_SetAllAxisInputActivity_airplaneController_16 );
			bool test_0;
			test_0 = logic_uScriptAct_SetAllAxisInputActivity_uScriptAct_SetAllAxisInputActivity_16.Out;
			if ( test_0 == true )
			{
				Relay_SetUnconnectedToCatapultStatus_26();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set All Axis Input Activity" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	void Relay_Disable_16()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("6631ff8b-b446-4f32-86d8-8b72107f5634", "Set_All_Axis_Input_Activity", new ContinueExecution(this.Relay_Disable_16))) return;
			logic_uScriptAct_SetAllAxisInputActivity_airplaneController_16 = local_PlayerAirplaneController_AirplaneController;
			logic_uScriptAct_SetAllAxisInputActivity_uScriptAct_SetAllAxisInputActivity_16.Disable( logic_uScriptAct_SetAllAxisInputActivity_airplaneController_16 );
			bool test_0;
			test_0 = logic_uScriptAct_SetAllAxisInputActivity_uScriptAct_SetAllAxisInputActivity_16.Out;
			if ( test_0 == true )
			{
				Relay_SetUnconnectedToCatapultStatus_26();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set All Axis Input Activity" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	void Relay_SetIsKinematic_18()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("65bc8adf-78ae-457b-aeef-40fb6d38e9ce", "Set_Is_Kinematic_State", new ContinueExecution(this.Relay_SetIsKinematic_18))) return;
			logic_uScriptAct_SetIsKinematicState_airplaneController_18 = local_PlayerAirplaneController_AirplaneController;
			logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_18.SetIsKinematic( logic_uScriptAct_SetIsKinematicState_airplaneController_18 );
			bool test_0;
			test_0 = logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_18.Out;
			if ( test_0 == true )
			{
				Relay_In_116();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Is Kinematic State" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Second launch step: releases the kinematic state on the stored controller, then enables
	/// ObjectsToEnableOnLaunch through Relay_In_116.
	/// </summary>
	void Relay_SetIsNotKinematic_18()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("65bc8adf-78ae-457b-aeef-40fb6d38e9ce", "Set_Is_Kinematic_State", new ContinueExecution(this.Relay_SetIsNotKinematic_18))) return;
			logic_uScriptAct_SetIsKinematicState_airplaneController_18 = local_PlayerAirplaneController_AirplaneController;
			logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_18.SetIsNotKinematic( logic_uScriptAct_SetIsKinematicState_airplaneController_18 );
			bool test_0;
			test_0 = logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_18.Out;
			if ( test_0 == true )
			{
				Relay_In_116();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Is Kinematic State" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	/// <summary>
	/// Samples average RPM from the stored controller, then runs the target comparison before the
	/// message checks. In the frame the target is reached, the launch path therefore runs first,
	/// and the messages are still checked afterwards with the same sample.
	/// </summary>
	void Relay_In_19()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("c9058358-6b77-47db-b65e-506dcbbfdbfa", "Get_Average_Airplane_RPM", new ContinueExecution(this.Relay_In_19))) return;
			// Until Relay_In_1 has stored a controller, this passes the field's default of null to
			// the RPM node.
			logic_uScriptAct_GetAirplaneRPM_airplaneController_19 = local_PlayerAirplaneController_AirplaneController;
			logic_uScriptAct_GetAirplaneRPM_uScriptAct_GetAirplaneRPM_19.In( logic_uScriptAct_GetAirplaneRPM_airplaneController_19 , out logic_uScriptAct_GetAirplaneRPM_airplaneAverageRPM_19 );
			local_CurrentAirplaneRPM_System_Single = logic_uScriptAct_GetAirplaneRPM_airplaneAverageRPM_19;
			bool test_2 = logic_uScriptAct_GetAirplaneRPM_uScriptAct_GetAirplaneRPM_19.Out;
			if (test_2 == true)
			{
				Relay_In_21();
				// Runs after Relay_In_21 has returned, so the launch or hold path for this sample
				// is complete before any message is checked.
				Relay_In_95();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Get Average Airplane RPM" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	/// <summary>
	/// Splits on the target: &gt;= goes to the launch chain, &lt; goes to the hold path. Both
	/// outputs are read into locals before either branch runs, so nothing done in the first branch
	/// can change which second branch is taken in this call.
	/// </summary>
	void Relay_In_21()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("68ac3beb-302c-43c0-a6e9-029edbfc2277", "Compare_Float", new ContinueExecution(this.Relay_In_21))) return;
			logic_uScriptCon_CompareFloat_A_21 = local_CurrentAirplaneRPM_System_Single;
			logic_uScriptCon_CompareFloat_B_21 = TargetRPMToStart;
			logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_21.In( logic_uScriptCon_CompareFloat_A_21 , logic_uScriptCon_CompareFloat_B_21 );
			bool test_2 = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_21.GreaterThanOrEqualTo;
			bool test_3 = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_21.LessThan;
			if (test_2 == true)
			{
				Relay_True_12();
			}
			if (test_3 == true)
			{
				Relay_SetIsKinematic_236();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Float" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Third hold step: marks the plane as connected to the catapult, then arms the interaction
	/// wait on Out.
	/// </summary>
	void Relay_SetConnectedToCatapultStatus_25()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("f8ed3d9e-11cd-4508-a78a-fe3eff231eb1", "Set_Connected_To_Carrier_Catapult_Status", new ContinueExecution(this.Relay_SetConnectedToCatapultStatus_25))) return;
			logic_uScriptAct_SetConnectedToCarrierCatapultStatus_airplaneController_25 = local_PlayerAirplaneController_AirplaneController;
			logic_uScriptAct_SetConnectedToCarrierCatapultStatus_uScriptAct_SetConnectedToCarrierCatapultStatus_25.SetConnectedToCatapultStatus( logic_uScriptAct_SetConnectedToCarrierCatapultStatus_airplaneController_25 );
			bool test_0;
			test_0 = logic_uScriptAct_SetConnectedToCarrierCatapultStatus_uScriptAct_SetConnectedToCarrierCatapultStatus_25.Out;
			if ( test_0 == true )
			{
				Relay_In_13();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Connected To Carrier Catapult Status" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	void Relay_SetUnconnectedToCatapultStatus_25()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("f8ed3d9e-11cd-4508-a78a-fe3eff231eb1", "Set_Connected_To_Carrier_Catapult_Status", new ContinueExecution(this.Relay_SetUnconnectedToCatapultStatus_25))) return;
			logic_uScriptAct_SetConnectedToCarrierCatapultStatus_airplaneController_25 = local_PlayerAirplaneController_AirplaneController;
			logic_uScriptAct_SetConnectedToCarrierCatapultStatus_uScriptAct_SetConnectedToCarrierCatapultStatus_25.SetUnconnectedToCatapultStatus( logic_uScriptAct_SetConnectedToCarrierCatapultStatus_airplaneController_25 );
			bool test_0;
			test_0 = logic_uScriptAct_SetConnectedToCarrierCatapultStatus_uScriptAct_SetConnectedToCarrierCatapultStatus_25.Out;
			if ( test_0 == true )
			{
				Relay_In_13();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Connected To Carrier Catapult Status" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	void Relay_SetConnectedToCatapultStatus_26()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("3bb48261-9d07-4a68-a236-6c2537923a89", "Set_Connected_To_Carrier_Catapult_Status", new ContinueExecution(this.Relay_SetConnectedToCatapultStatus_26))) return;
			logic_uScriptAct_SetConnectedToCarrierCatapultStatus_airplaneController_26 = local_PlayerAirplaneController_AirplaneController;
			logic_uScriptAct_SetConnectedToCarrierCatapultStatus_uScriptAct_SetConnectedToCarrierCatapultStatus_26.SetConnectedToCatapultStatus( logic_uScriptAct_SetConnectedToCarrierCatapultStatus_airplaneController_26 );
			bool test_0;
			test_0 = logic_uScriptAct_SetConnectedToCarrierCatapultStatus_uScriptAct_SetConnectedToCarrierCatapultStatus_26.Out;
			if ( test_0 == true )
			{
				Relay_False_115();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Connected To Carrier Catapult Status" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Second release step: clears the catapult status, then sets local_Launching false, which
	/// stops DownForce from the next fixed step on.
	/// </summary>
	void Relay_SetUnconnectedToCatapultStatus_26()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("3bb48261-9d07-4a68-a236-6c2537923a89", "Set_Connected_To_Carrier_Catapult_Status", new ContinueExecution(this.Relay_SetUnconnectedToCatapultStatus_26))) return;
			logic_uScriptAct_SetConnectedToCarrierCatapultStatus_airplaneController_26 = local_PlayerAirplaneController_AirplaneController;
			logic_uScriptAct_SetConnectedToCarrierCatapultStatus_uScriptAct_SetConnectedToCarrierCatapultStatus_26.SetUnconnectedToCatapultStatus( logic_uScriptAct_SetConnectedToCarrierCatapultStatus_airplaneController_26 );
			bool test_0;
			test_0 = logic_uScriptAct_SetConnectedToCarrierCatapultStatus_uScriptAct_SetConnectedToCarrierCatapultStatus_26.Out;
			if ( test_0 == true )
			{
				Relay_False_115();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Connected To Carrier Catapult Status" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// First threshold test. It is reached only after the CanShow and not-complete checks, so for a
	/// message that is disabled or already shown, the RPM comparison is not made at all.
	/// </summary>
	void Relay_In_29()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("1c6cfcde-6f3a-4819-b330-33af94253db2", "Compare_Float", new ContinueExecution(this.Relay_In_29))) return;
			logic_uScriptCon_CompareFloat_A_29 = local_CurrentAirplaneRPM_System_Single;
			logic_uScriptCon_CompareFloat_B_29 = FirstInformationRPM;
			logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_29.In( logic_uScriptCon_CompareFloat_A_29 , logic_uScriptCon_CompareFloat_B_29 );
			bool test_2 = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_29.GreaterThanOrEqualTo;
			if (test_2 == true)
			{
				Relay_In_35();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Float" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	/// <summary>
	/// Entry of the first message chain, called from Relay_In_95 on every sampled frame. The order
	/// is: CanShow true, then not yet complete, then RPM &gt;= FirstInformationRPM, then show, then
	/// mark complete.
	/// </summary>
	void Relay_In_32()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("77e1b33b-305f-4dc6-b140-5f47ecbeabfe", "Compare_Bool", new ContinueExecution(this.Relay_In_32))) return;
			logic_uScriptCon_CompareBool_Bool_32 = FirstInformationRPMCanShow;
			logic_uScriptCon_CompareBool_uScriptCon_CompareBool_32.In( logic_uScriptCon_CompareBool_Bool_32 );
			bool test_1;
			test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_32.True;
			if ( test_1 == true )
			{
				Relay_In_34();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Stops the first chain once its message has been marked complete (True output); continues on
	/// False.
	/// </summary>
	void Relay_In_34()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("ea616790-e38e-4261-98a1-020127b8b7b0", "Compare_Bool", new ContinueExecution(this.Relay_In_34))) return;
			logic_uScriptCon_CompareBool_Bool_34 = local_IsFirstInformationRPMComplete_System_Boolean;
			logic_uScriptCon_CompareBool_uScriptCon_CompareBool_34.In( logic_uScriptCon_CompareBool_Bool_34 );
			bool test_1;
			test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_34.False;
			if ( test_1 == true )
			{
				Relay_In_29();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Shows the first message with its key and marks it complete only if the node reports Out.
	/// Otherwise the flag stays false and the chain is tried again on the next sampled frame.
	/// </summary>
	void Relay_In_35()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("68294e12-ac3a-4ee6-9a19-8697935d051e", "Show_Player_Information", new ContinueExecution(this.Relay_In_35))) return;
			logic_uScriptAct_ShowPlayerInformation_playerMessageKey_35 = FirstInformationRPMMessageKey;
			logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_35.In( logic_uScriptAct_ShowPlayerInformation_playerMessageKey_35 , logic_uScriptAct_ShowPlayerInformation_playerMessageValues_35 , logic_uScriptAct_ShowPlayerInformation_lastMessageKey_35 , logic_uScriptAct_ShowPlayerInformation_lastMessageValues_35 , logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_35 , logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_35 );
			bool test_0;
			test_0 = logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_35.Out;
			if ( test_0 == true )
			{
				Relay_True_38();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Show Player Information" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Records that the first message was shown; the chain ends here.
	/// </summary>
	void Relay_True_38()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("75e4c58d-98c1-4f26-88fd-4022ba099706", "Set_Bool", new ContinueExecution(this.Relay_True_38))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_38.True( out logic_uScriptAct_SetBool_Target_38 );
			local_IsFirstInformationRPMComplete_System_Boolean = logic_uScriptAct_SetBool_Target_38;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	void Relay_False_38()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("75e4c58d-98c1-4f26-88fd-4022ba099706", "Set_Bool", new ContinueExecution(this.Relay_False_38))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_38.False( out logic_uScriptAct_SetBool_Target_38 );
			local_IsFirstInformationRPMComplete_System_Boolean = logic_uScriptAct_SetBool_Target_38;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	/// <summary>
	/// Second chain, completeness check. The second chain enters at Relay_In_47, then runs this
	/// check, Relay_In_42, Relay_In_46 and Relay_True_45.
	/// </summary>
	void Relay_In_39()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("dab696b0-04d9-4ec8-920b-719d6f16cc8c", "Compare_Bool", new ContinueExecution(this.Relay_In_39))) return;
			logic_uScriptCon_CompareBool_Bool_39 = local_IsSecondInformationRPMComplete_System_Boolean;
			logic_uScriptCon_CompareBool_uScriptCon_CompareBool_39.In( logic_uScriptCon_CompareBool_Bool_39 );
			bool test_1;
			test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_39.False;
			if ( test_1 == true )
			{
				Relay_In_42();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Compares the same sample with SecondInformationRPM; only the &gt;= output leads on, to
	/// showing the message.
	/// </summary>
	void Relay_In_42()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("712f2e46-8ea8-42a6-a383-079a1eec1292", "Compare_Float", new ContinueExecution(this.Relay_In_42))) return;
			logic_uScriptCon_CompareFloat_A_42 = local_CurrentAirplaneRPM_System_Single;
			logic_uScriptCon_CompareFloat_B_42 = SecondInformationRPM;
			logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_42.In( logic_uScriptCon_CompareFloat_A_42 , logic_uScriptCon_CompareFloat_B_42 );
			bool test_2 = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_42.GreaterThanOrEqualTo;
			if (test_2 == true)
			{
				Relay_In_46();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Float" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Marks the second message as shown, which stops the second chain at Relay_In_39 on later
	/// frames.
	/// </summary>
	void Relay_True_45()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("4a8f7d42-0b53-4a75-bbd8-571df9ce70bb", "Set_Bool", new ContinueExecution(this.Relay_True_45))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_45.True( out logic_uScriptAct_SetBool_Target_45 );
			local_IsSecondInformationRPMComplete_System_Boolean = logic_uScriptAct_SetBool_Target_45;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	void Relay_False_45()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("4a8f7d42-0b53-4a75-bbd8-571df9ce70bb", "Set_Bool", new ContinueExecution(this.Relay_False_45))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_45.False( out logic_uScriptAct_SetBool_Target_45 );
			local_IsSecondInformationRPMComplete_System_Boolean = logic_uScriptAct_SetBool_Target_45;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Shows the second message with SecondInformationRPMMessageKey and marks it complete only on
	/// Out.
	/// </summary>
	void Relay_In_46()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("95ac863c-7794-45dd-ab87-aa6694298dbf", "Show_Player_Information", new ContinueExecution(this.Relay_In_46))) return;
			logic_uScriptAct_ShowPlayerInformation_playerMessageKey_46 = SecondInformationRPMMessageKey;
			logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_46.In( logic_uScriptAct_ShowPlayerInformation_playerMessageKey_46 , logic_uScriptAct_ShowPlayerInformation_playerMessageValues_46 , logic_uScriptAct_ShowPlayerInformation_lastMessageKey_46 , logic_uScriptAct_ShowPlayerInformation_lastMessageValues_46 , logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_46 , logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_46 );
			bool test_0;
			test_0 = logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_46.Out;
			if ( test_0 == true )
			{
				Relay_True_45();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Show Player Information" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	/// <summary>
	/// Entry of the second chain, gated by SecondInformationRPMCanShow on its True output.
	/// </summary>
	void Relay_In_47()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("c8115d19-1c15-4e5c-b8e9-ed4b9d166369", "Compare_Bool", new ContinueExecution(this.Relay_In_47))) return;
			logic_uScriptCon_CompareBool_Bool_47 = SecondInformationRPMCanShow;
			logic_uScriptCon_CompareBool_uScriptCon_CompareBool_47.In( logic_uScriptCon_CompareBool_Bool_47 );
			bool test_1;
			test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_47.True;
			if ( test_1 == true )
			{
				Relay_In_39();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	/// <summary>
	/// Third chain, completeness check. The third chain enters at Relay_In_58, then runs this
	/// check, Relay_In_53, Relay_In_57 and Relay_True_56.
	/// </summary>
	void Relay_In_50()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("9d6784aa-0906-44ae-b40e-c4a0c8229436", "Compare_Bool", new ContinueExecution(this.Relay_In_50))) return;
			logic_uScriptCon_CompareBool_Bool_50 = local_IsThirdInformationRPMComplete_System_Boolean;
			logic_uScriptCon_CompareBool_uScriptCon_CompareBool_50.In( logic_uScriptCon_CompareBool_Bool_50 );
			bool test_1;
			test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_50.False;
			if ( test_1 == true )
			{
				Relay_In_53();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Compares the same sample with ThirdInformationRPM; only &gt;= leads on.
	/// </summary>
	void Relay_In_53()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("2e5bfe69-a70d-49ce-a233-f9285f7f3e3e", "Compare_Float", new ContinueExecution(this.Relay_In_53))) return;
			logic_uScriptCon_CompareFloat_A_53 = local_CurrentAirplaneRPM_System_Single;
			logic_uScriptCon_CompareFloat_B_53 = ThirdInformationRPM;
			logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_53.In( logic_uScriptCon_CompareFloat_A_53 , logic_uScriptCon_CompareFloat_B_53 );
			bool test_2 = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_53.GreaterThanOrEqualTo;
			if (test_2 == true)
			{
				Relay_In_57();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Float" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Marks the third message as shown, which stops the third chain at Relay_In_50 on later
	/// frames.
	/// </summary>
	void Relay_True_56()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("55f3ec2c-7114-4829-ae79-e4586f30fe6d", "Set_Bool", new ContinueExecution(this.Relay_True_56))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_56.True( out logic_uScriptAct_SetBool_Target_56 );
			local_IsThirdInformationRPMComplete_System_Boolean = logic_uScriptAct_SetBool_Target_56;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	void Relay_False_56()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("55f3ec2c-7114-4829-ae79-e4586f30fe6d", "Set_Bool", new ContinueExecution(this.Relay_False_56))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_56.False( out logic_uScriptAct_SetBool_Target_56 );
			local_IsThirdInformationRPMComplete_System_Boolean = logic_uScriptAct_SetBool_Target_56;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Shows the third message with ThirdInformationRPMMessageKey and marks it complete only on
	/// Out.
	/// </summary>
	void Relay_In_57()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("33b10786-6c49-446a-8a91-ddffb43b6c9b", "Show_Player_Information", new ContinueExecution(this.Relay_In_57))) return;
			logic_uScriptAct_ShowPlayerInformation_playerMessageKey_57 = ThirdInformationRPMMessageKey;
			logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_57.In( logic_uScriptAct_ShowPlayerInformation_playerMessageKey_57 , logic_uScriptAct_ShowPlayerInformation_playerMessageValues_57 , logic_uScriptAct_ShowPlayerInformation_lastMessageKey_57 , logic_uScriptAct_ShowPlayerInformation_lastMessageValues_57 , logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_57 , logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_57 );
			bool test_0;
			test_0 = logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_57.Out;
			if ( test_0 == true )
			{
				Relay_True_56();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Show Player Information" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	/// <summary>
	/// Entry of the third chain, gated by ThirdInformationRPMCanShow.
	/// </summary>
	void Relay_In_58()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("78e65d3f-72c2-4e47-8818-19a59e51b88f", "Compare_Bool", new ContinueExecution(this.Relay_In_58))) return;
			logic_uScriptCon_CompareBool_Bool_58 = ThirdInformationRPMCanShow;
			logic_uScriptCon_CompareBool_uScriptCon_CompareBool_58.In( logic_uScriptCon_CompareBool_Bool_58 );
			bool test_1;
			test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_58.True;
			if ( test_1 == true )
			{
				Relay_In_50();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	/// <summary>
	/// Fourth chain, completeness check. The fourth chain enters at Relay_In_69, then runs this
	/// check, Relay_In_64, Relay_In_68 and Relay_True_67.
	/// </summary>
	void Relay_In_61()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("a8f3c5bb-5b29-4944-bc7f-2cc7128e7a4b", "Compare_Bool", new ContinueExecution(this.Relay_In_61))) return;
			logic_uScriptCon_CompareBool_Bool_61 = local_IsFourthInformationRPMComplete_System_Boolean;
			logic_uScriptCon_CompareBool_uScriptCon_CompareBool_61.In( logic_uScriptCon_CompareBool_Bool_61 );
			bool test_1;
			test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_61.False;
			if ( test_1 == true )
			{
				Relay_In_64();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Compares the same sample with FourthInformationRPM; only &gt;= leads on.
	/// </summary>
	void Relay_In_64()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("119b9e30-c824-4ec5-a6e1-43f24b62b4a1", "Compare_Float", new ContinueExecution(this.Relay_In_64))) return;
			logic_uScriptCon_CompareFloat_A_64 = local_CurrentAirplaneRPM_System_Single;
			logic_uScriptCon_CompareFloat_B_64 = FourthInformationRPM;
			logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_64.In( logic_uScriptCon_CompareFloat_A_64 , logic_uScriptCon_CompareFloat_B_64 );
			bool test_2 = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_64.GreaterThanOrEqualTo;
			if (test_2 == true)
			{
				Relay_In_68();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Float" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Marks the fourth message as shown, which stops the fourth chain at Relay_In_61 on later
	/// frames.
	/// </summary>
	void Relay_True_67()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("2f142c25-5172-499d-a0fe-5b0bb7d4ef96", "Set_Bool", new ContinueExecution(this.Relay_True_67))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_67.True( out logic_uScriptAct_SetBool_Target_67 );
			local_IsFourthInformationRPMComplete_System_Boolean = logic_uScriptAct_SetBool_Target_67;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	void Relay_False_67()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("2f142c25-5172-499d-a0fe-5b0bb7d4ef96", "Set_Bool", new ContinueExecution(this.Relay_False_67))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_67.False( out logic_uScriptAct_SetBool_Target_67 );
			local_IsFourthInformationRPMComplete_System_Boolean = logic_uScriptAct_SetBool_Target_67;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Shows the fourth message with FourthInformationRPMMessageKey and marks it complete only on
	/// Out.
	/// </summary>
	void Relay_In_68()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("2437ad7a-ecf9-4529-b053-fe939ebfdf18", "Show_Player_Information", new ContinueExecution(this.Relay_In_68))) return;
			logic_uScriptAct_ShowPlayerInformation_playerMessageKey_68 = FourthInformationRPMMessageKey;
			logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_68.In( logic_uScriptAct_ShowPlayerInformation_playerMessageKey_68 , logic_uScriptAct_ShowPlayerInformation_playerMessageValues_68 , logic_uScriptAct_ShowPlayerInformation_lastMessageKey_68 , logic_uScriptAct_ShowPlayerInformation_lastMessageValues_68 , logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_68 , logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_68 );
			bool test_0;
			test_0 = logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_68.Out;
			if ( test_0 == true )
			{
				Relay_True_67();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Show Player Information" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	/// <summary>
	/// Entry of the fourth chain, gated by FourthInformationRPMCanShow.
	/// </summary>
	void Relay_In_69()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("defeb600-8977-486f-9fac-a67f27dc56b3", "Compare_Bool", new ContinueExecution(this.Relay_In_69))) return;
			logic_uScriptCon_CompareBool_Bool_69 = FourthInformationRPMCanShow;
			logic_uScriptCon_CompareBool_uScriptCon_CompareBool_69.In( logic_uScriptCon_CompareBool_Bool_69 );
			bool test_1;
			test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_69.True;
			if ( test_1 == true )
			{
				Relay_In_61();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	/// <summary>
	/// Entry of the fifth chain, gated by FifthInformationRPMCanShow. It then runs Relay_In_79,
	/// Relay_In_75, Relay_In_81 and Relay_True_76.
	/// </summary>
	void Relay_In_74()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("fa3cfdd7-9fd4-4344-9cc4-c3c248cf412e", "Compare_Bool", new ContinueExecution(this.Relay_In_74))) return;
			logic_uScriptCon_CompareBool_Bool_74 = FifthInformationRPMCanShow;
			logic_uScriptCon_CompareBool_uScriptCon_CompareBool_74.In( logic_uScriptCon_CompareBool_Bool_74 );
			bool test_1;
			test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_74.True;
			if ( test_1 == true )
			{
				Relay_In_79();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	/// <summary>
	/// Compares the same sample with FifthInformationRPM; only &gt;= leads on.
	/// </summary>
	void Relay_In_75()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("91f0f508-8ee4-4e49-9ae3-c0bc15b77887", "Compare_Float", new ContinueExecution(this.Relay_In_75))) return;
			logic_uScriptCon_CompareFloat_A_75 = local_CurrentAirplaneRPM_System_Single;
			logic_uScriptCon_CompareFloat_B_75 = FifthInformationRPM;
			logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_75.In( logic_uScriptCon_CompareFloat_A_75 , logic_uScriptCon_CompareFloat_B_75 );
			bool test_2 = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_75.GreaterThanOrEqualTo;
			if (test_2 == true)
			{
				Relay_In_81();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Float" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Marks the fifth message as shown, which stops the fifth chain at Relay_In_79 on later
	/// frames.
	/// </summary>
	void Relay_True_76()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("313ba260-153c-48da-898b-c19123861351", "Set_Bool", new ContinueExecution(this.Relay_True_76))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_76.True( out logic_uScriptAct_SetBool_Target_76 );
			local_IsFifthInformationRPMComplete_System_Boolean = logic_uScriptAct_SetBool_Target_76;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	void Relay_False_76()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("313ba260-153c-48da-898b-c19123861351", "Set_Bool", new ContinueExecution(this.Relay_False_76))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_76.False( out logic_uScriptAct_SetBool_Target_76 );
			local_IsFifthInformationRPMComplete_System_Boolean = logic_uScriptAct_SetBool_Target_76;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Fifth chain, completeness check; it goes on to the RPM test only on False.
	/// </summary>
	void Relay_In_79()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("4906ba52-ce87-4348-81f6-e413a8a6826a", "Compare_Bool", new ContinueExecution(this.Relay_In_79))) return;
			logic_uScriptCon_CompareBool_Bool_79 = local_IsFifthInformationRPMComplete_System_Boolean;
			logic_uScriptCon_CompareBool_uScriptCon_CompareBool_79.In( logic_uScriptCon_CompareBool_Bool_79 );
			bool test_1;
			test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_79.False;
			if ( test_1 == true )
			{
				Relay_In_75();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Shows the fifth message with FifthInformationRPMMessageKey and marks it complete only on
	/// Out.
	/// </summary>
	void Relay_In_81()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("b11bed00-900e-4bda-9792-f59e187957e8", "Show_Player_Information", new ContinueExecution(this.Relay_In_81))) return;
			logic_uScriptAct_ShowPlayerInformation_playerMessageKey_81 = FifthInformationRPMMessageKey;
			logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_81.In( logic_uScriptAct_ShowPlayerInformation_playerMessageKey_81 , logic_uScriptAct_ShowPlayerInformation_playerMessageValues_81 , logic_uScriptAct_ShowPlayerInformation_lastMessageKey_81 , logic_uScriptAct_ShowPlayerInformation_lastMessageValues_81 , logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_81 , logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_81 );
			bool test_0;
			test_0 = logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_81.Out;
			if ( test_0 == true )
			{
				Relay_True_76();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Show Player Information" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Entry of the sixth chain, gated by SixthInformationRPMCanShow. It then runs Relay_In_90,
	/// Relay_In_86, Relay_In_92 and Relay_True_87.
	/// </summary>
	void Relay_In_85()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("b7968394-b712-4d08-a4e2-5fc5b053abb1", "Compare_Bool", new ContinueExecution(this.Relay_In_85))) return;
			logic_uScriptCon_CompareBool_Bool_85 = SixthInformationRPMCanShow;
			logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85.In( logic_uScriptCon_CompareBool_Bool_85 );
			bool test_1;
			test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_85.True;
			if ( test_1 == true )
			{
				Relay_In_90();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Compares the same sample with SixthInformationRPM; only &gt;= leads on.
	/// </summary>
	void Relay_In_86()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("b168d3bc-03a2-4609-86ef-892dd9637773", "Compare_Float", new ContinueExecution(this.Relay_In_86))) return;
			logic_uScriptCon_CompareFloat_A_86 = local_CurrentAirplaneRPM_System_Single;
			logic_uScriptCon_CompareFloat_B_86 = SixthInformationRPM;
			logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_86.In( logic_uScriptCon_CompareFloat_A_86 , logic_uScriptCon_CompareFloat_B_86 );
			bool test_2 = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_86.GreaterThanOrEqualTo;
			if (test_2 == true)
			{
				Relay_In_92();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Float" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Marks the sixth message as shown, which stops the sixth chain at Relay_In_90 on later
	/// frames.
	/// </summary>
	void Relay_True_87()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("0bdcfd54-689b-48e2-b21a-887dd156bf82", "Set_Bool", new ContinueExecution(this.Relay_True_87))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_87.True( out logic_uScriptAct_SetBool_Target_87 );
			local_IsSixthInformationRPMComplete_System_Boolean = logic_uScriptAct_SetBool_Target_87;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	void Relay_False_87()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("0bdcfd54-689b-48e2-b21a-887dd156bf82", "Set_Bool", new ContinueExecution(this.Relay_False_87))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_87.False( out logic_uScriptAct_SetBool_Target_87 );
			local_IsSixthInformationRPMComplete_System_Boolean = logic_uScriptAct_SetBool_Target_87;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Sixth chain, completeness check; it goes on to the RPM test only on False.
	/// </summary>
	void Relay_In_90()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("f93da1a4-d39e-445e-b01e-471e3894ed03", "Compare_Bool", new ContinueExecution(this.Relay_In_90))) return;
			logic_uScriptCon_CompareBool_Bool_90 = local_IsSixthInformationRPMComplete_System_Boolean;
			logic_uScriptCon_CompareBool_uScriptCon_CompareBool_90.In( logic_uScriptCon_CompareBool_Bool_90 );
			bool test_1;
			test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_90.False;
			if ( test_1 == true )
			{
				Relay_In_86();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Shows the sixth message with SixthInformationRPMMessageKey and marks it complete only on
	/// Out.
	/// </summary>
	void Relay_In_92()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("11118f1a-0f8b-4989-a283-24c08c0ca054", "Show_Player_Information", new ContinueExecution(this.Relay_In_92))) return;
			logic_uScriptAct_ShowPlayerInformation_playerMessageKey_92 = SixthInformationRPMMessageKey;
			logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_92.In( logic_uScriptAct_ShowPlayerInformation_playerMessageKey_92 , logic_uScriptAct_ShowPlayerInformation_playerMessageValues_92 , logic_uScriptAct_ShowPlayerInformation_lastMessageKey_92 , logic_uScriptAct_ShowPlayerInformation_lastMessageValues_92 , logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_92 , logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_92 );
			bool test_0;
			test_0 = logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_92.Out;
			if ( test_0 == true )
			{
				Relay_True_87();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Show Player Information" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	/// <summary>
	/// Fans one signal out to the six message chains, first to sixth. The chains do not depend on
	/// each other, so several can fire in one frame. For example, a sample of 4200 with every
	/// CanShow true and nothing shown yet shows the first four messages in order, and later frames
	/// skip them.
	/// </summary>
	void Relay_In_95()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("81f9ce17-ee48-4b47-99e5-7dcbf6d1e03f", "Group_Signals_Do_Nothing", new ContinueExecution(this.Relay_In_95))) return;
			logic_uScriptAct_GroupSignals_DoNothing_uScriptAct_GroupSignals_DoNothing_95.In();
			bool test_0;
			test_0 = logic_uScriptAct_GroupSignals_DoNothing_uScriptAct_GroupSignals_DoNothing_95.Out;
			if ( test_0 == true )
			{
				// In the worst case one OnUpdate uses 39 counted entries: 3 for Relay_In_10,
				// Relay_In_19 and Relay_In_21, 5 for the hold path, 1 here, and 5 for each of the
				// six chains. That is far below MaxRelayCallCount.
				Relay_In_32();
				Relay_In_47();
				Relay_In_58();
				Relay_In_69();
				Relay_In_74();
				Relay_In_85();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Group Signals Do Nothing" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	/// <summary>
	/// Moves the plane to the marker position read in Relay_In_98, with AsOffset and AsLocal false,
	/// then goes on to the rotation on Out.
	/// </summary>
	void Relay_In_96()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("9fee778a-eb11-44b6-9f35-9e826b42b3d9", "Set_Position", new ContinueExecution(this.Relay_In_96))) return;
			int count_0 = 0;
			if(local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || !m_RegisteredForEvents) {local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;}
			// count_0 is always 0 here, so the array grows to one element on the first call and
			// slot 0 is overwritten on later calls.
			if(logic_uScriptAct_SetGameObjectPosition_Target_96.Length <= count_0) System.Array.Resize<GameObject>(ref logic_uScriptAct_SetGameObjectPosition_Target_96, count_0 + 1);
			logic_uScriptAct_SetGameObjectPosition_Target_96[count_0++] = local_PlayerPlaneGameObject_UnityEngine_GameObject;
			logic_uScriptAct_SetGameObjectPosition_Position_96 = local_101_UnityEngine_Vector3;
			logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_96.In( logic_uScriptAct_SetGameObjectPosition_Target_96 , logic_uScriptAct_SetGameObjectPosition_Position_96 , logic_uScriptAct_SetGameObjectPosition_AsOffset_96 , logic_uScriptAct_SetGameObjectPosition_AsLocal_96 );
			bool test_4 = logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_96.Out;
			if (test_4 == true)
			{
				Relay_In_100();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Position" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Reads the marker's pose into local_101 and local_102, then goes on to the position step on
	/// Out.
	/// </summary>
	void Relay_In_98()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("00fbf9b7-6ed9-4f94-a6ff-2de9958a1082", "Get_Position_and_Rotation", new ContinueExecution(this.Relay_In_98))) return;
			if(AircraftCarrierPosition_previous != AircraftCarrierPosition || !m_RegisteredForEvents) {AircraftCarrierPosition_previous = AircraftCarrierPosition;}
			logic_uScriptAct_GetPositionAndRotation_Target_98 = AircraftCarrierPosition;
			logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_98.In( logic_uScriptAct_GetPositionAndRotation_Target_98 , logic_uScriptAct_GetPositionAndRotation_GetLocal_98 , out logic_uScriptAct_GetPositionAndRotation_Position_98 , out logic_uScriptAct_GetPositionAndRotation_Rotation_98 , out logic_uScriptAct_GetPositionAndRotation_EulerAngles_98 , out logic_uScriptAct_GetPositionAndRotation_Forward_98 , out logic_uScriptAct_GetPositionAndRotation_Up_98 , out logic_uScriptAct_GetPositionAndRotation_Right_98 );
			local_101_UnityEngine_Vector3 = logic_uScriptAct_GetPositionAndRotation_Position_98;
			local_102_UnityEngine_Quaternion = logic_uScriptAct_GetPositionAndRotation_Rotation_98;
			bool test_7 = logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_98.Out;
			if (test_7 == true)
			{
				Relay_In_96();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Get Position and Rotation" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Last step of the snap: applies local_102 to the plane. Nothing follows, and the node's Out
	/// is not read.
	/// </summary>
	void Relay_In_100()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("86828ed4-5ffe-418a-b8bc-452302e3b45a", "Set_Rotation_Quaternion", new ContinueExecution(this.Relay_In_100))) return;
			int count_0 = 0;
			if(local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || !m_RegisteredForEvents) {local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;}
			// Same one-slot array handling as in Relay_In_96.
			if(logic_uScriptAct_SetGameObjectRotationQ_Target_100.Length <= count_0) System.Array.Resize<GameObject>(ref logic_uScriptAct_SetGameObjectRotationQ_Target_100, count_0 + 1);
			logic_uScriptAct_SetGameObjectRotationQ_Target_100[count_0++] = local_PlayerPlaneGameObject_UnityEngine_GameObject;
			logic_uScriptAct_SetGameObjectRotationQ_Rotation_100 = local_102_UnityEngine_Quaternion;
			logic_uScriptAct_SetGameObjectRotationQ_uScriptAct_SetGameObjectRotationQ_100.In( logic_uScriptAct_SetGameObjectRotationQ_Target_100 , logic_uScriptAct_SetGameObjectRotationQ_Rotation_100 , logic_uScriptAct_SetGameObjectRotationQ_CoordinateSystem_100 , logic_uScriptAct_SetGameObjectRotationQ_AsOffset_100 );
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Rotation Quaternion" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	/// <summary>
	/// Snap gate on the hold path: it goes on to Relay_In_98 only when AircraftCarrierPositionSnap
	/// is true; otherwise the hold path ends after the kinematic call.
	/// </summary>
	void Relay_In_104()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("2dfd9a09-ca91-4952-ae94-a7f9386ef5c1", "Compare_Bool", new ContinueExecution(this.Relay_In_104))) return;
			logic_uScriptCon_CompareBool_Bool_104 = AircraftCarrierPositionSnap;
			logic_uScriptCon_CompareBool_uScriptCon_CompareBool_104.In( logic_uScriptCon_CompareBool_Bool_104 );
			bool test_1;
			test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_104.True;
			if ( test_1 == true )
			{
				Relay_In_98();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Applies DownForce to the plane through the relative-force node, with fixed Scale, mode flag
	/// and ForceMode inputs. It runs on every fixed step while launching, so the number of calls
	/// per second follows the physics step rate, not the frame rate.
	/// </summary>
	void Relay_In_107()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("f4da16f9-aad6-469b-9cd3-0ae6583cd575", "Add_Relative_Force", new ContinueExecution(this.Relay_In_107))) return;
			if(local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || !m_RegisteredForEvents) {local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;}
			logic_uScriptAct_AddRelativeForce_Target_107 = local_PlayerPlaneGameObject_UnityEngine_GameObject;
			logic_uScriptAct_AddRelativeForce_Force_107 = DownForce;
			logic_uScriptAct_AddRelativeForce_uScriptAct_AddRelativeForce_107.In( logic_uScriptAct_AddRelativeForce_Target_107 , logic_uScriptAct_AddRelativeForce_Force_107 , logic_uScriptAct_AddRelativeForce_Scale_107 , logic_uScriptAct_AddRelativeForce_UseForceMode_107 , logic_uScriptAct_AddRelativeForce_ForceModeType_107 );
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Add Relative Force" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Per-frame and late relays of set 109 only offer a breakpoint stop; only the fixed-step relay
	/// leads on.
	/// </summary>
	void Relay_OnUpdate_109()
	{
		if(CheckDebugBreak("488a588a-862a-49d1-b1eb-73e88e515d21", "Global_Update", new ContinueExecution(this.Relay_OnUpdate_109))) return;
	}
	
	void Relay_OnLateUpdate_109()
	{
		if(CheckDebugBreak("488a588a-862a-49d1-b1eb-73e88e515d21", "Global_Update", new ContinueExecution(this.Relay_OnLateUpdate_109))) return;
	}
	
	/// <summary>
	/// Fixed-step entry of the launch force. Like the other update relays it is not counted, and it
	/// goes straight on to the launch-flag test.
	/// </summary>
	void Relay_OnFixedUpdate_109()
	{
		if(CheckDebugBreak("488a588a-862a-49d1-b1eb-73e88e515d21", "Global_Update", new ContinueExecution(this.Relay_OnFixedUpdate_109))) return;
		Relay_In_111();
	}
	/// <summary>
	/// Goes on to the force only on the True output for local_Launching, so the force is applied
	/// from the frame the target RPM is reached until the release path clears the flag.
	/// </summary>
	void Relay_In_111()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("61833ba4-d7f4-4f35-b67f-647fa4cb047d", "Compare_Bool", new ContinueExecution(this.Relay_In_111))) return;
			logic_uScriptCon_CompareBool_Bool_111 = local_Launching_System_Boolean;
			logic_uScriptCon_CompareBool_uScriptCon_CompareBool_111.In( logic_uScriptCon_CompareBool_Bool_111 );
			bool test_1;
			test_1 = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_111.True;
			if ( test_1 == true )
			{
				Relay_In_107();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Compare Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// First launch step: sets the launch flag, which Relay_In_111 sees on its next fixed step,
	/// then releases the kinematic state.
	/// </summary>
	void Relay_True_112()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("3ffd4b66-c4ee-49c3-bad1-c66f43b87c3b", "Set_Bool", new ContinueExecution(this.Relay_True_112))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_112.True( out logic_uScriptAct_SetBool_Target_112 );
			local_Launching_System_Boolean = logic_uScriptAct_SetBool_Target_112;
			bool test_0;
			test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_112.Out;
			if ( test_0 == true )
			{
				Relay_SetIsNotKinematic_18();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	void Relay_False_112()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("3ffd4b66-c4ee-49c3-bad1-c66f43b87c3b", "Set_Bool", new ContinueExecution(this.Relay_False_112))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_112.False( out logic_uScriptAct_SetBool_Target_112 );
			local_Launching_System_Boolean = logic_uScriptAct_SetBool_Target_112;
			bool test_0;
			test_0 = logic_uScriptAct_SetBool_uScriptAct_SetBool_112.Out;
			if ( test_0 == true )
			{
				Relay_SetIsNotKinematic_18();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	void Relay_True_115()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("0c859ea5-6185-4122-a247-4cddd68d24fc", "Set_Bool", new ContinueExecution(this.Relay_True_115))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_115.True( out logic_uScriptAct_SetBool_Target_115 );
			local_Launching_System_Boolean = logic_uScriptAct_SetBool_Target_115;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// End of the release path: clears the launch flag. Nothing follows.
	/// </summary>
	void Relay_False_115()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("0c859ea5-6185-4122-a247-4cddd68d24fc", "Set_Bool", new ContinueExecution(this.Relay_False_115))) return;
			logic_uScriptAct_SetBool_uScriptAct_SetBool_115.False( out logic_uScriptAct_SetBool_Target_115 );
			local_Launching_System_Boolean = logic_uScriptAct_SetBool_Target_115;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Reached from the SetObjectState node's Out event, wired in Awake; it only offers a
	/// breakpoint stop.
	/// </summary>
	void Relay_Out_116()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("f7c87ffd-8335-4619-a5e6-7065b834ec0b", "SetObjectState", new ContinueExecution(this.Relay_Out_116))) return;
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "SetObjectState" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Last launch step: hands ObjectsToEnableOnLaunch to the nested SetObjectState node as its
	/// enable list, with an empty disable list and a delay of 0.
	/// </summary>
	void Relay_In_116()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("f7c87ffd-8335-4619-a5e6-7065b834ec0b", "SetObjectState", new ContinueExecution(this.Relay_In_116))) return;
			Array srcArray_0;
			int count_0 = 0;
			srcArray_0 = ObjectsToEnableOnLaunch;
			// Resizes only when the lengths differ, then copies. For example, three objects into
			// an empty array resize it to three and copy three; a later call with the same three
			// copies without resizing. A null ObjectsToEnableOnLaunch would throw at .Length.
			if (logic_NestedComponent_SetObjectState_ObjectToEnable_116.Length != (count_0 + srcArray_0.Length)) System.Array.Resize<GameObject>(ref logic_NestedComponent_SetObjectState_ObjectToEnable_116, count_0 + srcArray_0.Length);
			System.Array.Copy(srcArray_0, 0, logic_NestedComponent_SetObjectState_ObjectToEnable_116, count_0, srcArray_0.Length);
			count_0 += srcArray_0.Length;
			logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_116.In( logic_NestedComponent_SetObjectState_ObjectToEnable_116 , logic_NestedComponent_SetObjectState_ObjectToDisable_116 , logic_NestedComponent_SetObjectState_Delay_116 );
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "SetObjectState" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	/// <summary>
	/// Hold step, run on every sampled frame below the target: re-applies the kinematic state
	/// through the stored controller, then checks whether to snap the plane to the carrier marker.
	/// </summary>
	void Relay_SetIsKinematic_236()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("90b6fcea-80b0-40fd-ab6e-ae5e742ace69", "Set_Is_Kinematic_State", new ContinueExecution(this.Relay_SetIsKinematic_236))) return;
			logic_uScriptAct_SetIsKinematicState_airplaneController_236 = local_PlayerAirplaneController_AirplaneController;
			logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_236.SetIsKinematic( logic_uScriptAct_SetIsKinematicState_airplaneController_236 );
			bool test_0;
			test_0 = logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_236.Out;
			if ( test_0 == true )
			{
				Relay_In_104();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Is Kinematic State" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	
	void Relay_SetIsNotKinematic_236()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if(CheckDebugBreak("90b6fcea-80b0-40fd-ab6e-ae5e742ace69", "Set_Is_Kinematic_State", new ContinueExecution(this.Relay_SetIsNotKinematic_236))) return;
			logic_uScriptAct_SetIsKinematicState_airplaneController_236 = local_PlayerAirplaneController_AirplaneController;
			logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_236.SetIsNotKinematic( logic_uScriptAct_SetIsKinematicState_airplaneController_236 );
			bool test_0;
			test_0 = logic_uScriptAct_SetIsKinematicState_uScriptAct_SetIsKinematicState_236.Out;
			if ( test_0 == true )
			{
				Relay_In_104();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript " + "Mission_StartFromCarrier.uscript" + " at " + "Set Is Kinematic State" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
	#endregion
	
	
	/// <summary>
	/// Pushes each graph variable to the latest master component twice, under a graph-qualified
	/// name key and under an identifier key. It runs on every Update that is not resuming a
	/// breakpoint and right before a pause, so the values shown during a pause match the moment of
	/// the break.
	/// </summary>
	void UpdateEditorValues()
	{
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:CarrierStartTriggerArea", CarrierStartTriggerArea);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("47c83355-900e-4c22-b25a-a4636e9e8d62", CarrierStartTriggerArea);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:HaveMaxRPM", local_HaveMaxRPM_System_Boolean);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ee68033d-ce3b-4b18-b4f0-61569931edb3", local_HaveMaxRPM_System_Boolean);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:TargetRPMToStart", TargetRPMToStart);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b28a00ce-7c90-4004-b8a9-ea7a75f8864b", TargetRPMToStart);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:FirstInformationRPMCanShow", FirstInformationRPMCanShow);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("33e6313f-0000-40a9-8c88-955df3778147", FirstInformationRPMCanShow);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:FirstInformationRPM", FirstInformationRPM);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("8c127d88-8360-4390-97f9-a8096f9d591e", FirstInformationRPM);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:FirstInformationRPMMessageKey", FirstInformationRPMMessageKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("7fe6b7b3-55a2-4424-bc67-3e00c2180aa1", FirstInformationRPMMessageKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:IsFirstInformationRPMComplete", local_IsFirstInformationRPMComplete_System_Boolean);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("fda9a787-97a7-4441-be7a-0327c8ffc5e1", local_IsFirstInformationRPMComplete_System_Boolean);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:SecondInformationRPMCanShow", SecondInformationRPMCanShow);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("2f90a90c-1bd9-49ad-b9a6-174219c7a4a8", SecondInformationRPMCanShow);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:SecondInformationRPM", SecondInformationRPM);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ca15e7db-5012-4121-8409-ca297e0d420b", SecondInformationRPM);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:SecondInformationRPMMessageKey", SecondInformationRPMMessageKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("7d74e04c-c81e-4a4f-8f54-bcb0951e85ea", SecondInformationRPMMessageKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:IsSecondInformationRPMComplete", local_IsSecondInformationRPMComplete_System_Boolean);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("8c86759e-d62f-4373-ac8d-98c9bf4fb35a", local_IsSecondInformationRPMComplete_System_Boolean);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:ThirdInformationRPMCanShow", ThirdInformationRPMCanShow);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("78b7239f-8166-4045-97c6-bcdd1424244f", ThirdInformationRPMCanShow);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:ThirdInformationRPM", ThirdInformationRPM);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0bc2d540-cbe7-4d78-9265-004051e3ebf5", ThirdInformationRPM);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:ThirdInformationRPMMessageKey", ThirdInformationRPMMessageKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("65e17bd8-a26e-45c9-b58b-c56ab7556a6d", ThirdInformationRPMMessageKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:IsThirdInformationRPMComplete", local_IsThirdInformationRPMComplete_System_Boolean);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("bad20940-a758-401a-9fc3-2f8dd0b2e272", local_IsThirdInformationRPMComplete_System_Boolean);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:FourthInformationRPMCanShow", FourthInformationRPMCanShow);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("466d80f9-7a1d-4d62-8204-e93fb4f2896b", FourthInformationRPMCanShow);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:FourthInformationRPM", FourthInformationRPM);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("7ef29540-79b5-4ed0-80ed-47be936f8abc", FourthInformationRPM);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:FourthInformationRPMMessageKey", FourthInformationRPMMessageKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("45556bb0-e3bf-41f0-b5d4-c3dee5e5fe67", FourthInformationRPMMessageKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:IsFourthInformationRPMComplete", local_IsFourthInformationRPMComplete_System_Boolean);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("03ecaff7-cc4e-45a6-86ef-9df0c683656b", local_IsFourthInformationRPMComplete_System_Boolean);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:IsFifthInformationRPMComplete", local_IsFifthInformationRPMComplete_System_Boolean);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("74873ad9-4f82-4238-88fc-d750a03687b5", local_IsFifthInformationRPMComplete_System_Boolean);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:FifthInformationRPMMessageKey", FifthInformationRPMMessageKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("2d10d8f0-2b14-400c-a886-83761f4ae230", FifthInformationRPMMessageKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:FifthInformationRPMCanShow", FifthInformationRPMCanShow);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("fd18f265-618d-4487-9def-e85e6eaebf16", FifthInformationRPMCanShow);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:FifthInformationRPM", FifthInformationRPM);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c8424b67-acc9-4167-b16a-a66d64549c33", FifthInformationRPM);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:IsSixthInformationRPMComplete", local_IsSixthInformationRPMComplete_System_Boolean);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0bab3615-1141-4866-a779-a7df9334bc31", local_IsSixthInformationRPMComplete_System_Boolean);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:SixthInformationRPMMessageKey", SixthInformationRPMMessageKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c61c0712-6e40-441d-bbbb-5c0ae38c61fb", SixthInformationRPMMessageKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:SixthInformationRPMCanShow", SixthInformationRPMCanShow);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("f24171e5-2839-4348-b2f6-bdbb187fd7e6", SixthInformationRPMCanShow);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:CurrentAirplaneRPM", local_CurrentAirplaneRPM_System_Single);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6004c154-991e-4d8c-9d3a-6bb2e59e1873", local_CurrentAirplaneRPM_System_Single);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:SixthInformationRPM", SixthInformationRPM);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("7478479d-382d-4fde-b1f1-820b849a6934", SixthInformationRPM);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:AircraftCarrierPosition", AircraftCarrierPosition);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("bf4fe7cf-0333-40c9-8f05-03caecaec731", AircraftCarrierPosition);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:101", local_101_UnityEngine_Vector3);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ba5d27c4-cae6-4c24-bf7d-148a8cb3198f", local_101_UnityEngine_Vector3);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:102", local_102_UnityEngine_Quaternion);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6f876399-5ee9-44ee-a5f4-dc17e0c5994a", local_102_UnityEngine_Quaternion);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:AircraftCarrierPositionSnap", AircraftCarrierPositionSnap);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("a637efc2-67b1-4236-bc73-04b146f771db", AircraftCarrierPositionSnap);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:PlayerPlaneGameObject", local_PlayerPlaneGameObject_UnityEngine_GameObject);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("3d75ab4b-0e1f-47c3-a368-c8ed4133df61", local_PlayerPlaneGameObject_UnityEngine_GameObject);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:DownForce", DownForce);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("5c534902-3584-40bd-90db-643dab69a517", DownForce);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:Launching", local_Launching_System_Boolean);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("1bb44e2f-d533-4eb7-bf64-540fda4f1100", local_Launching_System_Boolean);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:ObjectsToEnableOnLaunch", ObjectsToEnableOnLaunch);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("46af56d5-4da6-44b6-9f66-c316e02d2cc5", ObjectsToEnableOnLaunch);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_StartFromCarrier.uscript:PlayerAirplaneController", local_PlayerAirplaneController_AirplaneController);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("1715fde6-800c-4302-8633-fb03bb902b3e", local_PlayerAirplaneController_AirplaneController);
	}

	/// <summary>
	/// Returns true when the calling relay must stop at once; false lets it run its node.
	/// </summary>
	bool CheckDebugBreak(string guid, string name, ContinueExecution method)
	{
		// While a pause is pending, every relay stops here, including the ones driven by
		// uScript_Update events, until Update resumes the saved continuation.
		if (m_Breakpoint)
			return true;
		// Only nodes with a breakpoint set in the master reach the pause logic; all other nodes
		// fall through and return false.
		if (uScript_MasterComponent.FindBreakpoint(guid))
		{
			// A match means this is the resumed call of the node that paused: the marker is
			// cleared and the node runs instead of pausing again.
			if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
			{
				uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
			}
			else
			{
				// Otherwise the node pauses: it becomes the current breakpoint, values are
				// published, the editor is paused with Debug.Break, and the calling relay is saved
				// for Update to call again.
				uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
				UpdateEditorValues();
				Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time);
				Debug.Break();
				// Only one continuation is kept. Because m_Breakpoint is set next, any other relay
				// stops at the first check before it could replace this one.
				m_ContinueExecution = new ContinueExecution(method);
				m_Breakpoint = true;
				return true;
			}
		}
		return false;
	}
}
