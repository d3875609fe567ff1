/*
 * Applies a configurable set of aircraft failures to the player's airplane once it exists, run as
 * a uScript node graph. The graph-enable event starts a wait node that Update ticks. When the
 * airplane appears, its AirplaneController is cached in local_PlayerPlane_AirplaneController and a
 * start signal goes to the latest master GameObject. Eight receive-signal handlers on that same
 * object each compare the incoming name with local_START_System_String. On a match, each handler
 * tests its group of public switches and calls the matching action nodes with the cached
 * controller. All relays share relayCallCount for loop detection and can be paused through
 * CheckDebugBreak.
 */
using System;
[System.Serializable]
[NodePath("Graphs")]

[FriendlyNameAttribute("Untitled", "")]
public class Mission_SystemFailure : uScriptLogic
{
   /// <summary>
   /// Parameterless callback shape shared by every relay method. CheckDebugBreak wraps the paused
   /// relay in one of these, so Update can later call that same relay again from its first line.
   /// </summary>
   private delegate void ContinueExecution();
   /// <summary>
   /// Holds the GameObject given to SetParent. SetParent forwards the same reference to each node
   /// instance, and no relay in this class reads the field directly.
   /// </summary>
   private UnityEngine.GameObject parentGameObject;
   private uScript_GUI thisScriptsOnGuiListener;
   /// <summary>
   /// False until OnEnable or Start has run registration, and false again after OnDisable. While it
   /// is false, each SyncEventListeners block and the send-signal target in SyncUnityHooks re-read
   /// the master object even when a reference is already cached. Once it is true, Update's
   /// per-frame sync fills only the blocks whose cached instance is still null.
   /// </summary>
   private bool m_RegisteredForEvents = false;
   /// <summary>
   /// Set by CheckDebugBreak when a breakpoint pauses a relay. Update clears it just before
   /// re-invoking that relay, so at most one continuation is pending at a time, and a second pause
   /// in the same chain does not replace the first.
   /// </summary>
   Mission_SystemFailure.ContinueExecution m_ContinueExecution; //used by the debugger
   /// <summary>
   /// While true, CheckDebugBreak returns true at once. Every relay that reaches its breakpoint
   /// check therefore returns without doing its work, until Update clears the flag and resumes the
   /// stored relay.
   /// </summary>
   bool m_Breakpoint = false; //used by the debugger
   /// <summary>
   /// Threshold for the recursion guard. A counted relay runs only if relayCallCount was below this
   /// value before the post-increment. Without a reset, the 1001st counted relay in a chain logs
   /// the warning instead of running.
   /// </summary>
   const int MaxRelayCallCount = 1000; //used by the debugger for loop detection
   /// <summary>
   /// Shared by all counted relays; the OnReceiveSignal relays do not count. Update and each
   /// Instance_OnReceiveSignal handler set it back to zero, but only while it is below
   /// MaxRelayCallCount. Once it reaches the limit, that reset is skipped and the value keeps
   /// rising, so every later counted relay takes its warning branch.
   /// </summary>
   int relayCallCount = 0; //used by the debugger for loop detection
   /// <summary>
   /// Each public bool switch is read only when the start signal is handled. Its relay copies it
   /// into a compare node whose B input stays true, and the action runs only when that node reports
   /// EqualTo. Nothing in this class writes these switches, so they keep whatever value the
   /// inspector or other code gives them.
   /// </summary>
   public bool ControlSurfaces_DisableLeftPitch;
   public bool ControlSurfaces_DisableLeftRoll;
   public bool ControlSurfaces_DisableRightPitch;
   public bool ControlSurfaces_DisableRightRoll;
   public bool ControlSurfaces_DisableYaw;
   /// <summary>
   /// Switch for the left-pitch efficiency path, read by Relay_In_72. When it is true,
   /// Relay_SetLeftDeflectionEfficiency_81 passes the value field below to pitch node 81. With the
   /// value left at its default of 0, the node receives 0.
   /// </summary>
   public bool ControlSurfaces_SetLeftPitchDeflectionEfficiency= (bool) false;
   public float ControlSurfaces_SetLeftPitchDeflectionEfficiencyValue= (float) 0;
   /// <summary>
   /// Switch for the left-roll efficiency path, read by Relay_In_68, which leads to
   /// Relay_SetLeftDeflectionEfficiency_83 and its value field. It defaults to false, so the path
   /// is off unless something sets it before the signal.
   /// </summary>
   public bool ControlSurfaces_SetLeftRollDeflectionEfficiency= (bool) false;
   public float ControlSurfaces_SetLeftRollDeflectionEfficiencyValue= (float) 0;
   /// <summary>
   /// Switch for the right-pitch efficiency path, read by Relay_In_61, which leads to
   /// Relay_SetRightDeflectionEfficiency_78. The value below is copied into node 78's input at call
   /// time, so a change made before the signal is handled takes effect.
   /// </summary>
   public bool ControlSurfaces_SetRightPitchDeflectionEfficiency= (bool) false;
   public float ControlSurfaces_SetRightPitchDeflectionEfficiencyValue= (float) 0;
   /// <summary>
   /// Switch for the right-roll efficiency path, read by Relay_In_62, which calls
   /// Relay_SetRightDeflectionEfficiency_79 with the value field below.
   /// </summary>
   public bool ControlSurfaces_SetRightRollDeflectionEfficiency= (bool) false;
   public float ControlSurfaces_SetRightRollDeflectionEfficiencyValue= (float) 0;
   /// <summary>
   /// Switch for the yaw efficiency path, read by Relay_In_69. When it is true,
   /// Relay_SetCenterDeflectionEfficiency_80 sends the value below to the center entry of yaw node
   /// 80.
   /// </summary>
   public bool ControlSurfaces_SetYawDeflectionEfficiency= (bool) false;
   public float ControlSurfaces_SetYawDeflectionEfficiencyValue= (float) 0;
   /// <summary>
   /// Read by Relay_In_94 after listener 123 matches the start name. When it is true, Relay_In_95
   /// sets the analog display mode on the cached controller. The switch carries no value.
   /// </summary>
   public bool Display_SetAnalogMode;
   /// <summary>
   /// Read by Relay_In_132 in the engine group. When it is true, Relay_In_130 calls the
   /// broke-all-engines node, after the disable-all, broken-status and all-efficiency checks in
   /// Relay_In_104's order.
   /// </summary>
   public bool Engines_BrokeAll;
   /// <summary>
   /// Read first in the engine group, by Relay_In_5. When it is true, Relay_In_8 disables all
   /// engines through the cached controller.
   /// </summary>
   public bool Engines_DisableAll;
   /// <summary>
   /// Read by Relay_In_7. When it is true, Relay_In_135 passes Engines_SetAllEfficiencyValue (for
   /// example 0.5) unchanged to the all-engines efficiency node. No clamping or range check is done
   /// in this class.
   /// </summary>
   public bool Engines_SetAllEfficiency;
   public float Engines_SetAllEfficiencyValue= (float) 0;
   /// <summary>
   /// Read by Relay_In_6. When it is true, Relay_In_9 sends Engines_SetBrokenStatusIndex to the
   /// broken-status node as-is. An index of 2 reaches the node as 2, because this class checks no
   /// range.
   /// </summary>
   public bool Engines_SetBrokenStatus;
   public int Engines_SetBrokenStatusIndex= (int) 0;
   /// <summary>
   /// Engine index for the single-engine efficiency path. It and Engines_SetIndexEfficiencyValue
   /// are copied into node 139's inputs only when Engines_SetIndexEfficiency is true at signal
   /// time, through Relay_In_136.
   /// </summary>
   public int Engines_SetEfficiencyIndex= (int) 0;
   public bool Engines_SetIndexEfficiency= (bool) false;
   public float Engines_SetIndexEfficiencyValue= (float) 0;
   /// <summary>
   /// Read by Relay_In_29 after listener 111 matches. When it is true, Relay_In_26 disables the
   /// flaps system. Listener 111 handles no other switch.
   /// </summary>
   public bool Flaps_DisableSystem;
   /// <summary>
   /// Relay_In_116 reads the four landing-gear switches in this order: GearDown (Relay_In_38),
   /// GearUp (Relay_In_36), ToggleGear (Relay_In_32), then nosewheel (Relay_In_281). The first
   /// three call different entry points on the same landing-gear node 31.
   /// </summary>
   public bool LandingGear_DisableGearDown;
   public bool LandingGear_DisableGearUp;
   public bool LandingGear_DisableNosewheelSystem;
   public bool LandingGear_DisableToggleGear;
   /// <summary>
   /// Controller shared by every action relay. Only Relay_In_10 writes it, from GetPlayerAirplane's
   /// output and before it sends the start signal, so the actions that the signal triggers read the
   /// freshly cached value. UpdateEditorValues also pushes it to the master component.
   /// </summary>
   AirplaneController local_PlayerPlane_AirplaneController= (AirplaneController) null;
   /// <summary>
   /// Read by Relay_In_88 after listener 107 matches. When it is true, Relay_In_85 sends
   /// TailRudder_SetWingTipAngleValue, together with the cached controller, to the wing-tip angle
   /// node.
   /// </summary>
   public bool TailRudder_SetWingTipAngle;
   public float TailRudder_SetWingTipAngleValue= (float) 0;
   /// <summary>
   /// Read by Relay_In_19, the first check in the wheel-brake group. With both brake switches on,
   /// the disable call therefore happens before the efficiency call from Relay_In_16.
   /// </summary>
   public bool WheelBrake_DisableAll;
   /// <summary>
   /// Read by Relay_In_16. When it is true, Relay_In_25 passes WheelBrake_SetEfficiencyValue (for
   /// example 0.3) unchanged to the wheel-brake efficiency node.
   /// </summary>
   public bool WheelBrake_SetEfficiency;
   public float WheelBrake_SetEfficiencyValue= (float) 0;
   #pragma warning disable 414
      /// <summary>
      /// A inputs for the bool comparisons. Each compare relay copies its public switch here
      /// immediately before calling the node, so the field holds the switch value seen at that
      /// node's last run.
      /// </summary>
      bool logic_uScriptCon_CompareBoolEquality_A_5 = (bool) false;
      bool logic_uScriptCon_CompareBoolEquality_A_6 = (bool) false;
      bool logic_uScriptCon_CompareBoolEquality_A_7 = (bool) false;
      /// <summary>
      /// Controller inputs for the action nodes. Every action relay re-copies
      /// local_PlayerPlane_AirplaneController into its own field just before the call, so each call
      /// uses the controller cached at that moment rather than one bound earlier.
      /// </summary>
      AirplaneController logic_uScriptAct_DisableAllEngines_airplaneController_8 = (AirplaneController) null;
      int logic_uScriptAct_SetEngineBrokenStatus_engineIndex_9 = (int) 0;
      AirplaneController logic_uScriptAct_SetEngineBrokenStatus_airplaneController_9 = (AirplaneController) null;
      /// <summary>
      /// Out targets for node 10. Relay_In_10 forwards the controller output into
      /// local_PlayerPlane_AirplaneController, and no other relay reads either field.
      /// </summary>
      AirplaneController logic_uScriptAct_GetPlayerAirplane_airplaneController_10 = (AirplaneController) null;
      UnityEngine.GameObject logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_10 = (UnityEngine.GameObject) null;
      bool logic_uScriptCon_CompareBoolEquality_A_16 = (bool) false;
      bool logic_uScriptCon_CompareBoolEquality_A_19 = (bool) false;
      AirplaneController logic_uScriptAct_DisableAllWheelBrakes_airplaneController_24 = (AirplaneController) null;
      float logic_uScriptAct_SetWheelBrakesEfficiency_efficiency_25 = (float) 0;
      AirplaneController logic_uScriptAct_SetWheelBrakesEfficiency_airplaneController_25 = (AirplaneController) null;
      AirplaneController logic_uScriptAct_DisableFlapsSystem_airplaneController_26 = (AirplaneController) null;
      bool logic_uScriptCon_CompareBoolEquality_A_29 = (bool) false;
      AirplaneController logic_uScriptAct_DisableLandingGearSystem_airplaneController_31 = (AirplaneController) null;
      bool logic_uScriptCon_CompareBoolEquality_A_32 = (bool) false;
      bool logic_uScriptCon_CompareBoolEquality_A_36 = (bool) false;
      bool logic_uScriptCon_CompareBoolEquality_A_38 = (bool) false;
      /// <summary>
      /// Destination of the start signal. SyncUnityHooks fills it from
      /// uScript_MasterComponent.LatestMaster, the same source every receive listener attaches to,
      /// so the signal is addressed to the object this graph listens on.
      /// </summary>
      UnityEngine.GameObject logic_uScriptAct_SendSignal_objectToSignal_40 = (UnityEngine.GameObject) null;
      bool logic_uScriptCon_CompareBoolEquality_A_42 = (bool) false;
      bool logic_uScriptCon_CompareBoolEquality_A_47 = (bool) false;
      bool logic_uScriptCon_CompareBoolEquality_A_49 = (bool) false;
      bool logic_uScriptCon_CompareBoolEquality_A_51 = (bool) false;
      bool logic_uScriptCon_CompareBoolEquality_A_53 = (bool) false;
      AirplaneController logic_uScriptAct_DisablePitchControlSurfaces_airplaneController_54 = (AirplaneController) null;
      AirplaneController logic_uScriptAct_DisableRollControlSurfaces_airplaneController_55 = (AirplaneController) null;
      AirplaneController logic_uScriptAct_DisableYawControlSurfaces_airplaneController_56 = (AirplaneController) null;
      bool logic_uScriptCon_CompareBoolEquality_A_61 = (bool) false;
      bool logic_uScriptCon_CompareBoolEquality_A_62 = (bool) false;
      bool logic_uScriptCon_CompareBoolEquality_A_68 = (bool) false;
      bool logic_uScriptCon_CompareBoolEquality_A_69 = (bool) false;
      bool logic_uScriptCon_CompareBoolEquality_A_72 = (bool) false;
      AirplaneController logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_airplaneController_78 = (AirplaneController) null;
      float logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_78 = (float) 0;
      AirplaneController logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_airplaneController_79 = (AirplaneController) null;
      float logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_79 = (float) 0;
      AirplaneController logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_airplaneController_80 = (AirplaneController) null;
      float logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_80 = (float) 0;
      AirplaneController logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_airplaneController_81 = (AirplaneController) null;
      float logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_81 = (float) 0;
      AirplaneController logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_airplaneController_83 = (AirplaneController) null;
      float logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_83 = (float) 0;
      AirplaneController logic_uScriptAct_SetTailRudderWingTipAngle_airplaneController_85 = (AirplaneController) null;
      float logic_uScriptAct_SetTailRudderWingTipAngle_wingTipAngleValue_85 = (float) 0;
      bool logic_uScriptCon_CompareBoolEquality_A_88 = (bool) false;
      bool logic_uScriptCon_CompareBoolEquality_A_94 = (bool) false;
      AirplaneController logic_uScriptAct_SetAnalogDisplayMode_airplaneController_95 = (AirplaneController) null;
      AirplaneController logic_uScriptAct_BrokeAllEngines_airplaneController_130 = (AirplaneController) null;
      bool logic_uScriptCon_CompareBoolEquality_A_132 = (bool) false;
      float logic_uScriptAct_SetAllEnginesEfficiency_efficiency_135 = (float) 0;
      AirplaneController logic_uScriptAct_SetAllEnginesEfficiency_airplaneController_135 = (AirplaneController) null;
      bool logic_uScriptCon_CompareBoolEquality_A_136 = (bool) false;
      int logic_uScriptAct_SetEngineEfficiency_engineIndex_139 = (int) 0;
      float logic_uScriptAct_SetEngineEfficiency_efficiency_139 = (float) 0;
      AirplaneController logic_uScriptAct_SetEngineEfficiency_airplaneController_139 = (AirplaneController) null;
      AirplaneController logic_uScriptAct_DisableNosewheelSystem_airplaneController_142 = (AirplaneController) null;
      bool logic_uScriptCon_CompareBoolEquality_A_281 = (bool) false;
      /// <summary>
      /// Each caches the GameObject that one receive handler was attached to. SyncEventListeners
      /// fills all eight from LatestMaster, and UnregisterEventListeners reads them to detach. A
      /// null entry means that handler is not attached yet, and its block is retried on the next
      /// sync.
      /// </summary>
      UnityEngine.GameObject event_UnityEngine_GameObject_Instance_101 = null;
      UnityEngine.GameObject event_UnityEngine_GameObject_Instance_103 = null;
      UnityEngine.GameObject event_UnityEngine_GameObject_Instance_107 = null;
      UnityEngine.GameObject event_UnityEngine_GameObject_Instance_111 = null;
      UnityEngine.GameObject event_UnityEngine_GameObject_Instance_115 = null;
      UnityEngine.GameObject event_UnityEngine_GameObject_Instance_119 = null;
      UnityEngine.GameObject event_UnityEngine_GameObject_Instance_123 = null;
      UnityEngine.GameObject event_UnityEngine_GameObject_Instance_127 = null;
      /// <summary>
      /// Each holds the last signal name seen by one listener. Its Relay_OnReceiveSignal method
      /// writes it, and it then serves as the A input of that listener's string comparison.
      /// UpdateEditorValues also pushes it to the editor.
      /// </summary>
      string local_105_System_String = System.String.Empty;
      string local_109_System_String = System.String.Empty;
      string local_113_System_String = System.String.Empty;
      string local_117_System_String = System.String.Empty;
      string local_121_System_String = System.String.Empty;
      string local_125_System_String = System.String.Empty;
      string local_129_System_String = System.String.Empty;
      string local_98_System_String = System.String.Empty;
      /// <summary>
      /// The start name serves both ends: Relay_SendSignal_40 sends it, and all eight string
      /// comparisons use it as B. The handlers react only to this exact name, and a change here
      /// moves sender and receivers together.
      /// </summary>
      string local_START_System_String= (string) ("MissionSystemFailure_Start");
      /// <summary>
      /// One bool compare node per switch, each with its own B, EqualTo and NotEqualTo fields. B
      /// stays true because no relay assigns it. Relays branch on the node's EqualTo property, not
      /// on these EqualTo fields.
      /// </summary>
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_5 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_5 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_5 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_5 = (bool) true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_6 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_6 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_6 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_6 = (bool) true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_7 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_7 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_7 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_7 = (bool) true;
      /// <summary>
      /// Action nodes are created once with the graph and reused on every handled signal. Their Out
      /// fields keep their initial value, because the relays do not read them.
      /// </summary>
      uScriptAct_DisableAllEngines logic_uScriptAct_DisableAllEngines_uScriptAct_DisableAllEngines_8 = new uScriptAct_DisableAllEngines( );
      bool logic_uScriptAct_DisableAllEngines_Out_8 = true;
      uScriptAct_SetEngineBrokenStatus logic_uScriptAct_SetEngineBrokenStatus_uScriptAct_SetEngineBrokenStatus_9 = new uScriptAct_SetEngineBrokenStatus( );
      bool logic_uScriptAct_SetEngineBrokenStatus_Out_9 = true;
      /// <summary>
      /// The node whose success output decides the path: Relay_In_10 tests its Out property to
      /// choose whether the start signal is sent.
      /// </summary>
      uScriptAct_GetPlayerAirplane logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_10 = new uScriptAct_GetPlayerAirplane( );
      bool logic_uScriptAct_GetPlayerAirplane_Out_10 = true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_16 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_16 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_16 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_16 = (bool) true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_19 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_19 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_19 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_19 = (bool) true;
      uScriptAct_DisableAllWheelBrakes logic_uScriptAct_DisableAllWheelBrakes_uScriptAct_DisableAllWheelBrakes_24 = new uScriptAct_DisableAllWheelBrakes( );
      bool logic_uScriptAct_DisableAllWheelBrakes_Out_24 = true;
      uScriptAct_SetWheelBrakesEfficiency logic_uScriptAct_SetWheelBrakesEfficiency_uScriptAct_SetWheelBrakesEfficiency_25 = new uScriptAct_SetWheelBrakesEfficiency( );
      bool logic_uScriptAct_SetWheelBrakesEfficiency_Out_25 = true;
      uScriptAct_DisableFlapsSystem logic_uScriptAct_DisableFlapsSystem_uScriptAct_DisableFlapsSystem_26 = new uScriptAct_DisableFlapsSystem( );
      bool logic_uScriptAct_DisableFlapsSystem_Out_26 = true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_29 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_29 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_29 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_29 = (bool) true;
      uScriptAct_DisableLandingGearSystem logic_uScriptAct_DisableLandingGearSystem_uScriptAct_DisableLandingGearSystem_31 = new uScriptAct_DisableLandingGearSystem( );
      bool logic_uScriptAct_DisableLandingGearSystem_Out_31 = true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_32 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_32 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_32 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_32 = (bool) true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_36 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_36 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_36 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_36 = (bool) true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_38 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_38 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_38 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_38 = (bool) true;
      /// <summary>
      /// Its signalName_40 field is overwritten with local_START_System_String before every send,
      /// so its initial value is never sent.
      /// </summary>
      uScriptAct_SendSignal logic_uScriptAct_SendSignal_uScriptAct_SendSignal_40 = new uScriptAct_SendSignal( );
      System.String logic_uScriptAct_SendSignal_signalName_40 = System.String.Empty;
      bool logic_uScriptAct_SendSignal_Out_40 = true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_42 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_42 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_42 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_42 = (bool) true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_47 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_47 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_47 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_47 = (bool) true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_49 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_49 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_49 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_49 = (bool) true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_51 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_51 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_51 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_51 = (bool) true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_53 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_53 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_53 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_53 = (bool) true;
      uScriptAct_DisablePitchControlSurfaces logic_uScriptAct_DisablePitchControlSurfaces_uScriptAct_DisablePitchControlSurfaces_54 = new uScriptAct_DisablePitchControlSurfaces( );
      bool logic_uScriptAct_DisablePitchControlSurfaces_Out_54 = true;
      uScriptAct_DisableRollControlSurfaces logic_uScriptAct_DisableRollControlSurfaces_uScriptAct_DisableRollControlSurfaces_55 = new uScriptAct_DisableRollControlSurfaces( );
      bool logic_uScriptAct_DisableRollControlSurfaces_Out_55 = true;
      uScriptAct_DisableYawControlSurfaces logic_uScriptAct_DisableYawControlSurfaces_uScriptAct_DisableYawControlSurfaces_56 = new uScriptAct_DisableYawControlSurfaces( );
      bool logic_uScriptAct_DisableYawControlSurfaces_Out_56 = true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_61 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_61 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_61 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_61 = (bool) true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_62 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_62 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_62 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_62 = (bool) true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_68 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_68 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_68 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_68 = (bool) true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_69 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_69 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_69 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_69 = (bool) true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_72 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_72 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_72 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_72 = (bool) true;
      uScriptAct_SetPitchControlSurfacesDeflectionEfficiency logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_78 = new uScriptAct_SetPitchControlSurfacesDeflectionEfficiency( );
      bool logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_Out_78 = true;
      uScriptAct_SetRollControlSurfacesDeflectionEfficiency logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_79 = new uScriptAct_SetRollControlSurfacesDeflectionEfficiency( );
      bool logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_Out_79 = true;
      uScriptAct_SetYawControlSurfacesDeflectionEfficiency logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_80 = new uScriptAct_SetYawControlSurfacesDeflectionEfficiency( );
      bool logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_Out_80 = true;
      uScriptAct_SetPitchControlSurfacesDeflectionEfficiency logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_81 = new uScriptAct_SetPitchControlSurfacesDeflectionEfficiency( );
      bool logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_Out_81 = true;
      uScriptAct_SetRollControlSurfacesDeflectionEfficiency logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_83 = new uScriptAct_SetRollControlSurfacesDeflectionEfficiency( );
      bool logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_Out_83 = true;
      uScriptAct_SetTailRudderWingTipAngle logic_uScriptAct_SetTailRudderWingTipAngle_uScriptAct_SetTailRudderWingTipAngle_85 = new uScriptAct_SetTailRudderWingTipAngle( );
      bool logic_uScriptAct_SetTailRudderWingTipAngle_Out_85 = true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_88 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_88 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_88 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_88 = (bool) true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_94 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_94 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_94 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_94 = (bool) true;
      uScriptAct_SetAnalogDisplayMode logic_uScriptAct_SetAnalogDisplayMode_uScriptAct_SetAnalogDisplayMode_95 = new uScriptAct_SetAnalogDisplayMode( );
      bool logic_uScriptAct_SetAnalogDisplayMode_Out_95 = true;
      /// <summary>
      /// The graph's entry node. Relay_In_96 starts it, Update ticks it each frame, and its
      /// OnPlayerAirplaneExist event, subscribed in Awake, leads to Relay_In_10.
      /// </summary>
      uScriptAct_WaitForPlayerAirplane logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_96 = new uScriptAct_WaitForPlayerAirplane( );
      System.Boolean logic_uScriptAct_WaitForPlayerAirplane_Immediate_96 = (bool) true;
      /// <summary>
      /// String comparison nodes, one per receive listener. Each relay calls In with the received
      /// name and the start name, and proceeds only when the node's Same property is true.
      /// </summary>
      uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_100 = new uScriptCon_CompareString();
      System.String logic_uScriptCon_CompareString_A_100 = System.String.Empty;
      System.String logic_uScriptCon_CompareString_B_100 = System.String.Empty;
      bool logic_uScriptCon_CompareString_Same_100 = true;
      bool logic_uScriptCon_CompareString_Different_100 = true;
      uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_104 = new uScriptCon_CompareString();
      System.String logic_uScriptCon_CompareString_A_104 = System.String.Empty;
      System.String logic_uScriptCon_CompareString_B_104 = System.String.Empty;
      bool logic_uScriptCon_CompareString_Same_104 = true;
      bool logic_uScriptCon_CompareString_Different_104 = true;
      uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_108 = new uScriptCon_CompareString();
      System.String logic_uScriptCon_CompareString_A_108 = System.String.Empty;
      System.String logic_uScriptCon_CompareString_B_108 = System.String.Empty;
      bool logic_uScriptCon_CompareString_Same_108 = true;
      bool logic_uScriptCon_CompareString_Different_108 = true;
      uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_112 = new uScriptCon_CompareString();
      System.String logic_uScriptCon_CompareString_A_112 = System.String.Empty;
      System.String logic_uScriptCon_CompareString_B_112 = System.String.Empty;
      bool logic_uScriptCon_CompareString_Same_112 = true;
      bool logic_uScriptCon_CompareString_Different_112 = true;
      uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_116 = new uScriptCon_CompareString();
      System.String logic_uScriptCon_CompareString_A_116 = System.String.Empty;
      System.String logic_uScriptCon_CompareString_B_116 = System.String.Empty;
      bool logic_uScriptCon_CompareString_Same_116 = true;
      bool logic_uScriptCon_CompareString_Different_116 = true;
      uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_120 = new uScriptCon_CompareString();
      System.String logic_uScriptCon_CompareString_A_120 = System.String.Empty;
      System.String logic_uScriptCon_CompareString_B_120 = System.String.Empty;
      bool logic_uScriptCon_CompareString_Same_120 = true;
      bool logic_uScriptCon_CompareString_Different_120 = true;
      uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_124 = new uScriptCon_CompareString();
      System.String logic_uScriptCon_CompareString_A_124 = System.String.Empty;
      System.String logic_uScriptCon_CompareString_B_124 = System.String.Empty;
      bool logic_uScriptCon_CompareString_Same_124 = true;
      bool logic_uScriptCon_CompareString_Different_124 = true;
      uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_128 = new uScriptCon_CompareString();
      System.String logic_uScriptCon_CompareString_A_128 = System.String.Empty;
      System.String logic_uScriptCon_CompareString_B_128 = System.String.Empty;
      bool logic_uScriptCon_CompareString_Same_128 = true;
      bool logic_uScriptCon_CompareString_Different_128 = true;
      uScriptAct_BrokeAllEngines logic_uScriptAct_BrokeAllEngines_uScriptAct_BrokeAllEngines_130 = new uScriptAct_BrokeAllEngines( );
      bool logic_uScriptAct_BrokeAllEngines_Out_130 = true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_132 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_132 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_132 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_132 = (bool) true;
      /// <summary>
      /// Bridges this component's lifecycle into the graph. OnEnable, OnDisable and OnDestroy
      /// forward to it, and its three events, wired in Awake, reach the Relay_*_134 methods. Only
      /// the enable path goes further, to Relay_In_96.
      /// </summary>
      uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_134 = new uScript_GraphEvents( );
      uScriptAct_SetAllEnginesEfficiency logic_uScriptAct_SetAllEnginesEfficiency_uScriptAct_SetAllEnginesEfficiency_135 = new uScriptAct_SetAllEnginesEfficiency( );
      bool logic_uScriptAct_SetAllEnginesEfficiency_Out_135 = true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_136 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_136 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_136 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_136 = (bool) true;
      uScriptAct_SetEngineEfficiency logic_uScriptAct_SetEngineEfficiency_uScriptAct_SetEngineEfficiency_139 = new uScriptAct_SetEngineEfficiency( );
      bool logic_uScriptAct_SetEngineEfficiency_Out_139 = true;
      uScriptAct_DisableNosewheelSystem logic_uScriptAct_DisableNosewheelSystem_uScriptAct_DisableNosewheelSystem_142 = new uScriptAct_DisableNosewheelSystem( );
      bool logic_uScriptAct_DisableNosewheelSystem_Out_142 = true;
      uScriptCon_CompareBoolEquality logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_281 = new uScriptCon_CompareBoolEquality();
      bool logic_uScriptCon_CompareBoolEquality_B_281 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_EqualTo_281 = (bool) true;
      bool logic_uScriptCon_CompareBoolEquality_NotEqualTo_281 = (bool) true;
      /// <summary>
      /// Raw names copied from ReceiveSignalEventArgs by the Instance handlers. Each relay then
      /// copies its value into the matching local string before comparing.
      /// </summary>
      System.String event_UnityEngine_GameObject_Signal_101 = System.String.Empty;
      System.String event_UnityEngine_GameObject_Signal_103 = System.String.Empty;
      System.String event_UnityEngine_GameObject_Signal_107 = System.String.Empty;
      System.String event_UnityEngine_GameObject_Signal_111 = System.String.Empty;
      System.String event_UnityEngine_GameObject_Signal_115 = System.String.Empty;
      System.String event_UnityEngine_GameObject_Signal_119 = System.String.Empty;
      System.String event_UnityEngine_GameObject_Signal_123 = System.String.Empty;
      System.String event_UnityEngine_GameObject_Signal_127 = System.String.Empty;
   #pragma warning restore 414
   //Awake is called immediately when the script begins running, even if the script component is disabled.  Note that a script component is like a "class", and this function acts like the class constructor
   public void Awake  ()
   {
      // Wires the wait node's airplane event and the graph-events node's three events, once per
      // instance. OnDestroy removes these same four subscriptions; C# delegate equality compares
      // target and method, so the new delegates built there match the ones added here.
      logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_96.OnPlayerAirplaneExist += new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler(uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_96 );
      
      // Of these three events, only uScriptEnable leads to further nodes. The disable and destroy
      // relays stop after their loop and breakpoint checks.
      logic_uScript_GraphEvents_uScript_GraphEvents_134.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_134);
      logic_uScript_GraphEvents_uScript_GraphEvents_134.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_134);
      logic_uScript_GraphEvents_uScript_GraphEvents_134.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_134);
   }
   
   
   
   //Sync up all the Unity hooks for all nodes and events
   void SyncUnityHooks()
   {
      // Called from Start. Refreshes all receive listeners first, then sets the send-signal target
      // from the latest master object.
      SyncEventListeners();
      
      // The target starts null, so the first call assigns it, even if LatestMaster is null at that
      // point. Later calls reassign it only while registration is pending, so a master replaced
      // during a disable is picked up on the next pass.
      if ( null == logic_uScriptAct_SendSignal_objectToSignal_40 || !m_RegisteredForEvents ) logic_uScriptAct_SendSignal_objectToSignal_40 = uScript_MasterComponent.LatestMaster;
   }
   
   
   //Register/Hook up all your UnityEngine.Events here
   void RegisterForUnityHooks()
   {
      // Called from OnEnable while m_RegisteredForEvents is still false, so every listener block
      // runs and subscribes. This includes re-enabling after an OnDisable has detached them.
      SyncEventListeners();
   }
   
   
   //Sync up all the local UnityEngine.Event listeners.  We do this to catch any newly created GameObjects that didnt exist at Awake or Start
   void SyncEventListeners()
   {
      //response to Signal( string ) (UnityEngine.GameObject)
      if( null == event_UnityEngine_GameObject_Instance_101 || !m_RegisteredForEvents )
      {
         // Listener 101 feeds the wheel-brake group. Each block runs when its cached instance is
         // null or registration is pending, and re-reads LatestMaster. If that is null, the
         // instance stays null and Update's next call retries the block.
         event_UnityEngine_GameObject_Instance_101 = uScript_MasterComponent.LatestMaster;
         if( null != event_UnityEngine_GameObject_Instance_101 ) {
            // Reuses an existing uScript_ReceiveSignal on the master object or adds one. The eight
            // blocks run in sequence on the same object, so if it had none the first block adds it
            // and the rest find it; the handlers then share one component.
            uScript_ReceiveSignal event_UnityEngine_GameObject_Instance_101_Component = event_UnityEngine_GameObject_Instance_101.GetComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
            if ( null == event_UnityEngine_GameObject_Instance_101_Component ) {
               event_UnityEngine_GameObject_Instance_101_Component = event_UnityEngine_GameObject_Instance_101.AddComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
            }
            if ( null != event_UnityEngine_GameObject_Instance_101_Component ) {
               // Added with +=. The m_RegisteredForEvents check at the top of the block keeps
               // Update from adding this handler again each frame. C# multicast events invoke
               // handlers in subscription order, so handlers 101 through 127 on the shared
               // component run in that order for one raised event.
               event_UnityEngine_GameObject_Instance_101_Component.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_101);
            }
         }
      }
      
      //response to Signal( string ) (UnityEngine.GameObject)
      if( null == event_UnityEngine_GameObject_Instance_103 || !m_RegisteredForEvents )
      {
         // Listener 103 feeds the engine group through Relay_In_104. It follows the same fetch,
         // get-or-add and subscribe steps as listener 101.
         event_UnityEngine_GameObject_Instance_103 = uScript_MasterComponent.LatestMaster;
         if( null != event_UnityEngine_GameObject_Instance_103 ) {
            uScript_ReceiveSignal event_UnityEngine_GameObject_Instance_103_Component = event_UnityEngine_GameObject_Instance_103.GetComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
            if ( null == event_UnityEngine_GameObject_Instance_103_Component ) {
               event_UnityEngine_GameObject_Instance_103_Component = event_UnityEngine_GameObject_Instance_103.AddComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
            }
            if ( null != event_UnityEngine_GameObject_Instance_103_Component ) {
               event_UnityEngine_GameObject_Instance_103_Component.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_103);
            }
         }
      }
      
      //response to Signal( string ) (UnityEngine.GameObject)
      if( null == event_UnityEngine_GameObject_Instance_107 || !m_RegisteredForEvents )
      {
         // Listener 107 feeds the tail-rudder check through Relay_In_108. It uses the same
         // get-or-add steps, so it normally finds the component the earlier blocks used.
         event_UnityEngine_GameObject_Instance_107 = uScript_MasterComponent.LatestMaster;
         if( null != event_UnityEngine_GameObject_Instance_107 ) {
            uScript_ReceiveSignal event_UnityEngine_GameObject_Instance_107_Component = event_UnityEngine_GameObject_Instance_107.GetComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
            if ( null == event_UnityEngine_GameObject_Instance_107_Component ) {
               event_UnityEngine_GameObject_Instance_107_Component = event_UnityEngine_GameObject_Instance_107.AddComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
            }
            if ( null != event_UnityEngine_GameObject_Instance_107_Component ) {
               event_UnityEngine_GameObject_Instance_107_Component.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_107);
            }
         }
      }
      
      //response to Signal( string ) (UnityEngine.GameObject)
      if( null == event_UnityEngine_GameObject_Instance_111 || !m_RegisteredForEvents )
      {
         // Listener 111 feeds the flaps check through Relay_In_112.
         event_UnityEngine_GameObject_Instance_111 = uScript_MasterComponent.LatestMaster;
         if( null != event_UnityEngine_GameObject_Instance_111 ) {
            uScript_ReceiveSignal event_UnityEngine_GameObject_Instance_111_Component = event_UnityEngine_GameObject_Instance_111.GetComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
            if ( null == event_UnityEngine_GameObject_Instance_111_Component ) {
               event_UnityEngine_GameObject_Instance_111_Component = event_UnityEngine_GameObject_Instance_111.AddComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
            }
            if ( null != event_UnityEngine_GameObject_Instance_111_Component ) {
               event_UnityEngine_GameObject_Instance_111_Component.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_111);
            }
         }
      }
      
      //response to Signal( string ) (UnityEngine.GameObject)
      if( null == event_UnityEngine_GameObject_Instance_115 || !m_RegisteredForEvents )
      {
         // Listener 115 feeds the four landing-gear checks through Relay_In_116.
         event_UnityEngine_GameObject_Instance_115 = uScript_MasterComponent.LatestMaster;
         if( null != event_UnityEngine_GameObject_Instance_115 ) {
            uScript_ReceiveSignal event_UnityEngine_GameObject_Instance_115_Component = event_UnityEngine_GameObject_Instance_115.GetComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
            if ( null == event_UnityEngine_GameObject_Instance_115_Component ) {
               event_UnityEngine_GameObject_Instance_115_Component = event_UnityEngine_GameObject_Instance_115.AddComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
            }
            if ( null != event_UnityEngine_GameObject_Instance_115_Component ) {
               event_UnityEngine_GameObject_Instance_115_Component.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_115);
            }
         }
      }
      
      //response to Signal( string ) (UnityEngine.GameObject)
      if( null == event_UnityEngine_GameObject_Instance_119 || !m_RegisteredForEvents )
      {
         // Listener 119 feeds the five control-surface disable checks through Relay_In_120.
         event_UnityEngine_GameObject_Instance_119 = uScript_MasterComponent.LatestMaster;
         if( null != event_UnityEngine_GameObject_Instance_119 ) {
            uScript_ReceiveSignal event_UnityEngine_GameObject_Instance_119_Component = event_UnityEngine_GameObject_Instance_119.GetComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
            if ( null == event_UnityEngine_GameObject_Instance_119_Component ) {
               event_UnityEngine_GameObject_Instance_119_Component = event_UnityEngine_GameObject_Instance_119.AddComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
            }
            if ( null != event_UnityEngine_GameObject_Instance_119_Component ) {
               event_UnityEngine_GameObject_Instance_119_Component.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_119);
            }
         }
      }
      
      //response to Signal( string ) (UnityEngine.GameObject)
      if( null == event_UnityEngine_GameObject_Instance_123 || !m_RegisteredForEvents )
      {
         // Listener 123 feeds the analog display check through Relay_In_124.
         event_UnityEngine_GameObject_Instance_123 = uScript_MasterComponent.LatestMaster;
         if( null != event_UnityEngine_GameObject_Instance_123 ) {
            uScript_ReceiveSignal event_UnityEngine_GameObject_Instance_123_Component = event_UnityEngine_GameObject_Instance_123.GetComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
            if ( null == event_UnityEngine_GameObject_Instance_123_Component ) {
               event_UnityEngine_GameObject_Instance_123_Component = event_UnityEngine_GameObject_Instance_123.AddComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
            }
            if ( null != event_UnityEngine_GameObject_Instance_123_Component ) {
               event_UnityEngine_GameObject_Instance_123_Component.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_123);
            }
         }
      }
      
      //response to Signal( string ) (UnityEngine.GameObject)
      if( null == event_UnityEngine_GameObject_Instance_127 || !m_RegisteredForEvents )
      {
         // Listener 127 feeds the five deflection-efficiency checks through Relay_In_128. As the
         // last block, it subscribes last and so runs last for a signal on the shared component.
         event_UnityEngine_GameObject_Instance_127 = uScript_MasterComponent.LatestMaster;
         if( null != event_UnityEngine_GameObject_Instance_127 ) {
            uScript_ReceiveSignal event_UnityEngine_GameObject_Instance_127_Component = event_UnityEngine_GameObject_Instance_127.GetComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
            if ( null == event_UnityEngine_GameObject_Instance_127_Component ) {
               event_UnityEngine_GameObject_Instance_127_Component = event_UnityEngine_GameObject_Instance_127.AddComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
            }
            if ( null != event_UnityEngine_GameObject_Instance_127_Component ) {
               event_UnityEngine_GameObject_Instance_127_Component.OnReceiveSignal += new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_127);
            }
         }
      }
   }
   
   /// <summary>
   /// Detaches each of the eight handlers from the receive component on its cached object, skipping
   /// any whose object or component is null. The cached objects stay set, so reattaching depends on
   /// OnDisable clearing m_RegisteredForEvents right after this call.
   /// </summary>
   void UnregisterEventListeners() {
      if ( null != event_UnityEngine_GameObject_Instance_101 )
      {
         uScript_ReceiveSignal event_UnityEngine_GameObject_Component_101 = event_UnityEngine_GameObject_Instance_101.GetComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
         if ( null != event_UnityEngine_GameObject_Component_101 ) {
            // A newly built delegate removes the earlier subscription because C# delegate equality
            // compares target and method.
            event_UnityEngine_GameObject_Component_101.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_101);
         }
      }
      // The removal blocks are independent: a null object or component in one block does not stop
      // the blocks after it.
      if ( null != event_UnityEngine_GameObject_Instance_103 )
      {
         uScript_ReceiveSignal event_UnityEngine_GameObject_Component_103 = event_UnityEngine_GameObject_Instance_103.GetComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
         if ( null != event_UnityEngine_GameObject_Component_103 ) {
            event_UnityEngine_GameObject_Component_103.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_103);
         }
      }
      if ( null != event_UnityEngine_GameObject_Instance_107 )
      {
         uScript_ReceiveSignal event_UnityEngine_GameObject_Component_107 = event_UnityEngine_GameObject_Instance_107.GetComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
         if ( null != event_UnityEngine_GameObject_Component_107 ) {
            event_UnityEngine_GameObject_Component_107.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_107);
         }
      }
      if ( null != event_UnityEngine_GameObject_Instance_111 )
      {
         uScript_ReceiveSignal event_UnityEngine_GameObject_Component_111 = event_UnityEngine_GameObject_Instance_111.GetComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
         if ( null != event_UnityEngine_GameObject_Component_111 ) {
            event_UnityEngine_GameObject_Component_111.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_111);
         }
      }
      if ( null != event_UnityEngine_GameObject_Instance_115 )
      {
         uScript_ReceiveSignal event_UnityEngine_GameObject_Component_115 = event_UnityEngine_GameObject_Instance_115.GetComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
         if ( null != event_UnityEngine_GameObject_Component_115 ) {
            event_UnityEngine_GameObject_Component_115.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_115);
         }
      }
      if ( null != event_UnityEngine_GameObject_Instance_119 )
      {
         uScript_ReceiveSignal event_UnityEngine_GameObject_Component_119 = event_UnityEngine_GameObject_Instance_119.GetComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
         if ( null != event_UnityEngine_GameObject_Component_119 ) {
            event_UnityEngine_GameObject_Component_119.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_119);
         }
      }
      if ( null != event_UnityEngine_GameObject_Instance_123 )
      {
         uScript_ReceiveSignal event_UnityEngine_GameObject_Component_123 = event_UnityEngine_GameObject_Instance_123.GetComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
         if ( null != event_UnityEngine_GameObject_Component_123 ) {
            event_UnityEngine_GameObject_Component_123.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_123);
         }
      }
      if ( null != event_UnityEngine_GameObject_Instance_127 )
      {
         uScript_ReceiveSignal event_UnityEngine_GameObject_Component_127 = event_UnityEngine_GameObject_Instance_127.GetComponent<uScript_ReceiveSignal>( ) as uScript_ReceiveSignal;
         if ( null != event_UnityEngine_GameObject_Component_127 ) {
            event_UnityEngine_GameObject_Component_127.OnReceiveSignal -= new uScript_ReceiveSignal.uScriptEventHandler(Instance_OnReceiveSignal_127);
         }
      }
   }
   /// <summary>
   /// Stores the owning GameObject and forwards it to every node instance, one line per node. A
   /// node added to this graph needs its own SetParent call here to share the same parent.
   /// </summary>
   public override void SetParent(UnityEngine.GameObject g)
   {
      parentGameObject = g;
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_5.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_6.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_7.SetParent(g);
      logic_uScriptAct_DisableAllEngines_uScriptAct_DisableAllEngines_8.SetParent(g);
      logic_uScriptAct_SetEngineBrokenStatus_uScriptAct_SetEngineBrokenStatus_9.SetParent(g);
      logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_10.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_16.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_19.SetParent(g);
      logic_uScriptAct_DisableAllWheelBrakes_uScriptAct_DisableAllWheelBrakes_24.SetParent(g);
      logic_uScriptAct_SetWheelBrakesEfficiency_uScriptAct_SetWheelBrakesEfficiency_25.SetParent(g);
      logic_uScriptAct_DisableFlapsSystem_uScriptAct_DisableFlapsSystem_26.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_29.SetParent(g);
      logic_uScriptAct_DisableLandingGearSystem_uScriptAct_DisableLandingGearSystem_31.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_32.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_36.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_38.SetParent(g);
      logic_uScriptAct_SendSignal_uScriptAct_SendSignal_40.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_42.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_47.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_49.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_51.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_53.SetParent(g);
      logic_uScriptAct_DisablePitchControlSurfaces_uScriptAct_DisablePitchControlSurfaces_54.SetParent(g);
      logic_uScriptAct_DisableRollControlSurfaces_uScriptAct_DisableRollControlSurfaces_55.SetParent(g);
      logic_uScriptAct_DisableYawControlSurfaces_uScriptAct_DisableYawControlSurfaces_56.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_61.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_62.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_68.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_69.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_72.SetParent(g);
      logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_78.SetParent(g);
      logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_79.SetParent(g);
      logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_80.SetParent(g);
      logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_81.SetParent(g);
      logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_83.SetParent(g);
      logic_uScriptAct_SetTailRudderWingTipAngle_uScriptAct_SetTailRudderWingTipAngle_85.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_88.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_94.SetParent(g);
      logic_uScriptAct_SetAnalogDisplayMode_uScriptAct_SetAnalogDisplayMode_95.SetParent(g);
      logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_96.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_100.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_104.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_108.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_112.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_116.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_120.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_124.SetParent(g);
      logic_uScriptCon_CompareString_uScriptCon_CompareString_128.SetParent(g);
      logic_uScriptAct_BrokeAllEngines_uScriptAct_BrokeAllEngines_130.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_132.SetParent(g);
      logic_uScript_GraphEvents_uScript_GraphEvents_134.SetParent(g);
      logic_uScriptAct_SetAllEnginesEfficiency_uScriptAct_SetAllEnginesEfficiency_135.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_136.SetParent(g);
      logic_uScriptAct_SetEngineEfficiency_uScriptAct_SetEngineEfficiency_139.SetParent(g);
      logic_uScriptAct_DisableNosewheelSystem_uScriptAct_DisableNosewheelSystem_142.SetParent(g);
      logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_281.SetParent(g);
   }
   
   
   // Use this for initialization
   public void Start()
   {
      // If OnEnable has not yet set the flag, all listener blocks run in this pass. In either
      // case, the null send target is assigned before the flag is set to true below.
      SyncUnityHooks();
      m_RegisteredForEvents = true;
   }
   
   
   /// <summary>
   /// Subscribes the receive listeners first, then forwards enable to the graph-events node, whose
   /// uScriptEnable event leads through Relay_In_96 to the wait node. The listeners are therefore
   /// attached before anything downstream of enable can send the start signal.
   /// </summary>
   public void OnEnable()
   {
      //register for the following Unity hooks
      RegisterForUnityHooks();
      // Set before the graph-events call, so the per-frame syncs from Update skip blocks that now
      // have an instance.
      m_RegisteredForEvents = true;
      
      logic_uScript_GraphEvents_uScript_GraphEvents_134.OnEnable();
   }
   
   
   /// <summary>
   /// Forwards disable to the graph-events node, then detaches the eight receive handlers and
   /// clears the flag. With the flag false, the next SyncEventListeners call re-fetches the master
   /// and re-subscribes every block.
   /// </summary>
   public void OnDisable()
   {
      logic_uScript_GraphEvents_uScript_GraphEvents_134.OnDisable();
      
      UnregisterEventListeners();
      // While this is false, each call to SyncEventListeners or SyncUnityHooks re-reads
      // LatestMaster for every block and the send target.
      m_RegisteredForEvents = false;
   }
   
   
   // Update is called once per frame
   public void Update()
   {
      //this line is used by the debugger to determine if a loop node has stopped
      if(relayCallCount < MaxRelayCallCount) relayCallCount = 0;
      
      //used by the debugger, to continue the execution after a breakpoint has been hit
      if( null != m_ContinueExecution )
      {
         //we dont want to execute again right away, that would cause a loop so we will declare a temp
         Mission_SystemFailure.ContinueExecution cMethod = m_ContinueExecution;
         // Resuming after a breakpoint: the pending relay is copied to cMethod and the field is
         // cleared before the call. If the resumed chain hits another breakpoint, its new
         // continuation is therefore kept rather than wiped.
         m_ContinueExecution = null;
         // Cleared before re-entry. If it stayed true, CheckDebugBreak would return true at once
         // and the resumed relay would return without running.
         m_Breakpoint = false;
         // The stored relay starts over from its first line. At its breakpoint check,
         // CurrentBreakpoint equals its guid, so the check clears the mark and returns false.
         // Example: a pause at Relay_In_5 stores Relay_In_5; this call then runs its comparison
         // and, with Engines_DisableAll true, Relay_In_8.
         cMethod( );
         // A resume frame does only the resumed work. Editor value pushes, listener sync and the
         // wait-node tick wait until the next Update.
         return;
      }
      
      
      // Normal frame: pushes current values to the master component, retries any listener whose
      // instance is still null, then ticks the wait node.
      UpdateEditorValues();
      // Blocks whose instance is set are skipped once registration is done, so this is cheap after
      // the master object has been found.
      SyncEventListeners();
      // Ticking the wait node lets OnPlayerAirplaneExist fire and start Relay_In_10, so the whole
      // failure setup depends on Update being called.
      logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_96.Update();
   }
   
   /// <summary>
   /// Forwards destroy to the graph-events node while its handlers are still attached, then removes
   /// the four subscriptions made in Awake. The receive-signal handlers are detached in OnDisable,
   /// not here.
   /// </summary>
   public void OnDestroy()
   {
      logic_uScript_GraphEvents_uScript_GraphEvents_134.OnDestroy();
      logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_96.OnPlayerAirplaneExist -= new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler(uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_96 );
      
      logic_uScript_GraphEvents_uScript_GraphEvents_134.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_134);
      logic_uScript_GraphEvents_uScript_GraphEvents_134.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_134);
      logic_uScript_GraphEvents_uScript_GraphEvents_134.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_134);
   }
   
   
   //these functions are here to relay events to the correct node in the correct graph from the master instance
   void Instance_OnReceiveSignal_101(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
   {
      //This is done so we can reset the loop counter when breaking out of an event.
      if(relayCallCount < MaxRelayCallCount) relayCallCount = 0;
      // Each Instance handler zeroes the loop counter if it is still below the limit, so each
      // incoming signal starts its chain with a full budget. It then stores e.Signal in a field,
      // because the relay reads the name from there rather than from e.
      event_UnityEngine_GameObject_Signal_101 = e.Signal;
      Relay_OnReceiveSignal_101();
   }
   
   /// <summary>
   /// Listener 103's entry. The relays it leads to compare the name and, on a match, run the five
   /// engine checks.
   /// </summary>
   void Instance_OnReceiveSignal_103(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
   {
      //This is done so we can reset the loop counter when breaking out of an event.
      if(relayCallCount < MaxRelayCallCount) relayCallCount = 0;
      event_UnityEngine_GameObject_Signal_103 = e.Signal;
      Relay_OnReceiveSignal_103();
   }
   
   /// <summary>
   /// Listener 107's entry, leading to the tail-rudder check.
   /// </summary>
   void Instance_OnReceiveSignal_107(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
   {
      //This is done so we can reset the loop counter when breaking out of an event.
      if(relayCallCount < MaxRelayCallCount) relayCallCount = 0;
      event_UnityEngine_GameObject_Signal_107 = e.Signal;
      Relay_OnReceiveSignal_107();
   }
   
   /// <summary>
   /// Listener 111's entry, leading to the flaps check.
   /// </summary>
   void Instance_OnReceiveSignal_111(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
   {
      //This is done so we can reset the loop counter when breaking out of an event.
      if(relayCallCount < MaxRelayCallCount) relayCallCount = 0;
      event_UnityEngine_GameObject_Signal_111 = e.Signal;
      Relay_OnReceiveSignal_111();
   }
   
   /// <summary>
   /// Listener 115's entry, leading to the landing-gear checks.
   /// </summary>
   void Instance_OnReceiveSignal_115(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
   {
      //This is done so we can reset the loop counter when breaking out of an event.
      if(relayCallCount < MaxRelayCallCount) relayCallCount = 0;
      event_UnityEngine_GameObject_Signal_115 = e.Signal;
      Relay_OnReceiveSignal_115();
   }
   
   /// <summary>
   /// Listener 119's entry, leading to the control-surface disable checks.
   /// </summary>
   void Instance_OnReceiveSignal_119(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
   {
      //This is done so we can reset the loop counter when breaking out of an event.
      if(relayCallCount < MaxRelayCallCount) relayCallCount = 0;
      event_UnityEngine_GameObject_Signal_119 = e.Signal;
      Relay_OnReceiveSignal_119();
   }
   
   /// <summary>
   /// Listener 123's entry, leading to the analog display check.
   /// </summary>
   void Instance_OnReceiveSignal_123(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
   {
      //This is done so we can reset the loop counter when breaking out of an event.
      if(relayCallCount < MaxRelayCallCount) relayCallCount = 0;
      event_UnityEngine_GameObject_Signal_123 = e.Signal;
      Relay_OnReceiveSignal_123();
   }
   
   /// <summary>
   /// Listener 127's entry, leading to the deflection-efficiency checks.
   /// </summary>
   void Instance_OnReceiveSignal_127(object o, uScript_ReceiveSignal.ReceiveSignalEventArgs e)
   {
      //This is done so we can reset the loop counter when breaking out of an event.
      if(relayCallCount < MaxRelayCallCount) relayCallCount = 0;
      event_UnityEngine_GameObject_Signal_127 = e.Signal;
      Relay_OnReceiveSignal_127();
   }
   
   //These functions are here to relay events beginning at the event node to the nodes further down the chain.
   void uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_96(object o, System.EventArgs e)
   {
      // Reached when the wait node reports the player airplane. The relay it calls goes on to
      // cache the controller and send the start signal.
      Relay_OnPlayerAirplaneExist_96();
   }
   
   void uScript_GraphEvents_uScriptEnable_134(object o, System.EventArgs e)
   {
      // The enable event leads to Relay_In_96, which calls the wait node's In, so each enable can
      // lead to a new lookup and start signal.
      Relay_uScriptEnable_134();
   }
   
   void uScript_GraphEvents_uScriptDisable_134(object o, System.EventArgs e)
   {
      // The disable relay only passes the loop and breakpoint checks; no node follows it.
      Relay_uScriptDisable_134();
   }
   
   void uScript_GraphEvents_uScriptDestroy_134(object o, System.EventArgs e)
   {
      // The destroy relay likewise stops after its loop and breakpoint checks.
      Relay_uScriptDestroy_134();
   }
   
   //All calls being relayed through this node
   void Relay_In_5()
   {
      // Gate for disabling every engine: counts toward the loop limit, checks for a breakpoint,
      // compares Engines_DisableAll with the B input that stays true, and calls Relay_In_8 on a
      // match. Example: Engines_DisableAll true gives A=true and B=true, so EqualTo is true and
      // the engines are disabled. False takes the empty else branch.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      // The continuation is this method itself, so a resumed run increments the counter again; the
      // paused attempt has already counted once.
      if ( CheckDebugBreak( "88bfb0c2-0dea-4715-b356-2591875fadca", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_5 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_5 = (bool) (Engines_DisableAll);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_5.In(logic_uScriptCon_CompareBoolEquality_A_5
               , logic_uScriptCon_CompareBoolEquality_B_5
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            // Branches on the node's EqualTo property; the
            // logic_uScriptCon_CompareBoolEquality_EqualTo_5 field is not updated by this relay.
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_5.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_In_8();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_6()
   {
      // Broken-status gate: calls Relay_In_9 when Engines_SetBrokenStatus is true. Example: true
      // with Engines_SetBrokenStatusIndex 1 sends index 1 to node 9. False skips the call, and no
      // engine state is touched by this gate.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "c936f453-c2de-4be9-acf7-3631ef9a94bc", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_6 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_6 = (bool) (Engines_SetBrokenStatus);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_6.In(logic_uScriptCon_CompareBoolEquality_A_6
               , logic_uScriptCon_CompareBoolEquality_B_6
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_6.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_In_9();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_7()
   {
      // All-engines efficiency gate: runs Relay_In_135 when Engines_SetAllEfficiency is true.
      // Relay_In_104 calls it before Relay_In_136, so with both switches on, the single-engine
      // efficiency call comes after the all-engines call.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "2960bc85-2c1f-4a61-899a-6426b4c80404", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_7 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_7 = (bool) (Engines_SetAllEfficiency);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_7.In(logic_uScriptCon_CompareBoolEquality_A_7
               , logic_uScriptCon_CompareBoolEquality_B_7
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_7.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_In_135();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_8()
   {
      // Disable-all action: refreshes its controller input from the cache and calls the node's In.
      // No relay follows it.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "fd385148-aff0-4bdc-965b-8294d3a6f0d9", "Disable_All_Engines", new Mission_SystemFailure.ContinueExecution( Relay_In_8 ) ) ) return;
         {
            logic_uScriptAct_DisableAllEngines_airplaneController_8 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_DisableAllEngines_uScriptAct_DisableAllEngines_8.In(logic_uScriptAct_DisableAllEngines_airplaneController_8
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Disable All Engines.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_9()
   {
      // Broken-status action: copies the index and the cached controller into node 9's inputs,
      // then calls In.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "6fac6162-37fe-4ea9-aef4-78a0ffc69e34", "Set_Engine_Broken_Status", new Mission_SystemFailure.ContinueExecution( Relay_In_9 ) ) ) return;
         {
            // The index is read at call time, so setting Engines_SetBrokenStatusIndex before the
            // signal is handled is enough. No bounds check is made in this class.
            logic_uScriptAct_SetEngineBrokenStatus_engineIndex_9 = (int) (Engines_SetBrokenStatusIndex);
            logic_uScriptAct_SetEngineBrokenStatus_airplaneController_9 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_SetEngineBrokenStatus_uScriptAct_SetEngineBrokenStatus_9.In(logic_uScriptAct_SetEngineBrokenStatus_engineIndex_9
               , logic_uScriptAct_SetEngineBrokenStatus_airplaneController_9
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Engine Broken Status.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_10()
   {
      // Looks up the player airplane and caches its controller, then sends the start signal only
      // when the node's Out property is true.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "cd46f8b3-51ab-412f-b88e-d4cde1402e25", "Get_Player_Airplane", new Mission_SystemFailure.ContinueExecution( Relay_In_10 ) ) ) return;
         {
            //pass the values to the action
            logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_10.In(out logic_uScriptAct_GetPlayerAirplane_airplaneController_10
               , out logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_10
               );
            // Cached before the Out check, so the field is overwritten even when the lookup
            // reports failure and no signal follows.
            local_PlayerPlane_AirplaneController = (AirplaneController) logic_uScriptAct_GetPlayerAirplane_airplaneController_10;
            // This success path is the only caller of Relay_SendSignal_40 in this class; without
            // it, none of the eight listener groups receives the start name from here.
            if ( true == logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_10.Out )
            {
               Relay_SendSignal_40();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Get Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_16()
   {
      // Wheel-brake efficiency gate, second in Relay_In_100's order. WheelBrake_SetEfficiency true
      // leads to Relay_In_25.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "d662435b-5ece-4724-ab1d-96f539999c22", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_16 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_16 = (bool) (WheelBrake_SetEfficiency);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_16.In(logic_uScriptCon_CompareBoolEquality_A_16
               , logic_uScriptCon_CompareBoolEquality_B_16
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_16.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_In_25();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_19()
   {
      // Wheel-brake disable gate, run first by Relay_In_100. WheelBrake_DisableAll true leads to
      // Relay_In_24. Example: with both brake switches true, the disable call happens, then the
      // efficiency call from Relay_In_16.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "77fb98bb-c7af-4b0c-9082-2aa351e97807", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_19 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_19 = (bool) (WheelBrake_DisableAll);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_19.In(logic_uScriptCon_CompareBoolEquality_A_19
               , logic_uScriptCon_CompareBoolEquality_B_19
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_19.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_In_24();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_24()
   {
      // Wheel-brake disable action: refreshes its controller input from the cache and calls the
      // node's In, with no further relay.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "a09708e9-fa58-4d9e-9905-bbac856b5ebe", "Disable_All_Wheel_Brakes", new Mission_SystemFailure.ContinueExecution( Relay_In_24 ) ) ) return;
         {
            logic_uScriptAct_DisableAllWheelBrakes_airplaneController_24 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_DisableAllWheelBrakes_uScriptAct_DisableAllWheelBrakes_24.In(logic_uScriptAct_DisableAllWheelBrakes_airplaneController_24
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Disable All Wheel Brakes.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_25()
   {
      // Wheel-brake efficiency action: copies the value and the cached controller into node 25's
      // inputs, then calls In.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "6f9bba5f-42a5-4ceb-90ef-29d7ce4821e6", "Set_Wheel_Brakes_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_In_25 ) ) ) return;
         {
            // The value is copied as a float without clamping. For example, 0.3 reaches the node
            // as 0.3, and a value above 1 is passed through unchanged.
            logic_uScriptAct_SetWheelBrakesEfficiency_efficiency_25 = (float) (WheelBrake_SetEfficiencyValue);
            logic_uScriptAct_SetWheelBrakesEfficiency_airplaneController_25 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_SetWheelBrakesEfficiency_uScriptAct_SetWheelBrakesEfficiency_25.In(logic_uScriptAct_SetWheelBrakesEfficiency_efficiency_25
               , logic_uScriptAct_SetWheelBrakesEfficiency_airplaneController_25
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Wheel Brakes Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_26()
   {
      // Flaps action: refreshes its controller input from the cache and calls the node's In.
      // Relay_In_29 is its only caller.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "57e67cf4-a29f-44ac-9aa0-f77af10cb7d9", "Disable_Flaps_System", new Mission_SystemFailure.ContinueExecution( Relay_In_26 ) ) ) return;
         {
            logic_uScriptAct_DisableFlapsSystem_airplaneController_26 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_DisableFlapsSystem_uScriptAct_DisableFlapsSystem_26.In(logic_uScriptAct_DisableFlapsSystem_airplaneController_26
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Disable Flaps System.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_29()
   {
      // Flaps gate: Flaps_DisableSystem true leads to Relay_In_26. Listener 111 reaches it through
      // Relay_In_112.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "27f88900-927d-4612-9faa-9f586394d5bd", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_29 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_29 = (bool) (Flaps_DisableSystem);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_29.In(logic_uScriptCon_CompareBoolEquality_A_29
               , logic_uScriptCon_CompareBoolEquality_B_29
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_29.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_In_26();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_DisableToggleGear_31()
   {
      // One of three entries into landing-gear node 31. All three share its controller field and
      // debug id, so a breakpoint on node 31 pauses whichever entry is running and resumes that
      // same entry.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "c7f9da31-16de-4fb8-b995-933c56356330", "Disable_Landing_Gear_System", new Mission_SystemFailure.ContinueExecution( Relay_DisableToggleGear_31 ) ) ) return;
         {
            logic_uScriptAct_DisableLandingGearSystem_airplaneController_31 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_DisableLandingGearSystem_uScriptAct_DisableLandingGearSystem_31.DisableToggleGear(logic_uScriptAct_DisableLandingGearSystem_airplaneController_31
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Disable Landing Gear System.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_DisableGearUp_31()
   {
      // Gear-up entry into node 31, reached from Relay_In_36; it differs from the other two
      // entries only in the node method it calls.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "c7f9da31-16de-4fb8-b995-933c56356330", "Disable_Landing_Gear_System", new Mission_SystemFailure.ContinueExecution( Relay_DisableGearUp_31 ) ) ) return;
         {
            logic_uScriptAct_DisableLandingGearSystem_airplaneController_31 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_DisableLandingGearSystem_uScriptAct_DisableLandingGearSystem_31.DisableGearUp(logic_uScriptAct_DisableLandingGearSystem_airplaneController_31
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Disable Landing Gear System.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_DisableGearDown_31()
   {
      // Gear-down entry into node 31, reached from Relay_In_38. In Relay_In_116's order, it runs
      // first of the landing-gear actions.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "c7f9da31-16de-4fb8-b995-933c56356330", "Disable_Landing_Gear_System", new Mission_SystemFailure.ContinueExecution( Relay_DisableGearDown_31 ) ) ) return;
         {
            logic_uScriptAct_DisableLandingGearSystem_airplaneController_31 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_DisableLandingGearSystem_uScriptAct_DisableLandingGearSystem_31.DisableGearDown(logic_uScriptAct_DisableLandingGearSystem_airplaneController_31
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Disable Landing Gear System.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_32()
   {
      // Toggle-gear gate: LandingGear_DisableToggleGear true leads to Relay_DisableToggleGear_31.
      // It runs third in Relay_In_116.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "51d60c01-e85d-429d-8e85-afdb4e1dd382", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_32 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_32 = (bool) (LandingGear_DisableToggleGear);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_32.In(logic_uScriptCon_CompareBoolEquality_A_32
               , logic_uScriptCon_CompareBoolEquality_B_32
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_32.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_DisableToggleGear_31();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_36()
   {
      // Gear-up gate: LandingGear_DisableGearUp true leads to Relay_DisableGearUp_31. It runs
      // second in Relay_In_116.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "97442934-c40d-4a6b-8cd1-268424aedd29", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_36 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_36 = (bool) (LandingGear_DisableGearUp);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_36.In(logic_uScriptCon_CompareBoolEquality_A_36
               , logic_uScriptCon_CompareBoolEquality_B_36
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_36.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_DisableGearUp_31();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_38()
   {
      // Gear-down gate: LandingGear_DisableGearDown true leads to Relay_DisableGearDown_31. It
      // runs first in Relay_In_116.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "077bd0dd-fbbe-48b1-ad2f-c322e6121f16", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_38 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_38 = (bool) (LandingGear_DisableGearDown);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_38.In(logic_uScriptCon_CompareBoolEquality_A_38
               , logic_uScriptCon_CompareBoolEquality_B_38
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_38.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_DisableGearDown_31();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_SendSignal_40()
   {
      // Sends the start name to the target chosen in SyncUnityHooks, the object whose receive
      // component the eight handlers hang off; each of those handlers then compares the name.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "82ffa780-bc3d-4ca0-a412-df87b84d879a", "Send_Signal", new Mission_SystemFailure.ContinueExecution( Relay_SendSignal_40 ) ) ) return;
         {
            // The name is refreshed from local_START_System_String on each call, so the sender and
            // the eight comparisons use the same value.
            logic_uScriptAct_SendSignal_signalName_40 = (string) (local_START_System_String);
            logic_uScriptAct_SendSignal_uScriptAct_SendSignal_40.SendSignal(logic_uScriptAct_SendSignal_objectToSignal_40, logic_uScriptAct_SendSignal_signalName_40);
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Send Signal.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_42()
   {
      // Left-roll disable gate: ControlSurfaces_DisableLeftRoll true leads to
      // Relay_DisableLeft_55. It runs third in Relay_In_120's order.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "94fceec8-93cb-413e-a059-2c9acb3488bd", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_42 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_42 = (bool) (ControlSurfaces_DisableLeftRoll);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_42.In(logic_uScriptCon_CompareBoolEquality_A_42
               , logic_uScriptCon_CompareBoolEquality_B_42
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_42.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_DisableLeft_55();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_47()
   {
      // Right-roll disable gate: ControlSurfaces_DisableRightRoll true leads to
      // Relay_DisableRight_55. It runs second in Relay_In_120.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "57d64ef8-8e3e-4fda-a4f5-87562479fe1d", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_47 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_47 = (bool) (ControlSurfaces_DisableRightRoll);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_47.In(logic_uScriptCon_CompareBoolEquality_A_47
               , logic_uScriptCon_CompareBoolEquality_B_47
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_47.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_DisableRight_55();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_49()
   {
      // Left-pitch disable gate: ControlSurfaces_DisableLeftPitch true leads to
      // Relay_DisableLeft_54. It runs fourth in Relay_In_120.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "b745a48c-fd9c-4ca3-95f8-ebca3e97bd4f", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_49 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_49 = (bool) (ControlSurfaces_DisableLeftPitch);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_49.In(logic_uScriptCon_CompareBoolEquality_A_49
               , logic_uScriptCon_CompareBoolEquality_B_49
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_49.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_DisableLeft_54();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_51()
   {
      // Right-pitch disable gate: ControlSurfaces_DisableRightPitch true leads to
      // Relay_DisableRight_54. It runs last in Relay_In_120.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "d9b3ac01-aa0d-4466-abb2-85d0cf715a46", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_51 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_51 = (bool) (ControlSurfaces_DisableRightPitch);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_51.In(logic_uScriptCon_CompareBoolEquality_A_51
               , logic_uScriptCon_CompareBoolEquality_B_51
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_51.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_DisableRight_54();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_53()
   {
      // Yaw disable gate: ControlSurfaces_DisableYaw true leads to Relay_DisableCenter_56, the
      // center entry of the yaw node. It runs first in Relay_In_120.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "1bd44312-d675-4f66-93de-be140d7dfd45", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_53 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_53 = (bool) (ControlSurfaces_DisableYaw);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_53.In(logic_uScriptCon_CompareBoolEquality_A_53
               , logic_uScriptCon_CompareBoolEquality_B_53
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_53.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_DisableCenter_56();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_DisableLeft_54()
   {
      // Left entry into pitch node 54, reached from Relay_In_49. The three entries into node 54
      // share one controller field and one debug id, and differ only in the node method called.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "65a4a860-d6eb-430b-a7e7-5392a003c6ea", "Disable_Pitch_Control_Surfaces", new Mission_SystemFailure.ContinueExecution( Relay_DisableLeft_54 ) ) ) return;
         {
            logic_uScriptAct_DisablePitchControlSurfaces_airplaneController_54 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_DisablePitchControlSurfaces_uScriptAct_DisablePitchControlSurfaces_54.DisableLeft(logic_uScriptAct_DisablePitchControlSurfaces_airplaneController_54
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Disable Pitch Control Surfaces.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_DisableRight_54()
   {
      // Right entry into pitch node 54, reached from Relay_In_51.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "65a4a860-d6eb-430b-a7e7-5392a003c6ea", "Disable_Pitch_Control_Surfaces", new Mission_SystemFailure.ContinueExecution( Relay_DisableRight_54 ) ) ) return;
         {
            logic_uScriptAct_DisablePitchControlSurfaces_airplaneController_54 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_DisablePitchControlSurfaces_uScriptAct_DisablePitchControlSurfaces_54.DisableRight(logic_uScriptAct_DisablePitchControlSurfaces_airplaneController_54
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Disable Pitch Control Surfaces.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_DisableCenter_54()
   {
      // Center entry into pitch node 54. Like the other two entries, it refreshes the shared
      // controller input before the call.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "65a4a860-d6eb-430b-a7e7-5392a003c6ea", "Disable_Pitch_Control_Surfaces", new Mission_SystemFailure.ContinueExecution( Relay_DisableCenter_54 ) ) ) return;
         {
            logic_uScriptAct_DisablePitchControlSurfaces_airplaneController_54 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_DisablePitchControlSurfaces_uScriptAct_DisablePitchControlSurfaces_54.DisableCenter(logic_uScriptAct_DisablePitchControlSurfaces_airplaneController_54
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Disable Pitch Control Surfaces.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_DisableLeft_55()
   {
      // Left entry into roll node 55, reached from Relay_In_42. The three entries into node 55
      // share one controller field and one debug id.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "cd4b8eac-dd06-4c67-8236-137f3cae6950", "Disable_Roll_Control_Surfaces", new Mission_SystemFailure.ContinueExecution( Relay_DisableLeft_55 ) ) ) return;
         {
            logic_uScriptAct_DisableRollControlSurfaces_airplaneController_55 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_DisableRollControlSurfaces_uScriptAct_DisableRollControlSurfaces_55.DisableLeft(logic_uScriptAct_DisableRollControlSurfaces_airplaneController_55
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Disable Roll Control Surfaces.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_DisableRight_55()
   {
      // Right entry into roll node 55, reached from Relay_In_47.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "cd4b8eac-dd06-4c67-8236-137f3cae6950", "Disable_Roll_Control_Surfaces", new Mission_SystemFailure.ContinueExecution( Relay_DisableRight_55 ) ) ) return;
         {
            logic_uScriptAct_DisableRollControlSurfaces_airplaneController_55 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_DisableRollControlSurfaces_uScriptAct_DisableRollControlSurfaces_55.DisableRight(logic_uScriptAct_DisableRollControlSurfaces_airplaneController_55
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Disable Roll Control Surfaces.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_DisableCenter_55()
   {
      // Center entry into roll node 55. It refreshes the shared controller input and calls
      // DisableCenter.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "cd4b8eac-dd06-4c67-8236-137f3cae6950", "Disable_Roll_Control_Surfaces", new Mission_SystemFailure.ContinueExecution( Relay_DisableCenter_55 ) ) ) return;
         {
            logic_uScriptAct_DisableRollControlSurfaces_airplaneController_55 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_DisableRollControlSurfaces_uScriptAct_DisableRollControlSurfaces_55.DisableCenter(logic_uScriptAct_DisableRollControlSurfaces_airplaneController_55
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Disable Roll Control Surfaces.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_DisableLeft_56()
   {
      // Left entry into yaw node 56. It refreshes the shared controller input and calls
      // DisableLeft on the same node instance as the other two entries.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "c7a3cf5a-bb47-4594-9037-4e0b07779d9f", "Disable_Yaw_Control_Surfaces", new Mission_SystemFailure.ContinueExecution( Relay_DisableLeft_56 ) ) ) return;
         {
            logic_uScriptAct_DisableYawControlSurfaces_airplaneController_56 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_DisableYawControlSurfaces_uScriptAct_DisableYawControlSurfaces_56.DisableLeft(logic_uScriptAct_DisableYawControlSurfaces_airplaneController_56
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Disable Yaw Control Surfaces.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_DisableRight_56()
   {
      // Right entry into yaw node 56, built the same way as the left entry.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "c7a3cf5a-bb47-4594-9037-4e0b07779d9f", "Disable_Yaw_Control_Surfaces", new Mission_SystemFailure.ContinueExecution( Relay_DisableRight_56 ) ) ) return;
         {
            logic_uScriptAct_DisableYawControlSurfaces_airplaneController_56 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_DisableYawControlSurfaces_uScriptAct_DisableYawControlSurfaces_56.DisableRight(logic_uScriptAct_DisableYawControlSurfaces_airplaneController_56
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Disable Yaw Control Surfaces.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_DisableCenter_56()
   {
      // Center entry into yaw node 56, reached from Relay_In_53 when ControlSurfaces_DisableYaw is
      // true.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "c7a3cf5a-bb47-4594-9037-4e0b07779d9f", "Disable_Yaw_Control_Surfaces", new Mission_SystemFailure.ContinueExecution( Relay_DisableCenter_56 ) ) ) return;
         {
            logic_uScriptAct_DisableYawControlSurfaces_airplaneController_56 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_DisableYawControlSurfaces_uScriptAct_DisableYawControlSurfaces_56.DisableCenter(logic_uScriptAct_DisableYawControlSurfaces_airplaneController_56
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Disable Yaw Control Surfaces.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_61()
   {
      // Right-pitch efficiency gate: ControlSurfaces_SetRightPitchDeflectionEfficiency true leads
      // to Relay_SetRightDeflectionEfficiency_78. It runs last in Relay_In_128's order.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "42aa6d8b-b0f8-4542-b085-c49f147aee60", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_61 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_61 = (bool) (ControlSurfaces_SetRightPitchDeflectionEfficiency);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_61.In(logic_uScriptCon_CompareBoolEquality_A_61
               , logic_uScriptCon_CompareBoolEquality_B_61
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_61.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_SetRightDeflectionEfficiency_78();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_62()
   {
      // Right-roll efficiency gate: ControlSurfaces_SetRightRollDeflectionEfficiency true leads to
      // Relay_SetRightDeflectionEfficiency_79. It runs third in Relay_In_128.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "79ad480e-4e95-462d-a537-97e872a03df6", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_62 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_62 = (bool) (ControlSurfaces_SetRightRollDeflectionEfficiency);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_62.In(logic_uScriptCon_CompareBoolEquality_A_62
               , logic_uScriptCon_CompareBoolEquality_B_62
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_62.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_SetRightDeflectionEfficiency_79();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_68()
   {
      // Left-roll efficiency gate: ControlSurfaces_SetLeftRollDeflectionEfficiency true leads to
      // Relay_SetLeftDeflectionEfficiency_83. It runs second in Relay_In_128.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "85e91ba1-b6b5-4b4f-b5bd-2016ac786a66", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_68 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_68 = (bool) (ControlSurfaces_SetLeftRollDeflectionEfficiency);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_68.In(logic_uScriptCon_CompareBoolEquality_A_68
               , logic_uScriptCon_CompareBoolEquality_B_68
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_68.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_SetLeftDeflectionEfficiency_83();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_69()
   {
      // Yaw efficiency gate: ControlSurfaces_SetYawDeflectionEfficiency true leads to
      // Relay_SetCenterDeflectionEfficiency_80. It runs first in Relay_In_128.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "50f4ddee-a824-4082-ba85-24424281eeff", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_69 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_69 = (bool) (ControlSurfaces_SetYawDeflectionEfficiency);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_69.In(logic_uScriptCon_CompareBoolEquality_A_69
               , logic_uScriptCon_CompareBoolEquality_B_69
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_69.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_SetCenterDeflectionEfficiency_80();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_72()
   {
      // Left-pitch efficiency gate: ControlSurfaces_SetLeftPitchDeflectionEfficiency true leads to
      // Relay_SetLeftDeflectionEfficiency_81. It runs fourth in Relay_In_128.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "c6c8a2ae-2f6c-4a58-bd26-386509610af0", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_72 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_72 = (bool) (ControlSurfaces_SetLeftPitchDeflectionEfficiency);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_72.In(logic_uScriptCon_CompareBoolEquality_A_72
               , logic_uScriptCon_CompareBoolEquality_B_72
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_72.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_SetLeftDeflectionEfficiency_81();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_SetLeftDeflectionEfficiency_78()
   {
      // Left entry into pitch-efficiency node 78. All three entries into node 78 fill the same two
      // input fields the same way, so only the node method called differs.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "625b3de7-b352-40f3-a243-be2c78ce40b6", "Set_Pitch_Control_Surfaces_Deflection_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_SetLeftDeflectionEfficiency_78 ) ) ) return;
         {
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_airplaneController_78 = (AirplaneController) local_PlayerPlane_AirplaneController;
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_78 = (float) (ControlSurfaces_SetRightPitchDeflectionEfficiencyValue);
            //pass the values to the action
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_78.SetLeftDeflectionEfficiency(logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_airplaneController_78
               , logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_78
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Pitch Control Surfaces Deflection Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_SetRightDeflectionEfficiency_78()
   {
      // Right entry into node 78, reached from Relay_In_61. Example: a value field of 0.6 is
      // copied into the node's input and passed with the cached controller to
      // SetRightDeflectionEfficiency.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "625b3de7-b352-40f3-a243-be2c78ce40b6", "Set_Pitch_Control_Surfaces_Deflection_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_SetRightDeflectionEfficiency_78 ) ) ) return;
         {
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_airplaneController_78 = (AirplaneController) local_PlayerPlane_AirplaneController;
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_78 = (float) (ControlSurfaces_SetRightPitchDeflectionEfficiencyValue);
            //pass the values to the action
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_78.SetRightDeflectionEfficiency(logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_airplaneController_78
               , logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_78
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Pitch Control Surfaces Deflection Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_SetCenterDeflectionEfficiency_78()
   {
      // Center entry into node 78, filling the same controller and value inputs before calling
      // SetCenterDeflectionEfficiency.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "625b3de7-b352-40f3-a243-be2c78ce40b6", "Set_Pitch_Control_Surfaces_Deflection_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_SetCenterDeflectionEfficiency_78 ) ) ) return;
         {
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_airplaneController_78 = (AirplaneController) local_PlayerPlane_AirplaneController;
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_78 = (float) (ControlSurfaces_SetRightPitchDeflectionEfficiencyValue);
            //pass the values to the action
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_78.SetCenterDeflectionEfficiency(logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_airplaneController_78
               , logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_78
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Pitch Control Surfaces Deflection Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_SetLeftDeflectionEfficiency_79()
   {
      // Left entry into roll-efficiency node 79. The three entries into node 79 fill its two input
      // fields identically and differ only in the method called.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "227d29dd-8ee9-4b93-a00c-75b637d37a28", "Set_Roll_Control_Surfaces_Deflection_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_SetLeftDeflectionEfficiency_79 ) ) ) return;
         {
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_airplaneController_79 = (AirplaneController) local_PlayerPlane_AirplaneController;
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_79 = (float) (ControlSurfaces_SetRightRollDeflectionEfficiencyValue);
            //pass the values to the action
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_79.SetLeftDeflectionEfficiency(logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_airplaneController_79
               , logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_79
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Roll Control Surfaces Deflection Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_SetRightDeflectionEfficiency_79()
   {
      // Right entry into node 79, reached from Relay_In_62; it passes the copied value and the
      // cached controller to SetRightDeflectionEfficiency.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "227d29dd-8ee9-4b93-a00c-75b637d37a28", "Set_Roll_Control_Surfaces_Deflection_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_SetRightDeflectionEfficiency_79 ) ) ) return;
         {
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_airplaneController_79 = (AirplaneController) local_PlayerPlane_AirplaneController;
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_79 = (float) (ControlSurfaces_SetRightRollDeflectionEfficiencyValue);
            //pass the values to the action
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_79.SetRightDeflectionEfficiency(logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_airplaneController_79
               , logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_79
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Roll Control Surfaces Deflection Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_SetCenterDeflectionEfficiency_79()
   {
      // Center entry into node 79, filling the same inputs before calling
      // SetCenterDeflectionEfficiency.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "227d29dd-8ee9-4b93-a00c-75b637d37a28", "Set_Roll_Control_Surfaces_Deflection_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_SetCenterDeflectionEfficiency_79 ) ) ) return;
         {
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_airplaneController_79 = (AirplaneController) local_PlayerPlane_AirplaneController;
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_79 = (float) (ControlSurfaces_SetRightRollDeflectionEfficiencyValue);
            //pass the values to the action
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_79.SetCenterDeflectionEfficiency(logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_airplaneController_79
               , logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_79
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Roll Control Surfaces Deflection Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_SetLeftDeflectionEfficiency_80()
   {
      // Left entry into yaw-efficiency node 80. All three entries into node 80 copy
      // ControlSurfaces_SetYawDeflectionEfficiencyValue and the cached controller the same way.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "47043529-cb78-458c-aa67-b5cfb15b9a08", "Set_Yaw_Control_Surfaces_Deflection_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_SetLeftDeflectionEfficiency_80 ) ) ) return;
         {
            logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_airplaneController_80 = (AirplaneController) local_PlayerPlane_AirplaneController;
            logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_80 = (float) (ControlSurfaces_SetYawDeflectionEfficiencyValue);
            //pass the values to the action
            logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_80.SetLeftDeflectionEfficiency(logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_airplaneController_80
               , logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_80
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Yaw Control Surfaces Deflection Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_SetRightDeflectionEfficiency_80()
   {
      // Right entry into node 80, built the same way as the left entry.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "47043529-cb78-458c-aa67-b5cfb15b9a08", "Set_Yaw_Control_Surfaces_Deflection_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_SetRightDeflectionEfficiency_80 ) ) ) return;
         {
            logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_airplaneController_80 = (AirplaneController) local_PlayerPlane_AirplaneController;
            logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_80 = (float) (ControlSurfaces_SetYawDeflectionEfficiencyValue);
            //pass the values to the action
            logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_80.SetRightDeflectionEfficiency(logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_airplaneController_80
               , logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_80
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Yaw Control Surfaces Deflection Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_SetCenterDeflectionEfficiency_80()
   {
      // Center entry into node 80, reached from Relay_In_69. Example: a yaw value of 0.4 is passed
      // with the cached controller to SetCenterDeflectionEfficiency.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "47043529-cb78-458c-aa67-b5cfb15b9a08", "Set_Yaw_Control_Surfaces_Deflection_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_SetCenterDeflectionEfficiency_80 ) ) ) return;
         {
            logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_airplaneController_80 = (AirplaneController) local_PlayerPlane_AirplaneController;
            logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_80 = (float) (ControlSurfaces_SetYawDeflectionEfficiencyValue);
            //pass the values to the action
            logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_80.SetCenterDeflectionEfficiency(logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_airplaneController_80
               , logic_uScriptAct_SetYawControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_80
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Yaw Control Surfaces Deflection Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_SetLeftDeflectionEfficiency_81()
   {
      // Left entry into pitch-efficiency node 81, reached from Relay_In_72. Node 81 is a separate
      // instance from node 78, so the left and right pitch paths keep separate input fields.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "106af3fd-c3ff-4bc1-9bbd-e55a40114718", "Set_Pitch_Control_Surfaces_Deflection_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_SetLeftDeflectionEfficiency_81 ) ) ) return;
         {
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_airplaneController_81 = (AirplaneController) local_PlayerPlane_AirplaneController;
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_81 = (float) (ControlSurfaces_SetLeftPitchDeflectionEfficiencyValue);
            //pass the values to the action
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_81.SetLeftDeflectionEfficiency(logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_airplaneController_81
               , logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_81
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Pitch Control Surfaces Deflection Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_SetRightDeflectionEfficiency_81()
   {
      // Right entry into node 81, filling the same controller and value inputs as the left entry.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "106af3fd-c3ff-4bc1-9bbd-e55a40114718", "Set_Pitch_Control_Surfaces_Deflection_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_SetRightDeflectionEfficiency_81 ) ) ) return;
         {
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_airplaneController_81 = (AirplaneController) local_PlayerPlane_AirplaneController;
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_81 = (float) (ControlSurfaces_SetLeftPitchDeflectionEfficiencyValue);
            //pass the values to the action
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_81.SetRightDeflectionEfficiency(logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_airplaneController_81
               , logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_81
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Pitch Control Surfaces Deflection Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_SetCenterDeflectionEfficiency_81()
   {
      // Center entry into node 81, filling the same inputs before calling
      // SetCenterDeflectionEfficiency.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "106af3fd-c3ff-4bc1-9bbd-e55a40114718", "Set_Pitch_Control_Surfaces_Deflection_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_SetCenterDeflectionEfficiency_81 ) ) ) return;
         {
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_airplaneController_81 = (AirplaneController) local_PlayerPlane_AirplaneController;
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_81 = (float) (ControlSurfaces_SetLeftPitchDeflectionEfficiencyValue);
            //pass the values to the action
            logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_81.SetCenterDeflectionEfficiency(logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_airplaneController_81
               , logic_uScriptAct_SetPitchControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_81
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Pitch Control Surfaces Deflection Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_SetLeftDeflectionEfficiency_83()
   {
      // Left entry into roll-efficiency node 83, reached from Relay_In_68. Node 83 is a separate
      // instance from node 79, so the left and right roll paths keep separate input fields.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "73d0c045-b099-41d1-8aac-6ff2299a7f7f", "Set_Roll_Control_Surfaces_Deflection_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_SetLeftDeflectionEfficiency_83 ) ) ) return;
         {
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_airplaneController_83 = (AirplaneController) local_PlayerPlane_AirplaneController;
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_83 = (float) (ControlSurfaces_SetLeftRollDeflectionEfficiencyValue);
            //pass the values to the action
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_83.SetLeftDeflectionEfficiency(logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_airplaneController_83
               , logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_83
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Roll Control Surfaces Deflection Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_SetRightDeflectionEfficiency_83()
   {
      // Right entry into node 83, filling the same inputs as the left entry.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "73d0c045-b099-41d1-8aac-6ff2299a7f7f", "Set_Roll_Control_Surfaces_Deflection_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_SetRightDeflectionEfficiency_83 ) ) ) return;
         {
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_airplaneController_83 = (AirplaneController) local_PlayerPlane_AirplaneController;
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_83 = (float) (ControlSurfaces_SetLeftRollDeflectionEfficiencyValue);
            //pass the values to the action
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_83.SetRightDeflectionEfficiency(logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_airplaneController_83
               , logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_83
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Roll Control Surfaces Deflection Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_SetCenterDeflectionEfficiency_83()
   {
      // Center entry into node 83, filling the same inputs before calling
      // SetCenterDeflectionEfficiency.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "73d0c045-b099-41d1-8aac-6ff2299a7f7f", "Set_Roll_Control_Surfaces_Deflection_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_SetCenterDeflectionEfficiency_83 ) ) ) return;
         {
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_airplaneController_83 = (AirplaneController) local_PlayerPlane_AirplaneController;
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_83 = (float) (ControlSurfaces_SetLeftRollDeflectionEfficiencyValue);
            //pass the values to the action
            logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_83.SetCenterDeflectionEfficiency(logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_airplaneController_83
               , logic_uScriptAct_SetRollControlSurfacesDeflectionEfficiency_deflectionEfficiencyValue_83
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Roll Control Surfaces Deflection Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_85()
   {
      // Tail-rudder action: copies the cached controller and the angle value into node 85's
      // inputs, then calls In.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "a9efe5c4-33a2-475d-8476-5c09375268ce", "Set_Tail_Rudder_Wing_Tip_Angle", new Mission_SystemFailure.ContinueExecution( Relay_In_85 ) ) ) return;
         {
            logic_uScriptAct_SetTailRudderWingTipAngle_airplaneController_85 = (AirplaneController) local_PlayerPlane_AirplaneController;
            // The angle is copied unchanged as a float. For example, 15 reaches the node as 15,
            // since no unit conversion or clamp is applied here.
            logic_uScriptAct_SetTailRudderWingTipAngle_wingTipAngleValue_85 = (float) (TailRudder_SetWingTipAngleValue);
            //pass the values to the action
            logic_uScriptAct_SetTailRudderWingTipAngle_uScriptAct_SetTailRudderWingTipAngle_85.In(logic_uScriptAct_SetTailRudderWingTipAngle_airplaneController_85
               , logic_uScriptAct_SetTailRudderWingTipAngle_wingTipAngleValue_85
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Tail Rudder Wing Tip Angle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_88()
   {
      // Tail-rudder gate: TailRudder_SetWingTipAngle true leads to Relay_In_85. Listener 107
      // reaches it through Relay_In_108.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "58141d13-e72a-445c-bda9-0e3ff02eb2dc", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_88 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_88 = (bool) (TailRudder_SetWingTipAngle);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_88.In(logic_uScriptCon_CompareBoolEquality_A_88
               , logic_uScriptCon_CompareBoolEquality_B_88
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_88.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_In_85();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_94()
   {
      // Display gate: Display_SetAnalogMode true leads to Relay_In_95. Listener 123 reaches it
      // through Relay_In_124.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "0def46ef-14e5-4fb4-b665-78a29180301e", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_94 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_94 = (bool) (Display_SetAnalogMode);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_94.In(logic_uScriptCon_CompareBoolEquality_A_94
               , logic_uScriptCon_CompareBoolEquality_B_94
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_94.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_In_95();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_95()
   {
      // Display action: refreshes its controller input from the cache and calls the node's In,
      // which takes no other argument.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "a3073f8c-c5fa-4e65-9550-cdeb5c58e2dc", "Set_Analog_Display_Mode", new Mission_SystemFailure.ContinueExecution( Relay_In_95 ) ) ) return;
         {
            logic_uScriptAct_SetAnalogDisplayMode_airplaneController_95 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_SetAnalogDisplayMode_uScriptAct_SetAnalogDisplayMode_95.In(logic_uScriptAct_SetAnalogDisplayMode_airplaneController_95
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Analog Display Mode.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_OnPlayerAirplaneExist_96()
   {
      // Entered from the wait node's event and counted toward the loop limit. After its breakpoint
      // check, it goes straight to Relay_In_10.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "fe4b41ab-db42-47f1-8259-3a06a3e24fff", "Wait_For_Player_Airplane", new Mission_SystemFailure.ContinueExecution( Relay_OnPlayerAirplaneExist_96 ) ) ) return;
         {
            Relay_In_10();
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_96()
   {
      // Starts the wait node by calling its In. From there, Update's ticks and the
      // OnPlayerAirplaneExist event carry the graph on.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "fe4b41ab-db42-47f1-8259-3a06a3e24fff", "Wait_For_Player_Airplane", new Mission_SystemFailure.ContinueExecution( Relay_In_96 ) ) ) return;
         {
            logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_96.In();
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_100()
   {
      // Wheel-brake group: compares the name received by listener 101 with the start name and, on
      // a match, runs both brake gates.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "98f5d5ca-b002-43c5-8847-d6c15a5635f4", "Compare_String", new Mission_SystemFailure.ContinueExecution( Relay_In_100 ) ) ) return;
         {
            logic_uScriptCon_CompareString_A_100 = (System.String) (local_98_System_String);
            logic_uScriptCon_CompareString_B_100 = (System.String) (local_START_System_String);
            //pass the values to the conditional
            logic_uScriptCon_CompareString_uScriptCon_CompareString_100.In(logic_uScriptCon_CompareString_A_100
               , logic_uScriptCon_CompareString_B_100
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            // Branches on the node's Same property. Example: a received name equal to the start
            // name makes Same true; any other name skips both brake gates.
            if ( true == logic_uScriptCon_CompareString_uScriptCon_CompareString_100.Same ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  // The disable gate runs before the efficiency gate, so with both switches on,
                  // the brakes are disabled first and their efficiency is set second.
                  Relay_In_19();
                  Relay_In_16();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_OnReceiveSignal_101()
   {
      // Not counted toward the loop limit; it checks for a breakpoint, copies the received name
      // into local_98_System_String and runs the comparison.
      if ( CheckDebugBreak( "bbb94558-e9f2-49c9-9613-b5e2229310ae", "Receive_Signal", new Mission_SystemFailure.ContinueExecution( Relay_OnReceiveSignal_101 ) ) ) return;
      {
         local_98_System_String = (System.String)event_UnityEngine_GameObject_Signal_101;
         Relay_In_100();
      }
   }
   
   //All calls being relayed through this node
   void Relay_OnReceiveSignal_103()
   {
      // Listener 103's relay: copies the received name into local_105_System_String and runs the
      // engine-group comparison. Like the other receive relays, it does not count toward the loop
      // limit.
      if ( CheckDebugBreak( "09df8fbb-5873-4729-83dd-2bd9aafa663a", "Receive_Signal", new Mission_SystemFailure.ContinueExecution( Relay_OnReceiveSignal_103 ) ) ) return;
      {
         local_105_System_String = (System.String)event_UnityEngine_GameObject_Signal_103;
         Relay_In_104();
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_104()
   {
      // Engine group: compares listener 103's name with the start name and, on a match, runs five
      // engine gates in a fixed order.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "3d89d38f-55d5-4465-a6c5-c71678770887", "Compare_String", new Mission_SystemFailure.ContinueExecution( Relay_In_104 ) ) ) return;
         {
            logic_uScriptCon_CompareString_A_104 = (System.String) (local_105_System_String);
            logic_uScriptCon_CompareString_B_104 = (System.String) (local_START_System_String);
            //pass the values to the conditional
            logic_uScriptCon_CompareString_uScriptCon_CompareString_104.In(logic_uScriptCon_CompareString_A_104
               , logic_uScriptCon_CompareString_B_104
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareString_uScriptCon_CompareString_104.Same ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  // Order: disable all, broken status, all-engine efficiency, broke all,
                  // single-engine efficiency. With all five switches on, the counter rises by 1
                  // here plus 5 gates plus 5 actions, 11 in total, far below the 1000 limit.
                  Relay_In_5();
                  Relay_In_6();
                  Relay_In_7();
                  Relay_In_132();
                  Relay_In_136();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_OnReceiveSignal_107()
   {
      // Listener 107's relay: copies the received name into local_109_System_String and runs the
      // tail-rudder comparison.
      if ( CheckDebugBreak( "f7491f96-c546-46e9-b27d-f26afcafa6d8", "Receive_Signal", new Mission_SystemFailure.ContinueExecution( Relay_OnReceiveSignal_107 ) ) ) return;
      {
         local_109_System_String = (System.String)event_UnityEngine_GameObject_Signal_107;
         Relay_In_108();
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_108()
   {
      // Tail-rudder group: on a match with the start name, it runs the single gate Relay_In_88.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "8d180508-ff97-4986-ab6a-2c20bc2bf12c", "Compare_String", new Mission_SystemFailure.ContinueExecution( Relay_In_108 ) ) ) return;
         {
            logic_uScriptCon_CompareString_A_108 = (System.String) (local_109_System_String);
            logic_uScriptCon_CompareString_B_108 = (System.String) (local_START_System_String);
            //pass the values to the conditional
            logic_uScriptCon_CompareString_uScriptCon_CompareString_108.In(logic_uScriptCon_CompareString_A_108
               , logic_uScriptCon_CompareString_B_108
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareString_uScriptCon_CompareString_108.Same ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_In_88();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_OnReceiveSignal_111()
   {
      // Listener 111's relay: copies the received name into local_113_System_String and runs the
      // flaps comparison.
      if ( CheckDebugBreak( "94b7bfd5-25cf-483f-a036-2e51fbc09d0b", "Receive_Signal", new Mission_SystemFailure.ContinueExecution( Relay_OnReceiveSignal_111 ) ) ) return;
      {
         local_113_System_String = (System.String)event_UnityEngine_GameObject_Signal_111;
         Relay_In_112();
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_112()
   {
      // Flaps group: on a match with the start name, it runs the single gate Relay_In_29.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "a4289129-5a7e-4a1e-8607-afe23bdf213a", "Compare_String", new Mission_SystemFailure.ContinueExecution( Relay_In_112 ) ) ) return;
         {
            logic_uScriptCon_CompareString_A_112 = (System.String) (local_113_System_String);
            logic_uScriptCon_CompareString_B_112 = (System.String) (local_START_System_String);
            //pass the values to the conditional
            logic_uScriptCon_CompareString_uScriptCon_CompareString_112.In(logic_uScriptCon_CompareString_A_112
               , logic_uScriptCon_CompareString_B_112
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareString_uScriptCon_CompareString_112.Same ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_In_29();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_OnReceiveSignal_115()
   {
      // Listener 115's relay: copies the received name into local_117_System_String and runs the
      // landing-gear comparison.
      if ( CheckDebugBreak( "d592ea2a-ec90-45ad-8c94-f048896d6744", "Receive_Signal", new Mission_SystemFailure.ContinueExecution( Relay_OnReceiveSignal_115 ) ) ) return;
      {
         local_117_System_String = (System.String)event_UnityEngine_GameObject_Signal_115;
         Relay_In_116();
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_116()
   {
      // Landing-gear group: on a match with the start name, it runs four gates in a fixed order.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "8dee8510-e90a-40f7-8462-e62e882bcf73", "Compare_String", new Mission_SystemFailure.ContinueExecution( Relay_In_116 ) ) ) return;
         {
            logic_uScriptCon_CompareString_A_116 = (System.String) (local_117_System_String);
            logic_uScriptCon_CompareString_B_116 = (System.String) (local_START_System_String);
            //pass the values to the conditional
            logic_uScriptCon_CompareString_uScriptCon_CompareString_116.In(logic_uScriptCon_CompareString_A_116
               , logic_uScriptCon_CompareString_B_116
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareString_uScriptCon_CompareString_116.Same ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  // Order: gear down, gear up, toggle gear, then nosewheel. The first three reach
                  // different entry points of node 31, and the nosewheel gate reaches node 142.
                  Relay_In_38();
                  Relay_In_36();
                  Relay_In_32();
                  Relay_In_281();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_OnReceiveSignal_119()
   {
      // Listener 119's relay: copies the received name into local_121_System_String and runs the
      // control-surface disable comparison.
      if ( CheckDebugBreak( "a8e70683-c283-4bb5-8f79-d68c85419fb7", "Receive_Signal", new Mission_SystemFailure.ContinueExecution( Relay_OnReceiveSignal_119 ) ) ) return;
      {
         local_121_System_String = (System.String)event_UnityEngine_GameObject_Signal_119;
         Relay_In_120();
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_120()
   {
      // Control-surface disable group: on a match with the start name, it runs five gates in a
      // fixed order.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "e2593859-808a-4732-8316-01e84d8a6ad6", "Compare_String", new Mission_SystemFailure.ContinueExecution( Relay_In_120 ) ) ) return;
         {
            logic_uScriptCon_CompareString_A_120 = (System.String) (local_121_System_String);
            logic_uScriptCon_CompareString_B_120 = (System.String) (local_START_System_String);
            //pass the values to the conditional
            logic_uScriptCon_CompareString_uScriptCon_CompareString_120.In(logic_uScriptCon_CompareString_A_120
               , logic_uScriptCon_CompareString_B_120
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareString_uScriptCon_CompareString_120.Same ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  // Order: yaw, right roll, left roll, left pitch, right pitch. Each gate leads to
                  // a separate entry on the yaw, roll or pitch disable node.
                  Relay_In_53();
                  Relay_In_47();
                  Relay_In_42();
                  Relay_In_49();
                  Relay_In_51();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_OnReceiveSignal_123()
   {
      // Listener 123's relay: copies the received name into local_125_System_String and runs the
      // display comparison.
      if ( CheckDebugBreak( "6795fa65-6a93-4da6-81d9-3b198d930182", "Receive_Signal", new Mission_SystemFailure.ContinueExecution( Relay_OnReceiveSignal_123 ) ) ) return;
      {
         local_125_System_String = (System.String)event_UnityEngine_GameObject_Signal_123;
         Relay_In_124();
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_124()
   {
      // Display group: on a match with the start name, it runs the single gate Relay_In_94.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "ab742b4d-d561-41ee-89dc-f2d469075cc8", "Compare_String", new Mission_SystemFailure.ContinueExecution( Relay_In_124 ) ) ) return;
         {
            logic_uScriptCon_CompareString_A_124 = (System.String) (local_125_System_String);
            logic_uScriptCon_CompareString_B_124 = (System.String) (local_START_System_String);
            //pass the values to the conditional
            logic_uScriptCon_CompareString_uScriptCon_CompareString_124.In(logic_uScriptCon_CompareString_A_124
               , logic_uScriptCon_CompareString_B_124
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareString_uScriptCon_CompareString_124.Same ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_In_94();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_OnReceiveSignal_127()
   {
      // Listener 127's relay: copies the received name into local_129_System_String and runs the
      // deflection-efficiency comparison.
      if ( CheckDebugBreak( "dd4f2b61-89fd-4b31-9f7a-318462b5db66", "Receive_Signal", new Mission_SystemFailure.ContinueExecution( Relay_OnReceiveSignal_127 ) ) ) return;
      {
         local_129_System_String = (System.String)event_UnityEngine_GameObject_Signal_127;
         Relay_In_128();
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_128()
   {
      // Deflection-efficiency group: on a match with the start name, it runs five gates in a fixed
      // order.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "2d7246de-c0c6-470c-a86c-3970eb085300", "Compare_String", new Mission_SystemFailure.ContinueExecution( Relay_In_128 ) ) ) return;
         {
            logic_uScriptCon_CompareString_A_128 = (System.String) (local_129_System_String);
            logic_uScriptCon_CompareString_B_128 = (System.String) (local_START_System_String);
            //pass the values to the conditional
            logic_uScriptCon_CompareString_uScriptCon_CompareString_128.In(logic_uScriptCon_CompareString_A_128
               , logic_uScriptCon_CompareString_B_128
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareString_uScriptCon_CompareString_128.Same ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  // Order: yaw, left roll, right roll, left pitch, right pitch. Each efficiency
                  // action reads its value field at call time.
                  Relay_In_69();
                  Relay_In_68();
                  Relay_In_62();
                  Relay_In_72();
                  Relay_In_61();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_130()
   {
      // Broke-all action: refreshes its controller input from the cache and calls the node's In.
      // Relay_In_132 is its only caller.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "9df09866-ea7d-4933-a049-e88a7f9733a1", "Broke_All_Engines", new Mission_SystemFailure.ContinueExecution( Relay_In_130 ) ) ) return;
         {
            logic_uScriptAct_BrokeAllEngines_airplaneController_130 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_BrokeAllEngines_uScriptAct_BrokeAllEngines_130.In(logic_uScriptAct_BrokeAllEngines_airplaneController_130
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Broke All Engines.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_132()
   {
      // Broke-all gate: Engines_BrokeAll true leads to Relay_In_130. It runs fourth in
      // Relay_In_104's engine order.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "410a98e2-78fc-453a-9d0c-149e4d3cc060", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_132 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_132 = (bool) (Engines_BrokeAll);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_132.In(logic_uScriptCon_CompareBoolEquality_A_132
               , logic_uScriptCon_CompareBoolEquality_B_132
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_132.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_In_130();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_uScriptEnable_134()
   {
      // Enable path of the graph-events node: after the loop and breakpoint checks, it starts the
      // wait node through Relay_In_96.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "5a4db2e0-949e-4f86-ba3b-41ca13485b0f", "Graph_Events", new Mission_SystemFailure.ContinueExecution( Relay_uScriptEnable_134 ) ) ) return;
         {
            Relay_In_96();
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_uScriptDisable_134()
   {
      // Disable path: only the counter increment and the breakpoint check happen; no node follows.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "5a4db2e0-949e-4f86-ba3b-41ca13485b0f", "Graph_Events", new Mission_SystemFailure.ContinueExecution( Relay_uScriptDisable_134 ) ) ) return;
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_uScriptDestroy_134()
   {
      // Destroy path: like disable, it ends after the checks with no further node.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "5a4db2e0-949e-4f86-ba3b-41ca13485b0f", "Graph_Events", new Mission_SystemFailure.ContinueExecution( Relay_uScriptDestroy_134 ) ) ) return;
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_135()
   {
      // All-engines efficiency action: copies the value and the cached controller into node 135's
      // inputs, then calls In.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "c1c4eeb5-d4bc-4a85-9caf-52fc0f808999", "Set_All_Engines_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_In_135 ) ) ) return;
         {
            // Example: Engines_SetAllEfficiencyValue 0.5 is passed as 0.5; no clamp is applied in
            // this class.
            logic_uScriptAct_SetAllEnginesEfficiency_efficiency_135 = (float) (Engines_SetAllEfficiencyValue);
            logic_uScriptAct_SetAllEnginesEfficiency_airplaneController_135 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_SetAllEnginesEfficiency_uScriptAct_SetAllEnginesEfficiency_135.In(logic_uScriptAct_SetAllEnginesEfficiency_efficiency_135
               , logic_uScriptAct_SetAllEnginesEfficiency_airplaneController_135
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set All Engines Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_136()
   {
      // Single-engine efficiency gate: Engines_SetIndexEfficiency true leads to Relay_In_139. It
      // runs last in Relay_In_104.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "4d610d2a-2f57-465a-98a0-058cf1952ba1", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_136 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_136 = (bool) (Engines_SetIndexEfficiency);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_136.In(logic_uScriptCon_CompareBoolEquality_A_136
               , logic_uScriptCon_CompareBoolEquality_B_136
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_136.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_In_139();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_139()
   {
      // Single-engine efficiency action: copies the index, the value and the cached controller
      // into node 139's inputs, then calls In.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "c3530ddc-0092-4041-88eb-794ef05c648b", "Set_Engine_Efficiency", new Mission_SystemFailure.ContinueExecution( Relay_In_139 ) ) ) return;
         {
            // Example: index 1 with value 0.25 sends engine 1 and 0.25 to the node. The index is
            // not bounds-checked in this class.
            logic_uScriptAct_SetEngineEfficiency_engineIndex_139 = (int) (Engines_SetEfficiencyIndex);
            logic_uScriptAct_SetEngineEfficiency_efficiency_139 = (float) (Engines_SetIndexEfficiencyValue);
            logic_uScriptAct_SetEngineEfficiency_airplaneController_139 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_SetEngineEfficiency_uScriptAct_SetEngineEfficiency_139.In(logic_uScriptAct_SetEngineEfficiency_engineIndex_139
               , logic_uScriptAct_SetEngineEfficiency_efficiency_139
               , logic_uScriptAct_SetEngineEfficiency_airplaneController_139
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Set Engine Efficiency.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_142()
   {
      // Nosewheel action: refreshes its controller input from the cache and calls the node's In.
      // Relay_In_281 is its only caller.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "cbb94b47-b632-4c69-baf6-31165f3299df", "Disable_Nosewheel_System", new Mission_SystemFailure.ContinueExecution( Relay_In_142 ) ) ) return;
         {
            logic_uScriptAct_DisableNosewheelSystem_airplaneController_142 = (AirplaneController) local_PlayerPlane_AirplaneController;
            //pass the values to the action
            logic_uScriptAct_DisableNosewheelSystem_uScriptAct_DisableNosewheelSystem_142.In(logic_uScriptAct_DisableNosewheelSystem_airplaneController_142
               );
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Disable Nosewheel System.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   //All calls being relayed through this node
   void Relay_In_281()
   {
      // Nosewheel gate: LandingGear_DisableNosewheelSystem true leads to Relay_In_142. It runs
      // last in Relay_In_116.
      if( relayCallCount++ < MaxRelayCallCount)
      {
      if ( CheckDebugBreak( "edd5c8dd-bb51-4452-a8c3-8f5267a235f8", "Compare_Bool_Equality", new Mission_SystemFailure.ContinueExecution( Relay_In_281 ) ) ) return;
         {
            logic_uScriptCon_CompareBoolEquality_A_281 = (bool) (LandingGear_DisableNosewheelSystem);
            //pass the values to the conditional
            logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_281.In(logic_uScriptCon_CompareBoolEquality_A_281
               , logic_uScriptCon_CompareBoolEquality_B_281
               );
            /* pull out the Relay_Comparison */
            
            bool test = false;
            if ( true == logic_uScriptCon_CompareBoolEquality_uScriptCon_CompareBoolEquality_281.EqualTo ) test = true;
            //branch the logic
            if ( test )
            {
               {
                  Relay_In_142();
               }
            }
            else
            {
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_SystemFailure.uscript at Compare Bool Equality.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
   
   /// <summary>
   /// Pushes every public switch and value, the eight received-name strings, the start name and the
   /// cached controller to the latest master component. It runs on normal Update frames and just
   /// before a breakpoint pauses, so the editor shows the values at the paused node.
   /// </summary>
   void UpdateEditorValues()
   {
      // Each value is sent twice: once under a readable graph-file key and once under a node id
      // key.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:Engines_DisableAll", Engines_DisableAll);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("06b3eb8e-670c-4b80-a8f6-759582e2761a", Engines_DisableAll);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:Engines_SetBrokenStatus", Engines_SetBrokenStatus);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("5ca1b88b-0658-41b7-9246-511d13144c3f", Engines_SetBrokenStatus);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:Engines_SetBrokenStatusIndex", Engines_SetBrokenStatusIndex);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("3dbd84cf-67da-4fbb-ad14-f2361d26429f", Engines_SetBrokenStatusIndex);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:Engines_SetAllEfficiency", Engines_SetAllEfficiency);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("1705e09e-2080-49eb-b076-a62cf22bc76c", Engines_SetAllEfficiency);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:Engines_SetAllEfficiencyValue", Engines_SetAllEfficiencyValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("9f328abf-3b01-4474-b189-697ef7a5b2ae", Engines_SetAllEfficiencyValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:WheelBrake_SetEfficiencyValue", WheelBrake_SetEfficiencyValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("9701bc9c-f2f9-4222-a5c7-95df497c8696", WheelBrake_SetEfficiencyValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:WheelBrake_SetEfficiency", WheelBrake_SetEfficiency);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("89d220e1-f5ab-41a7-8fba-1543b077c9d7", WheelBrake_SetEfficiency);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:WheelBrake_DisableAll", WheelBrake_DisableAll);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("3ac16e70-79a1-439a-95c9-973fad13c93d", WheelBrake_DisableAll);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:Flaps_DisableSystem", Flaps_DisableSystem);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("584b2879-1247-471c-a450-2d04655da421", Flaps_DisableSystem);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:LandingGear_DisableToggleGear", LandingGear_DisableToggleGear);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("8c33dbc7-44fa-4b6f-afde-df9b680695ad", LandingGear_DisableToggleGear);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:LandingGear_DisableGearUp", LandingGear_DisableGearUp);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("1b5f495a-2bea-4ee1-b63d-e0ae6e2a9053", LandingGear_DisableGearUp);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:LandingGear_DisableGearDown", LandingGear_DisableGearDown);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("518eb007-4a78-44af-973b-bc52270b2b4d", LandingGear_DisableGearDown);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:ControlSurfaces_DisableLeftRoll", ControlSurfaces_DisableLeftRoll);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("8455bac4-cabd-493b-b3a5-d463ee4534a2", ControlSurfaces_DisableLeftRoll);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:ControlSurfaces_DisableRightRoll", ControlSurfaces_DisableRightRoll);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("c5f35c07-c446-4640-b92f-b821d674973d", ControlSurfaces_DisableRightRoll);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:ControlSurfaces_DisableLeftPitch", ControlSurfaces_DisableLeftPitch);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("76e126a3-f77f-40f5-b161-41261e7ff534", ControlSurfaces_DisableLeftPitch);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:ControlSurfaces_DisableRightPitch", ControlSurfaces_DisableRightPitch);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("b051731c-d2b9-4572-bac9-9371f151f16d", ControlSurfaces_DisableRightPitch);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:ControlSurfaces_DisableYaw", ControlSurfaces_DisableYaw);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("62004d90-bf3c-433c-b336-41bf20b65d9d", ControlSurfaces_DisableYaw);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:ControlSurfaces_SetLeftRollDeflectionEfficiency", ControlSurfaces_SetLeftRollDeflectionEfficiency);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("4550513f-d0fa-4135-ada6-de6ddc2e3f56", ControlSurfaces_SetLeftRollDeflectionEfficiency);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:ControlSurfaces_SetYawDeflectionEfficiency", ControlSurfaces_SetYawDeflectionEfficiency);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("6162f5c4-8371-4eab-bcee-e3d928d2c26e", ControlSurfaces_SetYawDeflectionEfficiency);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:ControlSurfaces_SetRightPitchDeflectionEfficiency", ControlSurfaces_SetRightPitchDeflectionEfficiency);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("e88580c8-886f-45e9-a83f-721c632e0c33", ControlSurfaces_SetRightPitchDeflectionEfficiency);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:ControlSurfaces_SetLeftPitchDeflectionEfficiency", ControlSurfaces_SetLeftPitchDeflectionEfficiency);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("d0544b86-a428-4813-8ded-901b8572c120", ControlSurfaces_SetLeftPitchDeflectionEfficiency);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:ControlSurfaces_SetRightRollDeflectionEfficiency", ControlSurfaces_SetRightRollDeflectionEfficiency);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("49ab3415-85e8-4fad-81b6-28f74b11bede", ControlSurfaces_SetRightRollDeflectionEfficiency);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:ControlSurfaces_SetYawDeflectionEfficiencyValue", ControlSurfaces_SetYawDeflectionEfficiencyValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("35cde469-adbc-472b-89cc-aa777c829e77", ControlSurfaces_SetYawDeflectionEfficiencyValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:ControlSurfaces_SetRightPitchDeflectionEfficiencyValue", ControlSurfaces_SetRightPitchDeflectionEfficiencyValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("fbc6df42-dea0-45f4-b0d9-46867f1436f6", ControlSurfaces_SetRightPitchDeflectionEfficiencyValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:ControlSurfaces_SetLeftPitchDeflectionEfficiencyValue", ControlSurfaces_SetLeftPitchDeflectionEfficiencyValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("61ab7dfc-7a0c-41e0-beec-a1b5a266d29e", ControlSurfaces_SetLeftPitchDeflectionEfficiencyValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:ControlSurfaces_SetRightRollDeflectionEfficiencyValue", ControlSurfaces_SetRightRollDeflectionEfficiencyValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("4d5ec58f-a393-4eb2-94de-a0ac21082726", ControlSurfaces_SetRightRollDeflectionEfficiencyValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:ControlSurfaces_SetLeftRollDeflectionEfficiencyValue", ControlSurfaces_SetLeftRollDeflectionEfficiencyValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("db258699-3f6b-4f8e-839c-ad030b028180", ControlSurfaces_SetLeftRollDeflectionEfficiencyValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:TailRudder_SetWingTipAngle", TailRudder_SetWingTipAngle);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("fb6c42f4-70f6-4ed7-aeed-17ecb5812211", TailRudder_SetWingTipAngle);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:TailRudder_SetWingTipAngleValue", TailRudder_SetWingTipAngleValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("61b3cb9d-867a-4680-ba5a-48185867eabc", TailRudder_SetWingTipAngleValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:Display_SetAnalogMode", Display_SetAnalogMode);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("73f07032-4611-4fa8-b6bb-23393a8f86b2", Display_SetAnalogMode);
      // The received-name strings are included so the editor shows what each listener last
      // compared.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:98", local_98_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("18b44154-52e0-4e24-a6ae-18e8d90a3a31", local_98_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:105", local_105_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("370a2b05-0e08-444c-95a6-ef2df64e58f2", local_105_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:109", local_109_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("b1cc90a5-042d-4c29-bc3a-09c22d5ef6b2", local_109_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:113", local_113_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("e5d733d5-9fde-4495-bcb8-e743ede9490a", local_113_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:117", local_117_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("01a83665-6c94-4fe1-bc85-7fb482cf81df", local_117_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:121", local_121_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("8c26cf05-4c1c-4aeb-a5a9-6597797e748a", local_121_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:125", local_125_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("d713e69e-6548-4c19-9e81-d4f1cd9b2149", local_125_System_String);
      // The start name is pushed too, although nothing in this class changes it after
      // initialization.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:START", local_START_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("0f633ccc-6a6a-4b23-bebd-3de1448e7cf2", local_START_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:129", local_129_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("5e7c6a84-c04c-457c-809f-37802151ce20", local_129_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:Engines_BrokeAll", Engines_BrokeAll);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("10b270e4-92c5-431c-b909-778e1d38626d", Engines_BrokeAll);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:Engines_SetIndexEfficiency", Engines_SetIndexEfficiency);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("de7ad20d-6c67-4d67-8eec-ff1e89bcc05f", Engines_SetIndexEfficiency);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:Engines_SetIndexEfficiencyValue", Engines_SetIndexEfficiencyValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("717c0963-4a7d-4ef9-90b6-196fe047b606", Engines_SetIndexEfficiencyValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:Engines_SetEfficiencyIndex", Engines_SetEfficiencyIndex);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("bedb68ba-8857-499a-8e76-2b968e01a4f0", Engines_SetEfficiencyIndex);
      // Pushing the cached controller shows whether Relay_In_10 has stored one yet.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:PlayerPlane", local_PlayerPlane_AirplaneController);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("e0bc4575-c506-42a5-a1ad-acc7fabbb591", local_PlayerPlane_AirplaneController);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("Mission_SystemFailure.uscript:LandingGear_DisableNosewheelSystem", LandingGear_DisableNosewheelSystem);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue ("3582b3f4-0dad-4e31-9a09-7d20c44f54cc", LandingGear_DisableNosewheelSystem);
   }
   
   //this function is used by the debugger to determine if this script has the breakpoint in question
   bool CheckDebugBreak(string guid, string name, Mission_SystemFailure.ContinueExecution method)
   {
      //if this node was called after we've already broken on a breakpoint, notify the debugger
      if( m_Breakpoint )
      {
         // Once any node has paused, each further node checked in the same chain reports a break
         // here without storing a continuation. Sibling relays called after the pause therefore
         // return, and Update re-runs only the first paused relay.
         return true;
      }
      
      //check to see if we hit a breakpoint and notify the debugger if so
      if ( uScript_MasterComponent.FindBreakpoint( guid ) )
      {
         //if this has already been hit once then just unhit it
         if ( uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid )
         {
            // Second arrival at the same breakpoint, which is the resumed call from Update: the
            // mark is cleared and the method falls through to return false, so the node runs.
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            // First arrival: records this node as the current breakpoint, pushes editor values so
            // the paused state is visible, and logs the node name and time.
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            
            //execute outstanding editor changes
            UpdateEditorValues();
            
            //write the output to the console
            UnityEngine.Debug.Log("uScript BREAK Node:" + name + " ((Time: " + UnityEngine.Time.time + "" );
            // Pauses the Unity editor; execution continues only once Update runs again after the
            // pause.
            UnityEngine.Debug.Break();
            
            //Debugger is calling this method again after the continue is hit
            m_ContinueExecution = new ContinueExecution( method );
            // Stores the relay to re-enter and sets the flag. Update clears both and calls the
            // relay again, which then reaches the second-arrival branch above.
            m_Breakpoint = true;
            
            // True tells the calling relay to return without doing its work.
            return true;
         }
      }
      
      // Either no breakpoint is set at this node or this is the resumed pass, so the relay
      // proceeds.
      return false;
   }
}
