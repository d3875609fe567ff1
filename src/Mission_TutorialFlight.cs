/*
 * Holds the state of a guided flight-training graph that derives from uScriptLogic: references to
 * scene objects, the player's airplane and controller, and one set of tuning values per step.
 * Fields that share a numeric suffix belong to the same step. For example, targetAltitude,
 * altitudeInaccuracy and stabilizationTime ending in _74 together configure one altitude wait.
 * Public fields are serialized with the class, so each scene can set them. Private fields keep the
 * fixed defaults written here, and those that hold a controller or object start null.
 */
using System;
using UnityEngine;

[FriendlyName("Untitled", "")]
[NodePath("Graphs")]

[System.Serializable]
public partial class Mission_TutorialFlight : uScriptLogic
{
    private UnityEngine.GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    private bool m_RegisteredForEvents = false;
    private ContinueExecution m_ContinueExecution;
    private bool m_Breakpoint = false;
    /// <summary>
    /// A fixed cap of 1000 paired with relayCallCount, which starts at zero.
    /// </summary>
    private const int MaxRelayCallCount = 1000;
    private int relayCallCount = 0;

    // Public variables

    public UnityEngine.GameObject AltitudeObject;
    /// <summary>
    /// Each public object reference is followed by a private field of the same type with the suffix
    /// _previous.
    /// </summary>
    private UnityEngine.GameObject AltitudeObject_previous;
    /// <summary>
    /// Set per scene, unlike the camera wait at suffix 39 and the camera check at suffix 191, which
    /// both default to COCKPIT_INSIDE no matter what this field holds.
    /// </summary>
    public AircraftCamera.CameraTypes CameraTypeToSet;
    public UnityEngine.GameObject FirstCheckPointTrigger;
    private UnityEngine.GameObject FirstCheckPointTrigger_previous;
    public UnityEngine.GameObject HeadingObject;
    private UnityEngine.GameObject HeadingObject_previous;
    /// <summary>
    /// Both player-plane locals start null, so any step that reads them before they are assigned
    /// gets no airplane.
    /// </summary>
    private AirplaneController local_PlayerAirplaneController_AirplaneController = (AirplaneController)null;
    private UnityEngine.GameObject local_PlayerPlaneGameObject_UnityEngine_GameObject = (UnityEngine.GameObject)null;
    private UnityEngine.GameObject local_PlayerPlaneGameObject_UnityEngine_GameObject_previous;
    public UnityEngine.GameObject ObjectToEnableAfterCameraChange;
    private UnityEngine.GameObject ObjectToEnableAfterCameraChange_previous;
    public UnityEngine.GameObject SecondCheckPointTrigger;
    private UnityEngine.GameObject SecondCheckPointTrigger_previous;
    public UnityEngine.GameObject WayPointsCollection;
    private UnityEngine.GameObject WayPointsCollection_previous;

    // Private member variables
    private AirplaneController logic_uScriptAct_GetPlayerAirplane_airplaneController_2 = (AirplaneController)null;
    /// <summary>
    /// The outputs of the player-airplane lookup at suffix 2 also start null until the lookup fills
    /// them.
    /// </summary>
    private UnityEngine.GameObject logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_2 = (UnityEngine.GameObject)null;
    /// <summary>
    /// Every wait and check step has its own controller field, and each one starts null.
    /// </summary>
    private AirplaneController logic_uScriptAct_WaitForAirplaneRPM_airplaneController_7 = null;
    private AirplaneController logic_uScriptAct_WaitForRelativePlaneHeight_airplaneController_14 = null;
    /// <summary>
    /// Target 0 with a margin of 25, so this relative-height wait is tuned around zero height
    /// difference.
    /// </summary>
    private float logic_uScriptAct_WaitForRelativePlaneHeight_targetRelativeHeight_14 = (float)0.0;
    private float logic_uScriptAct_WaitForRelativePlaneHeight_heightInaccuracy_14 = (float)25.0;
    private UnityEngine.GameObject logic_uScriptAct_WaitForStartInteraction_actor_25 = null;
    private UnityEngine.GameObject logic_uScriptAct_WaitForStartInteraction_trigger_25 = null;
    /// <summary>
    /// The start-interaction steps at suffixes 25 and 141 both use an overlap sphere range of 200.
    /// </summary>
    private float logic_uScriptAct_WaitForStartInteraction_overlapSphereRange_25 = (float)200;
    private UnityEngine.GameObject logic_uScriptAct_SendSignal_objectToSignal_31 = (UnityEngine.GameObject)null;
    private UnityEngine.GameObject logic_uScriptAct_SendSignal_objectToSignal_34 = (UnityEngine.GameObject)null;
    private AirplaneController logic_uScriptAct_WaitForAirplaneCameraType_airplaneController_39 = null;
    private AircraftCamera.CameraTypes logic_uScriptAct_WaitForAirplaneCameraType_cameraType_39 = AircraftCamera.CameraTypes.COCKPIT_INSIDE;
    private UnityEngine.GameObject logic_uScriptAct_SendSignal_objectToSignal_52 = (UnityEngine.GameObject)null;
    /// <summary>
    /// The WaitTime delays are 0.5, 0.1, 1, 1, 0.5, 2 and 1 seconds. Every useUnscaledDeltaTime
    /// flag is false, so each delay is set to follow scaled game time rather than unscaled time.
    /// </summary>
    private float logic_uScriptAct_WaitTime_delay_54 = (float)0.5f;
    private bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_54 = (bool)false;
    private float logic_uScriptAct_WaitTime_delay_56 = (float)0.1f;
    private bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_56 = (bool)false;
    private float logic_uScriptAct_WaitTime_delay_59 = (float)1f;
    private bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_59 = (bool)false;
    private float logic_uScriptAct_WaitTime_delay_61 = (float)1f;
    private bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_61 = (bool)false;
    private float logic_uScriptAct_WaitTime_delay_63 = (float)0.5f;
    private bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_63 = (bool)false;
    private AirplaneController logic_uScriptAct_WaitForAirplaneAltitude_airplaneController_74 = null;
    /// <summary>
    /// The climb step targets 1500 with a tolerance of 250 and needs 1 second of stabilization.
    /// </summary>
    private float logic_uScriptAct_WaitForAirplaneAltitude_targetAltitude_74 = (float)1500;
    private float logic_uScriptAct_WaitForAirplaneAltitude_altitudeInaccuracy_74 = (float)250;
    private float logic_uScriptAct_WaitForAirplaneAltitude_stabilizationTime_74 = (float)1;
    private AirplaneController logic_uScriptAct_WaitForAirplaneHeading_airplaneController_75 = null;
    /// <summary>
    /// The heading step targets 295 with a tolerance of 15 and needs 1 second of stabilization.
    /// </summary>
    private float logic_uScriptAct_WaitForAirplaneHeading_targetHeading_75 = (float)295;
    private float logic_uScriptAct_WaitForAirplaneHeading_headingInaccuracy_75 = (float)15;
    private float logic_uScriptAct_WaitForAirplaneHeading_stabilizationTime_75 = (float)1;
    private AirplaneController logic_uScriptAct_WaitForAirplaneSpeed_airplaneController_76 = null;
    /// <summary>
    /// The speed step targets 200 with a tolerance of 10 and needs 1 second of stabilization.
    /// </summary>
    private float logic_uScriptAct_WaitForAirplaneSpeed_targetSpeed_76 = (float)200;
    private float logic_uScriptAct_WaitForAirplaneSpeed_speedInaccuracy_76 = (float)10;
    private float logic_uScriptAct_WaitForAirplaneSpeed_stabilizationTime_76 = (float)1;
    /// <summary>
    /// At 2 seconds, this is the longest of the fixed delays.
    /// </summary>
    private float logic_uScriptAct_WaitTime_delay_90 = (float)2f;
    private bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_90 = (bool)false;
    private UnityEngine.GameObject logic_uScriptAct_SendSignal_objectToSignal_91 = (UnityEngine.GameObject)null;
    /// <summary>
    /// Only the step at suffix 105 sets an element type, THRUST_BAR. The attach flags at suffixes 105
    /// through 108 and 150 are all true.
    /// </summary>
    private HUDTutorialElementsView.Elements logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_105 = HUDTutorialElementsView.Elements.THRUST_BAR;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_105 = (bool)true;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_106 = (bool)true;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_107 = (bool)true;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_108 = (bool)true;
    /// <summary>
    /// The success medal popups fall into two groups: those at suffixes 113, 116, 121, 126 and 158
    /// have a display time of 0, while those at 127, 129 and 131 use 0.75.
    /// </summary>
    private float logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_113 = (float)0f;
    private float logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_116 = (float)0f;
    private float logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_121 = (float)0f;
    private float logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_126 = (float)0f;
    private float logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_127 = (float)0.75f;
    /// <summary>
    /// No tutorial popup step uses the grayed mentor popup, because all six flags, from 128 to 135,
    /// are false.
    /// </summary>
    private bool logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_128 = (bool)false;
    private float logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_129 = (float)0.75f;
    private bool logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_130 = (bool)false;
    private float logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_131 = (float)0.75f;
    private bool logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_132 = (bool)false;
    private bool logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_133 = (bool)false;
    private bool logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_134 = (bool)false;
    private bool logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_135 = (bool)false;
    private UnityEngine.GameObject logic_uScriptAct_WaitForStartInteraction_actor_141 = null;
    private UnityEngine.GameObject logic_uScriptAct_WaitForStartInteraction_trigger_141 = null;
    private float logic_uScriptAct_WaitForStartInteraction_overlapSphereRange_141 = (float)200;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_150 = (bool)true;
    private AirplaneController logic_uScriptAct_WaitForLandingGearState_airplaneController_156 = null;
    private float logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_158 = (float)0f;
    private float logic_uScriptAct_WaitTime_delay_161 = (float)1f;
    private bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_161 = (bool)false;
    /// <summary>
    /// All four toggle steps, at suffixes 164, 169, 172 and 177, set IgnoreChildren to true.
    /// </summary>
    private bool logic_uScriptAct_Toggle_IgnoreChildren_164 = (bool)true;
    private bool logic_uScriptAct_Toggle_IgnoreChildren_169 = (bool)true;
    private bool logic_uScriptAct_Toggle_IgnoreChildren_172 = (bool)true;
    private bool logic_uScriptAct_Toggle_IgnoreChildren_177 = (bool)true;
    /// <summary>
    /// The landing gear check has only a controller field and no tuning value.
    /// </summary>
    private AirplaneController logic_uScriptAct_CheckAirplaneLandingGearState_airplaneController_184 = null;
    private AirplaneController logic_uScriptAct_WaitForAirplaneThrust_airplaneController_187 = null;
    /// <summary>
    /// Min and max thrust are both 1, so the allowed thrust range collapses to the single value 1.
    /// </summary>
    private float logic_uScriptAct_WaitForAirplaneThrust_minThrustValue_187 = (float)1;
    private float logic_uScriptAct_WaitForAirplaneThrust_maxThrustValue_187 = (float)1;
    private AirplaneController logic_uScriptAct_CheckAirplaneCameraState_airplaneController_191 = null;
    /// <summary>
    /// Starts at COCKPIT_INSIDE, the same default as the camera wait at suffix 39.
    /// </summary>
    private AircraftCamera.CameraTypes logic_uScriptAct_CheckAirplaneCameraState_cameraType_191 = AircraftCamera.CameraTypes.COCKPIT_INSIDE;
    /// <summary>
    /// The analytics step is preset to the TakeOffDone action type.
    /// </summary>
    private uScriptAct_TakeOffGoogleAnalysis.ActionTypes logic_uScriptAct_TakeOffGoogleAnalysis_ActionType_196 = uScriptAct_TakeOffGoogleAnalysis.ActionTypes.TakeOffDone;

    //External Variables
    private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_29 = default(UnityEngine.GameObject);
    private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_37 = default(UnityEngine.GameObject);
    private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_51 = default(UnityEngine.GameObject);
    private UnityEngine.GameObject event_UnityEngine_GameObject_Instance_67 = default(UnityEngine.GameObject);
}
