/*
 * Holds the whole state of the flight-tutorial mission graph. The public fields are
 * designer-tunable: popup keys, flight targets with their inaccuracies and stabilization times,
 * thrust limits and timing values. The private fields hold part-name strings and, for every graph
 * node, one instance plus fields for that node's inputs and outputs. Field initializers create all
 * of these, and C# runs them before the empty constructor body, so a new Mission_TutorialFlight
 * already owns every node. Each node has its own socket fields, so two nodes of the same type
 * never share inputs or outputs.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;

public partial class Mission_TutorialFlight : uScriptLogic
{
    /// <summary>
    /// The public tuning fields run from here to GreenTickDisplayTime, and the private node state
    /// follows. Every initializer in this class only sets the starting value of a new instance. The
    /// constructor adds nothing on top of these values, so the defaults shown here are what a
    /// freshly built object holds.
    /// </summary>
    public bool UseUnscaledDeltaTime = true;
    /// <summary>
    /// MultilineAttribute(3) makes Unity's Inspector edit the next string in a text box three lines
    /// tall. It changes only how the field is edited, not what is stored, so each key below is
    /// still a single string value.
    /// </summary>
    [MultilineAttribute(3)]
    public string StartTutorial_WelcomePopupKey = "START_TUTORIAL_POPUP_1";
    /// <summary>
    /// The two start-tutorial keys share the START_TUTORIAL_POPUP_ prefix and differ only in the
    /// trailing number, 1 for the welcome field and 2 for the start-guide field. Keep each number
    /// with the field whose name matches its role.
    /// </summary>
    [MultilineAttribute(3)]
    public string StartTutorial_StartGuidePopupKey = "START_TUTORIAL_POPUP_2";
    /// <summary>
    /// The take-off popup defaults use the TAKE_OFF_ spelling with an underscore. The last-message
    /// key two fields below uses TAKEOFF_ without one, so a text search for a single spelling finds
    /// only part of this section's keys.
    /// </summary>
    [MultilineAttribute(3)]
    public string TakeOff_FirstHintPopupKey = "TAKE_OFF_POPUP_1";
    [MultilineAttribute(3)]
    public string TakeOff_SecondHintPopupKey = "TAKE_OFF_POPUP_2";
    /// <summary>
    /// This default is TAKEOFF_LAST_MESSAGE_1. Unlike the TAKE_OFF_POPUP_ keys above, it has no
    /// underscore inside TAKEOFF.
    /// </summary>
    [MultilineAttribute(3)]
    public string TakeOff_VirtualJoyLastMessageKey = "TAKEOFF_LAST_MESSAGE_1";
    /// <summary>
    /// The thrust section has exactly one popup key and one last-message key, both numbered 1. Only
    /// one entry of each kind is named here for this step.
    /// </summary>
    [MultilineAttribute(3)]
    public string Thrust_SetFullPowerPopupKey = "THRUST_POPUP_1";
    
    [MultilineAttribute(3)]
    public string Thrust_SetFullPowerLastMessageKey = "THRUST_LAST_MESSAGE_1";
    
    /// <summary>
    /// The three autopilot hint keys take AUTOPILOT_POPUP_1 to 3. The speed, altitude and heading
    /// keys further down continue the same series as 4, 5 and 6, so all six autopilot popups share
    /// one numbering and none repeats.
    /// </summary>
    [MultilineAttribute(3)]
    public string Autopilot_FirstHintPopupKey = "AUTOPILOT_POPUP_1";
    
    [MultilineAttribute(3)]
    public string Autopilot_SecondHintPopupKey = "AUTOPILOT_POPUP_2";
    
    [MultilineAttribute(3)]
    public string Autopilot_ThirdHintPopupKey = "AUTOPILOT_POPUP_3";
    
    /// <summary>
    /// AUTOPILOT_POPUP_4, 5 and 6 belong to the set-speed, set-altitude and set-heading fields in
    /// that order. That is the same order in which the target, inaccuracy and stabilization triples
    /// follow below.
    /// </summary>
    [MultilineAttribute(3)]
    public string Autopilot_SetSpeedPopupKey = "AUTOPILOT_POPUP_4";
    
    [MultilineAttribute(3)]
    public string Autopilot_SetAltitudePopupKey = "AUTOPILOT_POPUP_5";
    
    [MultilineAttribute(3)]
    public string Autopilot_SetHeadingPopupKey = "AUTOPILOT_POPUP_6";
    
    /// <summary>
    /// Speed, altitude and heading each get a group of four fields: target, inaccuracy,
    /// stabilization time and a last-message key. The last-message keys are numbered
    /// AUTOPILOT_LAST_MESSAGE_1, 2 and 3 in the same speed, altitude, heading order. Edit a group
    /// as a unit, because nothing in these declarations links one field to another.
    /// </summary>
    public float Autopilot_TargetSpeed = 100f;
    
    /// <summary>
    /// The default inaccuracy of 1 is 1% of the 100 speed target, while altitude's 100 is about
    /// 8.3% of 1200. Changing a target without its inaccuracy shifts that ratio. For example, a
    /// speed target of 200 with inaccuracy 1 becomes 0.5%.
    /// </summary>
    public float Autopilot_SpeedInaccuracy = 1f;
    
    /// <summary>
    /// The stabilization defaults are 3 here and 5 for both altitude and heading. Speed therefore
    /// has the shortest of the three, and all three are plain floats with no bounds set by their
    /// declarations.
    /// </summary>
    public float Autopilot_SpeedStabilizationTime = 3f;
    [MultilineAttribute(3)]
    public string Autopilot_SpeedLastMessageKey = "AUTOPILOT_LAST_MESSAGE_1";
    
    /// <summary>
    /// The altitude target of 1200 is twelve times its inaccuracy of 100. It is an absolute figure,
    /// unlike TakeOff_RelativeHeight, whose name marks it as relative.
    /// </summary>
    public float Autopilot_TargetAltitude = 1200f;
    
    /// <summary>
    /// This field has the same value, 100, as TakeOff_HeightInaccuracy. The two are separate
    /// fields, so changing one leaves the other at 100.
    /// </summary>
    public float Autopilot_AltitudeInaccuracy = 100f;
    
    public float Autopilot_AltitudeStabilizationTime = 5f;
    [MultilineAttribute(3)]
    public string Autopilot_AltitudeLastMessageKey = "AUTOPILOT_LAST_MESSAGE_2";
    
    /// <summary>
    /// The heading group repeats the speed pattern with an inaccuracy of 1. Its stabilization time
    /// of 5 matches altitude rather than speed.
    /// </summary>
    public float Autopilot_TargetHeading = 60f;
    
    public float Autopilot_HeadingInaccuracy = 1f;
    
    public float Autopilot_HeadingStabilizationTime = 5f;
    [MultilineAttribute(3)]
    public string Autopilot_HeadingLastMessageKey = "AUTOPILOT_LAST_MESSAGE_3";
    /// <summary>
    /// The control popup keys are CONTROL_POPUP_1 to 3 and the last message is
    /// CONTROL_LAST_MESSAGE_1. The third field's name, with its lower-case c in Reachcheck, is the
    /// identifier that must be used when referring to it.
    /// </summary>
    [MultilineAttribute(3)]
    public string Control_FirstHintPopupKey = "CONTROL_POPUP_1";
    
    [MultilineAttribute(3)]
    public string Control_SecondHintPopupKey = "CONTROL_POPUP_2";
    
    [MultilineAttribute(3)]
    public string Control_AfterReachcheckPointPopupKey = "CONTROL_POPUP_3";
    
    [MultilineAttribute(3)]
    public string Control_CheckpointLastMessageKey = "CONTROL_LAST_MESSAGE_1";
    /// <summary>
    /// The camera popup defaults are CHANGE_CAMERA_1 to 3. They lack the POPUP_ part that every
    /// other section's popup keys carry, and the last-message key uses CAMERA_ rather than
    /// CHANGE_CAMERA_.
    /// </summary>
    [MultilineAttribute(3)]
    public string Camera_FirstHintPopupKey = "CHANGE_CAMERA_1";
    
    [MultilineAttribute(3)]
    public string Camera_SecondHintPopupKey = "CHANGE_CAMERA_2";
    
    [MultilineAttribute(3)]
    public string Camera_ThirdHintPopupKey = "CHANGE_CAMERA_3";
    
    [MultilineAttribute(3)]
    public string Camera_ChangeLastMessageKey = "CAMERA_LAST_MESSAGE_1";
    /// <summary>
    /// The gear-up popup keys spell GEAR_UP_ with an underscore. The last-message key below spells
    /// GEARUP_ without one, the same split seen in the take-off keys.
    /// </summary>
    [MultilineAttribute(3)]
    public string GearUp_FirstHintPopupKey = "GEAR_UP_POPUP_1";
    
    [MultilineAttribute(3)]
    public string GearUp_SecondHintPopupKey = "GEAR_UP_POPUP_2";
    
    [MultilineAttribute(3)]
    public string GearUp_LandingGearLastMessageKey = "GEARUP_LAST_MESSAGE_1";
    /// <summary>
    /// The take-off height inaccuracy of 100 is two thirds of the relative height of 150. Both
    /// fields are independent floats placed after all the popup keys, not beside the take-off popup
    /// fields.
    /// </summary>
    public float TakeOff_HeightInaccuracy = 100f;
    
    public float TakeOff_RelativeHeight = 150f;
    
    public bool IgnoreChildrenOnObjectToggle = true;
    
    /// <summary>
    /// The thrust limits default to 0.8 and 1, a span of 0.2. Nothing in these declarations ties
    /// the two together, so keeping the minimum at or below the maximum is left to whoever edits
    /// them.
    /// </summary>
    public float MinimumThrustValue = 0.8f;
    
    public float MaximumThrustValue = 1f;
    
    /// <summary>
    /// The last two public floats default to 5 and 3. They are the only timing values here not
    /// grouped under a section prefix.
    /// </summary>
    public float DelayBetweenTutorialParts = 5f;
    
    public float GreenTickDisplayTime = 3f;
    
    /// <summary>
    /// These four working strings start as string.Empty. Their numeric suffixes, 28, 38, 49 and 65,
    /// sit close to the event-signal fields 29, 37, 51 and 67 at the end of the class, but no
    /// initializer connects them.
    /// </summary>
    private string local_28_System_String = string.Empty;
    private string local_38_System_String = string.Empty;
    private string local_49_System_String = string.Empty;
    private string local_65_System_String = string.Empty;
    /// <summary>
    /// These four constants share the MissionTutorialFlight_ prefix: three numbered parts and one
    /// success name. They are ordinary private fields, not const or readonly, so any member of this
    /// partial class may reassign them.
    /// </summary>
    private string local_PART_1_System_String = "MissionTutorialFlight_Part_1";
    private string local_PART_2_System_String = "MissionTutorialFlight_Part_2";
    private string local_PART_3_System_String = "MissionTutorialFlight_Part_3";
    private string local_SUCCESS_System_String = "MissionTutorialFlight_Success";
    
    /// <summary>
    /// From here on, each graph node is one private instance followed by its socket fields, all
    /// carrying the same numeric suffix. Match suffixes, not neighbouring lines, to find a node's
    /// inputs and outputs. The numbers have gaps (for example 3 is followed by 7), and some nodes,
    /// such as 141 and 198, sit far from others of their type.
    /// </summary>
    private uScriptAct_WaitForPlayerAirplane logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_1 = new uScriptAct_WaitForPlayerAirplane( );
    /// <summary>
    /// Every bool socket in this class starts true. Most wait nodes expose an Immediate flag, but
    /// WaitForRelativePlaneHeight 14 and the altitude, heading and speed waits 74 to 76 expose an
    /// Out flag instead, so the flag name varies between wait nodes.
    /// </summary>
    private bool logic_uScriptAct_WaitForPlayerAirplane_Immediate_1 = (bool)true;
    private uScriptAct_GetPlayerAirplane logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_2 = new uScriptAct_GetPlayerAirplane( );
    private bool logic_uScriptAct_GetPlayerAirplane_Out_2 = (bool)true;
    /// <summary>
    /// Graph-events node 3 has no socket fields of its own. Everything about it is held inside the
    /// instance created here.
    /// </summary>
    private uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_3 = new uScript_GraphEvents( );
    private uScriptAct_WaitForAirplaneRPM logic_uScriptAct_WaitForAirplaneRPM_uScriptAct_WaitForAirplaneRPM_7 = new uScriptAct_WaitForAirplaneRPM( );
    private bool logic_uScriptAct_WaitForAirplaneRPM_Immediate_7 = (bool)true;
    private uScriptAct_WaitForRelativePlaneHeight logic_uScriptAct_WaitForRelativePlaneHeight_uScriptAct_WaitForRelativePlaneHeight_14 = new uScriptAct_WaitForRelativePlaneHeight( );
    private bool logic_uScriptAct_WaitForRelativePlaneHeight_Out_14 = (bool)true;
    /// <summary>
    /// Start-interaction node 25 is one of two such nodes; the other is 141 further down. Each has
    /// its own instance and Immediate flag, so their states never overlap.
    /// </summary>
    private uScriptAct_WaitForStartInteraction logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_25 = new uScriptAct_WaitForStartInteraction( );
    private bool logic_uScriptAct_WaitForStartInteraction_Immediate_25 = (bool)true;
    /// <summary>
    /// The four compare nodes 30, 36, 50 and 66 each get empty A and B strings and two outputs,
    /// Same and Different. Because both outputs start true, reading them before a comparison has
    /// been evaluated gives true for both at once.
    /// </summary>
    private uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_30 = new uScriptCon_CompareString( );
    private string logic_uScriptCon_CompareString_A_30 = (string)string.Empty;
    private string logic_uScriptCon_CompareString_B_30 = (string)string.Empty;
    private bool logic_uScriptCon_CompareString_Same_30 = (bool)true;
    private bool logic_uScriptCon_CompareString_Different_30 = (bool)true;
    /// <summary>
    /// The send-signal nodes 31, 34, 52 and 91 each start with an empty signalName. Each holds its
    /// name in its own field, so setting one leaves the others empty.
    /// </summary>
    private uScriptAct_SendSignal logic_uScriptAct_SendSignal_uScriptAct_SendSignal_31 = new uScriptAct_SendSignal( );
    private string logic_uScriptAct_SendSignal_signalName_31 = (string)string.Empty;
    private bool logic_uScriptAct_SendSignal_Out_31 = (bool)true;
    private uScriptAct_SendSignal logic_uScriptAct_SendSignal_uScriptAct_SendSignal_34 = new uScriptAct_SendSignal( );
    private string logic_uScriptAct_SendSignal_signalName_34 = (string)string.Empty;
    private bool logic_uScriptAct_SendSignal_Out_34 = (bool)true;
    private uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_36 = new uScriptCon_CompareString( );
    private string logic_uScriptCon_CompareString_A_36 = (string)string.Empty;
    private string logic_uScriptCon_CompareString_B_36 = (string)string.Empty;
    private bool logic_uScriptCon_CompareString_Same_36 = (bool)true;
    private bool logic_uScriptCon_CompareString_Different_36 = (bool)true;
    /// <summary>
    /// Camera-type wait node 39 stands alone here. The camera check node 191, which has two
    /// outputs, is a different type declared later.
    /// </summary>
    private uScriptAct_WaitForAirplaneCameraType logic_uScriptAct_WaitForAirplaneCameraType_uScriptAct_WaitForAirplaneCameraType_39 = new uScriptAct_WaitForAirplaneCameraType( );
    private bool logic_uScriptAct_WaitForAirplaneCameraType_Immediate_39 = (bool)true;
    
    private uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_50 = new uScriptCon_CompareString( );
    private string logic_uScriptCon_CompareString_A_50 = (string)string.Empty;
    private string logic_uScriptCon_CompareString_B_50 = (string)string.Empty;
    private bool logic_uScriptCon_CompareString_Same_50 = (bool)true;
    private bool logic_uScriptCon_CompareString_Different_50 = (bool)true;
    private uScriptAct_SendSignal logic_uScriptAct_SendSignal_uScriptAct_SendSignal_52 = new uScriptAct_SendSignal( );
    private string logic_uScriptAct_SendSignal_signalName_52 = (string)string.Empty;
    private bool logic_uScriptAct_SendSignal_Out_52 = (bool)true;
    /// <summary>
    /// The seven wait-time nodes are 54, 56, 59, 61, 63, 90 and 161. Each is a separate instance
    /// with its own Immediate flag, and none has a duration field among these declarations.
    /// </summary>
    private uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_54 = new uScriptAct_WaitTime( );
    private bool logic_uScriptAct_WaitTime_Immediate_54 = (bool)true;
    private uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_56 = new uScriptAct_WaitTime( );
    private bool logic_uScriptAct_WaitTime_Immediate_56 = (bool)true;
    private uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_59 = new uScriptAct_WaitTime( );
    private bool logic_uScriptAct_WaitTime_Immediate_59 = (bool)true;
    private uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_61 = new uScriptAct_WaitTime( );
    private bool logic_uScriptAct_WaitTime_Immediate_61 = (bool)true;
    private uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_63 = new uScriptAct_WaitTime( );
    private bool logic_uScriptAct_WaitTime_Immediate_63 = (bool)true;
    private uScriptCon_CompareString logic_uScriptCon_CompareString_uScriptCon_CompareString_66 = new uScriptCon_CompareString( );
    private string logic_uScriptCon_CompareString_A_66 = (string)string.Empty;
    private string logic_uScriptCon_CompareString_B_66 = (string)string.Empty;
    private bool logic_uScriptCon_CompareString_Same_66 = (bool)true;
    private bool logic_uScriptCon_CompareString_Different_66 = (bool)true;
    

    /// <summary>
    /// These three wait nodes are declared in the order altitude 74, heading 75, speed 76. That
    /// differs from the speed, altitude, heading order of the public targets, so pair them by type
    /// name rather than by position.
    /// </summary>
    private uScriptAct_WaitForAirplaneAltitude logic_uScriptAct_WaitForAirplaneAltitude_uScriptAct_WaitForAirplaneAltitude_74 = new uScriptAct_WaitForAirplaneAltitude( );
    private bool logic_uScriptAct_WaitForAirplaneAltitude_Out_74 = (bool)true;
    private uScriptAct_WaitForAirplaneHeading logic_uScriptAct_WaitForAirplaneHeading_uScriptAct_WaitForAirplaneHeading_75 = new uScriptAct_WaitForAirplaneHeading( );
    private bool logic_uScriptAct_WaitForAirplaneHeading_Out_75 = (bool)true;
    private uScriptAct_WaitForAirplaneSpeed logic_uScriptAct_WaitForAirplaneSpeed_uScriptAct_WaitForAirplaneSpeed_76 = new uScriptAct_WaitForAirplaneSpeed( );
    private bool logic_uScriptAct_WaitForAirplaneSpeed_Out_76 = (bool)true;
    private uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_90 = new uScriptAct_WaitTime( );
    private bool logic_uScriptAct_WaitTime_Immediate_90 = (bool)true;
    private uScriptAct_SendSignal logic_uScriptAct_SendSignal_uScriptAct_SendSignal_91 = new uScriptAct_SendSignal( );
    private string logic_uScriptAct_SendSignal_signalName_91 = (string)string.Empty;
    private bool logic_uScriptAct_SendSignal_Out_91 = (bool)true;
    /// <summary>
    /// HideTimeSpeedUpButton node 97 has only its Out flag.
    /// </summary>
    private uScriptAct_HideTimeSpeedUpButton logic_uScriptAct_HideTimeSpeedUpButton_uScriptAct_HideTimeSpeedUpButton_97 = new uScriptAct_HideTimeSpeedUpButton( );
    private bool logic_uScriptAct_HideTimeSpeedUpButton_Out_97 = (bool)true;
    /// <summary>
    /// Attach node 105 is the only attach node with no elementsType field. Nodes 106 onward each
    /// fix their element in an initializer.
    /// </summary>
    private uScriptAct_AttachScalingGUICollectionToLastPopup logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_105 = new uScriptAct_AttachScalingGUICollectionToLastPopup( );
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_Out_105 = (bool)true;
    private uScriptAct_AttachScalingGUICollectionToLastPopup logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_106 = new uScriptAct_AttachScalingGUICollectionToLastPopup( );
    /// <summary>
    /// Attach nodes 106, 107 and 108 each set one element: VIRTUAL_JOY, YAW_CONTROLLER and
    /// CAMERA_BUTTON. Unlike 109 to 111, they have no attachStopScalingElementsToLastPopup field.
    /// </summary>
    private HUDTutorialElementsView.Elements logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_106 = HUDTutorialElementsView.Elements.VIRTUAL_JOY;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_Out_106 = (bool)true;
    private uScriptAct_AttachScalingGUICollectionToLastPopup logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_107 = new uScriptAct_AttachScalingGUICollectionToLastPopup( );
    private HUDTutorialElementsView.Elements logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_107 = HUDTutorialElementsView.Elements.YAW_CONTROLLER;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_Out_107 = (bool)true;
    private uScriptAct_AttachScalingGUICollectionToLastPopup logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_108 = new uScriptAct_AttachScalingGUICollectionToLastPopup( );
    private HUDTutorialElementsView.Elements logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_108 = HUDTutorialElementsView.Elements.CAMERA_BUTTON;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_Out_108 = (bool)true;
    private uScriptAct_AttachScalingGUICollectionToLastPopup logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_109 = new uScriptAct_AttachScalingGUICollectionToLastPopup( );
    private HUDTutorialElementsView.Elements logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_109 = HUDTutorialElementsView.Elements.AUTOPILOT_SPEED;
    /// <summary>
    /// Attach nodes 109, 110 and 111 cover AUTOPILOT_SPEED, AUTOPILOT_ALTITUDE and
    /// AUTOPILOT_HEADING, and each sets attachStopScalingElementsToLastPopup to true.
    /// </summary>
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_109 = (bool)true;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_Out_109 = (bool)true;
    private uScriptAct_AttachScalingGUICollectionToLastPopup logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_110 = new uScriptAct_AttachScalingGUICollectionToLastPopup( );
    private HUDTutorialElementsView.Elements logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_110 = HUDTutorialElementsView.Elements.AUTOPILOT_ALTITUDE;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_110 = (bool)true;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_Out_110 = (bool)true;
    private uScriptAct_AttachScalingGUICollectionToLastPopup logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_111 = new uScriptAct_AttachScalingGUICollectionToLastPopup( );
    private HUDTutorialElementsView.Elements logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_111 = HUDTutorialElementsView.Elements.AUTOPILOT_HEADING;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_111 = (bool)true;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_Out_111 = (bool)true;
    /// <summary>
    /// Each popup-information node starts with an empty message key and short-message key. Its two
    /// value arrays are zero-length arrays, not null, so reading their Length gives 0 rather than
    /// throwing.
    /// </summary>
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_112 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_112 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_112 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_112 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_112 = new System.String[] {};
    /// <summary>
    /// useGrayedMentorPopup is declared true for popup nodes 112 to 125 and for 151 and 155. Nodes
    /// 128, 130, 132, 133, 134 and 135 have no such field at all.
    /// </summary>
    private System.Boolean logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_112 = (System.Boolean)true;
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_112 = (bool)true;
    /// <summary>
    /// The success-medal nodes are 113, 116, 121, 126, 127, 129, 131 and 158, eight in all. Each
    /// carries only an Out flag, so they differ only by identity.
    /// </summary>
    private uScriptAct_ShowSuccessMedalPopUp logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_113 = new uScriptAct_ShowSuccessMedalPopUp( );
    private bool logic_uScriptAct_ShowSuccessMedalPopUp_Out_113 = (bool)true;
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_114 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_114 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_114 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_114 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_114 = new System.String[] {};
    private System.Boolean logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_114 = (System.Boolean)true;
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_114 = (bool)true;
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_115 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_115 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_115 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_115 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_115 = new System.String[] {};
    private System.Boolean logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_115 = (System.Boolean)true;
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_115 = (bool)true;
    private uScriptAct_ShowSuccessMedalPopUp logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_116 = new uScriptAct_ShowSuccessMedalPopUp( );
    private bool logic_uScriptAct_ShowSuccessMedalPopUp_Out_116 = (bool)true;
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_117 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_117 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_117 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_117 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_117 = new System.String[] {};
    private System.Boolean logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_117 = (System.Boolean)true;
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_117 = (bool)true;
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_118 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_118 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_118 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_118 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_118 = new System.String[] {};
    private System.Boolean logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_118 = (System.Boolean)true;
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_118 = (bool)true;
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_119 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_119 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_119 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_119 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_119 = new System.String[] {};
    private System.Boolean logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_119 = (System.Boolean)true;
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_119 = (bool)true;
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_120 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_120 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_120 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_120 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_120 = new System.String[] {};
    private System.Boolean logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_120 = (System.Boolean)true;
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_120 = (bool)true;
    private uScriptAct_ShowSuccessMedalPopUp logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_121 = new uScriptAct_ShowSuccessMedalPopUp( );
    private bool logic_uScriptAct_ShowSuccessMedalPopUp_Out_121 = (bool)true;
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_122 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_122 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_122 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_122 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_122 = new System.String[] {};
    private System.Boolean logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_122 = (System.Boolean)true;
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_122 = (bool)true;
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_123 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_123 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_123 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_123 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_123 = new System.String[] {};
    private System.Boolean logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_123 = (System.Boolean)true;
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_123 = (bool)true;
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_124 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_124 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_124 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_124 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_124 = new System.String[] {};
    private System.Boolean logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_124 = (System.Boolean)true;
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_124 = (bool)true;
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_125 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_125 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_125 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_125 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_125 = new System.String[] {};
    private System.Boolean logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_125 = (System.Boolean)true;
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_125 = (bool)true;
    private uScriptAct_ShowSuccessMedalPopUp logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_126 = new uScriptAct_ShowSuccessMedalPopUp( );
    private bool logic_uScriptAct_ShowSuccessMedalPopUp_Out_126 = (bool)true;
    private uScriptAct_ShowSuccessMedalPopUp logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_127 = new uScriptAct_ShowSuccessMedalPopUp( );
    private bool logic_uScriptAct_ShowSuccessMedalPopUp_Out_127 = (bool)true;
    /// <summary>
    /// Popup node 128 is the first of the group with no useGrayedMentorPopup field. Its declared
    /// inputs are just the two keys and the two value arrays.
    /// </summary>
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_128 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_128 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_128 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_128 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_128 = new System.String[] {};
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_128 = (bool)true;
    private uScriptAct_ShowSuccessMedalPopUp logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_129 = new uScriptAct_ShowSuccessMedalPopUp( );
    private bool logic_uScriptAct_ShowSuccessMedalPopUp_Out_129 = (bool)true;
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_130 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_130 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_130 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_130 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_130 = new System.String[] {};
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_130 = (bool)true;
    private uScriptAct_ShowSuccessMedalPopUp logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_131 = new uScriptAct_ShowSuccessMedalPopUp( );
    private bool logic_uScriptAct_ShowSuccessMedalPopUp_Out_131 = (bool)true;
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_132 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_132 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_132 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_132 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_132 = new System.String[] {};
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_132 = (bool)true;
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_133 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_133 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_133 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_133 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_133 = new System.String[] {};
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_133 = (bool)true;
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_134 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_134 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_134 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_134 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_134 = new System.String[] {};
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_134 = (bool)true;
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_135 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_135 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_135 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_135 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_135 = new System.String[] {};
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_135 = (bool)true;
    /// <summary>
    /// Attach nodes 136, 137 and 138 repeat the three autopilot elements in the order altitude,
    /// speed, heading, with attachStopScalingElementsToLastPopup true. They are separate instances
    /// from 109 to 111, so nothing set on one set is seen by the other.
    /// </summary>
    private uScriptAct_AttachScalingGUICollectionToLastPopup logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_136 = new uScriptAct_AttachScalingGUICollectionToLastPopup( );
    private HUDTutorialElementsView.Elements logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_136 = HUDTutorialElementsView.Elements.AUTOPILOT_ALTITUDE;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_136 = (bool)true;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_Out_136 = (bool)true;
    private uScriptAct_AttachScalingGUICollectionToLastPopup logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_137 = new uScriptAct_AttachScalingGUICollectionToLastPopup( );
    private HUDTutorialElementsView.Elements logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_137 = HUDTutorialElementsView.Elements.AUTOPILOT_SPEED;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_137 = (bool)true;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_Out_137 = (bool)true;
    private uScriptAct_AttachScalingGUICollectionToLastPopup logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_138 = new uScriptAct_AttachScalingGUICollectionToLastPopup( );
    private HUDTutorialElementsView.Elements logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_138 = HUDTutorialElementsView.Elements.AUTOPILOT_HEADING;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_138 = (bool)true;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_Out_138 = (bool)true;
    private uScriptAct_WaitForStartInteraction logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_141 = new uScriptAct_WaitForStartInteraction( );
    private bool logic_uScriptAct_WaitForStartInteraction_Immediate_141 = (bool)true;
    /// <summary>
    /// Node 148 has only an Out flag. Its type name is used here exactly as declared.
    /// </summary>
    private uScriptAct_ActivateIsCurrentMissionIsTutorialMissionFlag logic_uScriptAct_ActivateIsCurrentMissionIsTutorialMissionFlag_uScriptAct_ActivateIsCurrentMissionIsTutorialMissionFlag_148 = new uScriptAct_ActivateIsCurrentMissionIsTutorialMissionFlag( );
    private bool logic_uScriptAct_ActivateIsCurrentMissionIsTutorialMissionFlag_Out_148 = (bool)true;
    /// <summary>
    /// Attach node 150 sets GEAR_BUTTON and, like 106 to 108, has no
    /// attachStopScalingElementsToLastPopup field.
    /// </summary>
    private uScriptAct_AttachScalingGUICollectionToLastPopup logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_150 = new uScriptAct_AttachScalingGUICollectionToLastPopup( );
    private HUDTutorialElementsView.Elements logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_150 = HUDTutorialElementsView.Elements.GEAR_BUTTON;
    private bool logic_uScriptAct_AttachScalingGUICollectionToLastPopup_Out_150 = (bool)true;
    /// <summary>
    /// Popup nodes 151 and 155 are the last two popup instances. Both carry useGrayedMentorPopup
    /// set to true.
    /// </summary>
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_151 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_151 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_151 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_151 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_151 = new System.String[] {};
    private System.Boolean logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_151 = (System.Boolean)true;
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_151 = (bool)true;
    
    private uScriptAct_ShowTutorialPopupInformation logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_155 = new uScriptAct_ShowTutorialPopupInformation( );
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_155 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_155 = new System.String[] {};
    private System.String logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_155 = (System.String)string.Empty;
    private System.String[] logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_155 = new System.String[] {};
    private System.Boolean logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_155 = (System.Boolean)true;
    
    private bool logic_uScriptAct_ShowTutorialPopupInformation_Out_155 = (bool)true;
    /// <summary>
    /// Landing-gear wait node 156 uses an Immediate flag. It is a different type from the gear
    /// check node 184, which reports through two outputs.
    /// </summary>
    private uScriptAct_WaitForLandingGearState logic_uScriptAct_WaitForLandingGearState_uScriptAct_WaitForLandingGearState_156 = new uScriptAct_WaitForLandingGearState( );
    private bool logic_uScriptAct_WaitForLandingGearState_Immediate_156 = (bool)true;
    private uScriptAct_ShowSuccessMedalPopUp logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_158 = new uScriptAct_ShowSuccessMedalPopUp( );
    private bool logic_uScriptAct_ShowSuccessMedalPopUp_Out_158 = (bool)true;
    private uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_161 = new uScriptAct_WaitTime( );
    private bool logic_uScriptAct_WaitTime_Immediate_161 = (bool)true;
    /// <summary>
    /// Toggle nodes 164, 169, 172 and 177 each start with a zero-length GameObject array, not null.
    /// They share IgnoreChildrenOnObjectToggle with nothing in these initializers, since that
    /// public flag is declared on its own.
    /// </summary>
    private uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_164 = new uScriptAct_Toggle( );
    private UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_164 = new UnityEngine.GameObject[] {};
    private bool logic_uScriptAct_Toggle_Out_164 = (bool)true;
    private uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_169 = new uScriptAct_Toggle( );
    private UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_169 = new UnityEngine.GameObject[] {};
    private bool logic_uScriptAct_Toggle_Out_169 = (bool)true;
    private uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_172 = new uScriptAct_Toggle( );
    private UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_172 = new UnityEngine.GameObject[] {};
    private bool logic_uScriptAct_Toggle_Out_172 = (bool)true;
    
    private uScriptAct_Toggle logic_uScriptAct_Toggle_uScriptAct_Toggle_177 = new uScriptAct_Toggle( );
    private UnityEngine.GameObject[] logic_uScriptAct_Toggle_Target_177 = new UnityEngine.GameObject[] {};
    private bool logic_uScriptAct_Toggle_Out_177 = (bool)true;
    /// <summary>
    /// The five stop-scaling nodes 179 to 183 have no inputs, only Out flags.
    /// </summary>
    private uScriptAct_StopScalingGUICollection logic_uScriptAct_StopScalingGUICollection_uScriptAct_StopScalingGUICollection_179 = new uScriptAct_StopScalingGUICollection( );
    private bool logic_uScriptAct_StopScalingGUICollection_Out_179 = (bool)true;
    private uScriptAct_StopScalingGUICollection logic_uScriptAct_StopScalingGUICollection_uScriptAct_StopScalingGUICollection_180 = new uScriptAct_StopScalingGUICollection( );
    private bool logic_uScriptAct_StopScalingGUICollection_Out_180 = (bool)true;
    private uScriptAct_StopScalingGUICollection logic_uScriptAct_StopScalingGUICollection_uScriptAct_StopScalingGUICollection_181 = new uScriptAct_StopScalingGUICollection( );
    private bool logic_uScriptAct_StopScalingGUICollection_Out_181 = (bool)true;
    private uScriptAct_StopScalingGUICollection logic_uScriptAct_StopScalingGUICollection_uScriptAct_StopScalingGUICollection_182 = new uScriptAct_StopScalingGUICollection( );
    private bool logic_uScriptAct_StopScalingGUICollection_Out_182 = (bool)true;
    private uScriptAct_StopScalingGUICollection logic_uScriptAct_StopScalingGUICollection_uScriptAct_StopScalingGUICollection_183 = new uScriptAct_StopScalingGUICollection( );
    private bool logic_uScriptAct_StopScalingGUICollection_Out_183 = (bool)true;
    /// <summary>
    /// Gear check node 184 has two outputs, HaveGearUp and HaveGearDown. Both start true, so before
    /// the check runs they do not tell the two states apart.
    /// </summary>
    private uScriptAct_CheckAirplaneLandingGearState logic_uScriptAct_CheckAirplaneLandingGearState_uScriptAct_CheckAirplaneLandingGearState_184 = new uScriptAct_CheckAirplaneLandingGearState( );
    private bool logic_uScriptAct_CheckAirplaneLandingGearState_HaveGearUp_184 = (bool)true;
    private bool logic_uScriptAct_CheckAirplaneLandingGearState_HaveGearDown_184 = (bool)true;
    /// <summary>
    /// Group nodes 186 and 194 each hold only an Out flag.
    /// </summary>
    private uScriptAct_GroupSignals_DoNothing logic_uScriptAct_GroupSignals_DoNothing_uScriptAct_GroupSignals_DoNothing_186 = new uScriptAct_GroupSignals_DoNothing( );
    private bool logic_uScriptAct_GroupSignals_DoNothing_Out_186 = (bool)true;
    
    private uScriptAct_WaitForAirplaneThrust logic_uScriptAct_WaitForAirplaneThrust_uScriptAct_WaitForAirplaneThrust_187 = new uScriptAct_WaitForAirplaneThrust( );
    private bool logic_uScriptAct_WaitForAirplaneThrust_Immediate_187 = (bool)true;
    
    /// <summary>
    /// Camera check node 191 starts with HaveCorrectCameraState and HaveOtherCameraState both true.
    /// As with the gear check, the two outputs only tell the states apart after evaluation.
    /// </summary>
    private uScriptAct_CheckAirplaneCameraState logic_uScriptAct_CheckAirplaneCameraState_uScriptAct_CheckAirplaneCameraState_191 = new uScriptAct_CheckAirplaneCameraState( );
    private bool logic_uScriptAct_CheckAirplaneCameraState_HaveCorrectCameraState_191 = (bool)true;
    private bool logic_uScriptAct_CheckAirplaneCameraState_HaveOtherCameraState_191 = (bool)true;
    private uScriptAct_GroupSignals_DoNothing logic_uScriptAct_GroupSignals_DoNothing_uScriptAct_GroupSignals_DoNothing_194 = new uScriptAct_GroupSignals_DoNothing( );
    private bool logic_uScriptAct_GroupSignals_DoNothing_Out_194 = (bool)true;
    
    /// <summary>
    /// Node 195 fixes ActionType to CompletedChangeCameraStep. Node 196 is the same type but
    /// declares no ActionType field, so the two differ in what their initializers set.
    /// </summary>
    private uScriptAct_TakeOffGoogleAnalysis logic_uScriptAct_TakeOffGoogleAnalysis_uScriptAct_TakeOffGoogleAnalysis_195 = new uScriptAct_TakeOffGoogleAnalysis( );
    private uScriptAct_TakeOffGoogleAnalysis.ActionTypes logic_uScriptAct_TakeOffGoogleAnalysis_ActionType_195 = uScriptAct_TakeOffGoogleAnalysis.ActionTypes.CompletedChangeCameraStep;
    private bool logic_uScriptAct_TakeOffGoogleAnalysis_Out_195 = (bool)true;
    private uScriptAct_TakeOffGoogleAnalysis logic_uScriptAct_TakeOffGoogleAnalysis_uScriptAct_TakeOffGoogleAnalysis_196 = new uScriptAct_TakeOffGoogleAnalysis( );
    private bool logic_uScriptAct_TakeOffGoogleAnalysis_Out_196 = (bool)true;
    /// <summary>
    /// Scheme wait node 198 has only its own Immediate flag.
    /// </summary>
    private uScriptAct_WaitForSchemeChoose logic_uScriptAct_WaitForSchemeChoose_uScriptAct_WaitForSchemeChoose_198 = new uScriptAct_WaitForSchemeChoose( );
    private bool logic_uScriptAct_WaitForSchemeChoose_Immediate_198 = (bool)true;
    /// <summary>
    /// The four event-signal strings, suffixes 29, 37, 51 and 67, start as the empty literal, which
    /// equals string.Empty.
    /// </summary>
    private string event_UnityEngine_GameObject_Signal_29 = "";
    private string event_UnityEngine_GameObject_Signal_37 = "";
    private string event_UnityEngine_GameObject_Signal_51 = "";
    private string event_UnityEngine_GameObject_Signal_67 = "";
    
    /// <summary>
    /// The body is empty, so every value this object starts with comes from the field initializers
    /// above, which C# runs before this body. Because this is a partial class, all its declarations
    /// share these same fields.
    /// </summary>
    public Mission_TutorialFlight()
    {
    }
}
