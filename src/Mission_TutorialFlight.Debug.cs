/*
 * Publishes the tutorial mission's settings and graph variables to the uScript editor, and decides
 * whether a graph node should stop at an editor breakpoint. UpdateEditorValues pushes every value
 * to the latest master component, so the editor shows the state at the moment of a break.
 * CheckDebugBreak is the gate a node consults before it runs. It either lets the node proceed, or
 * it marks the node as the current breakpoint, refreshes the editor values, pauses the Unity
 * editor and keeps a ContinueExecution callback holding the node's work. The m_Breakpoint flag and
 * the master component's CurrentBreakpoint are the shared state that carries a pause from one call
 * to the next.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Object=UnityEngine.Object;
public partial class Mission_TutorialFlight : uScriptLogic
{
   /// <summary>
   /// Parameterless callback that stands for the work a node would have done. CheckDebugBreak keeps
   /// one in m_ContinueExecution when it stops at a breakpoint, so the caller does not perform that
   /// work at that moment.
   /// </summary>
   private delegate void ContinueExecution();
   /// <summary>
   /// Sends each tutorial setting and graph variable to the master component, reading the fields at
   /// call time, so the values reflect any changes made while playing. CheckDebugBreak calls it
   /// right after setting the current breakpoint and before pausing, so the snapshot belongs to the
   /// node that hit the break. Every line goes through the static LatestMasterComponent, so a
   /// master component has to exist before this runs.
   /// </summary>
   private void UpdateEditorValues()
   {
      // Each value is sent twice: first under a readable key made of the graph file name and the
      // variable name, then under that variable's GUID key, so the same value is stored under both
      // keys. When adding or renaming a variable, keep the two lines of a pair together and
      // passing the same field; otherwise one key would go on showing an old value.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:StartTutorial_WelcomePopupKey", StartTutorial_WelcomePopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("64d1ca1b-f7fd-41c5-8e73-900445c91f46", StartTutorial_WelcomePopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Thrust_SetFullPowerPopupKey", Thrust_SetFullPowerPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6c5cd02f-03db-4638-b04b-d4d42fc1c486", Thrust_SetFullPowerPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:TakeOff_FirstHintPopupKey", TakeOff_FirstHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c261c3ae-a333-42ba-9226-d8eb75f96e30", TakeOff_FirstHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:TakeOff_RelativeHeight", TakeOff_RelativeHeight);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("7a0c0f4b-48ca-4378-b614-1a8519138195", TakeOff_RelativeHeight);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:TakeOff_HeightInaccuracy", TakeOff_HeightInaccuracy);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("e788cfba-2122-4ed7-bff5-2bef3e900247", TakeOff_HeightInaccuracy);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Control_FirstHintPopupKey", Control_FirstHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ea00ca23-f6fd-4574-bfd4-b20b2e08fe56", Control_FirstHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Control_SecondHintPopupKey", Control_SecondHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("099e156a-a186-46fc-a35d-a8cf9b699893", Control_SecondHintPopupKey);
      // Checkpoint triggers and other object references are passed as they are; a reference that
      // is unset at the break is sent as null.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:FirstCheckPointTrigger", FirstCheckPointTrigger);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("1d302883-cdee-4af8-86a6-24bb09f4173d", FirstCheckPointTrigger);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Control_AfterReachcheckPointPopupKey", Control_AfterReachcheckPointPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("5dfbf722-8cf1-4c75-a0d2-866f41a5061a", Control_AfterReachcheckPointPopupKey);
      // Unnamed locals use a number as the readable part of the key, here 28 for
      // local_28_System_String; the field name and the key carry the same number.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:28", local_28_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("af93ad64-8ce5-4dbb-a56e-a88aa7f8ae68", local_28_System_String);
      // The PART_1, PART_2 and PART_3 strings come from local_ fields of the graph rather than
      // from the named settings. Each key, readable or GUID, appears only once in this method.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:PART_2", local_PART_2_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("818d353a-b2f9-4fae-8e6f-92be4e0a3e3c", local_PART_2_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:38", local_38_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("82b248ca-23ce-4655-8818-9de3eba839bb", local_38_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Camera_FirstHintPopupKey", Camera_FirstHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("36036b8f-0e67-4b77-8f0b-9b7f2ae01192", Camera_FirstHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Camera_SecondHintPopupKey", Camera_SecondHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("715ea8d2-780b-4d01-8c02-281894045d3c", Camera_SecondHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Camera_ThirdHintPopupKey", Camera_ThirdHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("58262ee0-4d95-4238-b236-9143262adfc5", Camera_ThirdHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:TakeOff_SecondHintPopupKey", TakeOff_SecondHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("07e2069b-0a08-41b6-be11-e4dee88d34cb", TakeOff_SecondHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:49", local_49_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6e295410-45eb-4ebf-a814-5463b12f64da", local_49_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:StartTutorial_StartGuidePopupKey", StartTutorial_StartGuidePopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("8176d12b-7ceb-461f-92d2-35731d711e53", StartTutorial_StartGuidePopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:PART_3", local_PART_3_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c92cfde4-a475-476c-9e2f-e955ffd93c03", local_PART_3_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:65", local_65_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c75c8860-7968-4929-8a6e-3ea2e9811fb9", local_65_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_FirstHintPopupKey", Autopilot_FirstHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("bddf029d-3f8d-431b-817a-3c3862f82545", Autopilot_FirstHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_SecondHintPopupKey", Autopilot_SecondHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("d5b85fd3-21fb-4789-a038-8f00c8036d63", Autopilot_SecondHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_ThirdHintPopupKey", Autopilot_ThirdHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0c75ca6f-141f-4b91-972f-cc6b3bc9e5c1", Autopilot_ThirdHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_SetSpeedPopupKey", Autopilot_SetSpeedPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0d5d13af-97ad-4e12-8fef-b5a186ef953d", Autopilot_SetSpeedPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_SetAltitudePopupKey", Autopilot_SetAltitudePopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("8d7c25bc-de89-4c06-9ef9-5dcb8a08cce9", Autopilot_SetAltitudePopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_SetHeadingPopupKey", Autopilot_SetHeadingPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0883ae28-7d77-451c-a981-8c199b770755", Autopilot_SetHeadingPopupKey);
      // From here the autopilot targets for speed, altitude and heading are sent together with
      // their inaccuracy and stabilization time settings, so a paused editor shows the exact
      // tolerances in use for the node that stopped.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_TargetSpeed", Autopilot_TargetSpeed);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("e1021a4e-fc4b-487b-9d43-48a3c1b7508b", Autopilot_TargetSpeed);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_SpeedInaccuracy", Autopilot_SpeedInaccuracy);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b5ae0c81-6732-4b0e-b47f-daac4c4a7ee1", Autopilot_SpeedInaccuracy);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_SpeedStabilizationTime", Autopilot_SpeedStabilizationTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b52b2d01-64c8-4cec-bb4b-6236e50429b2", Autopilot_SpeedStabilizationTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_AltitudeInaccuracy", Autopilot_AltitudeInaccuracy);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("e075f0ee-8f53-40c3-b644-23e80f6ecbc9", Autopilot_AltitudeInaccuracy);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_AltitudeStabilizationTime", Autopilot_AltitudeStabilizationTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ee30717c-3af0-4c85-9695-a52faca3df4c", Autopilot_AltitudeStabilizationTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_TargetAltitude", Autopilot_TargetAltitude);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("628c79af-750b-434d-bf61-05844e7ab753", Autopilot_TargetAltitude);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_HeadingInaccuracy", Autopilot_HeadingInaccuracy);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("4eb6b9e3-727d-4b6e-b668-121a587a7ea3", Autopilot_HeadingInaccuracy);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_TargetHeading", Autopilot_TargetHeading);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("29fb012b-a341-4621-9920-e7a8b0640c18", Autopilot_TargetHeading);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_HeadingStabilizationTime", Autopilot_HeadingStabilizationTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ef0a0ac8-53ff-4cf0-a96c-9cb2ae27f1c6", Autopilot_HeadingStabilizationTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Thrust_SetFullPowerLastMessageKey", Thrust_SetFullPowerLastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("dc80de14-34f1-4ca7-bca9-cd7b5f88cb41", Thrust_SetFullPowerLastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:TakeOff_VirtualJoyLastMessageKey", TakeOff_VirtualJoyLastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("f9bea0d5-de2a-4cc4-8c6c-f02e3a1ab2dd", TakeOff_VirtualJoyLastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Control_CheckpointLastMessageKey", Control_CheckpointLastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("04a7fade-2740-4845-9ca6-a8248d2c7099", Control_CheckpointLastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Camera_ChangeLastMessageKey", Camera_ChangeLastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("1f11cb88-6f96-4412-b3dc-6ee724d12040", Camera_ChangeLastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_SpeedLastMessageKey", Autopilot_SpeedLastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("689019e4-991e-488b-8bb8-51ff4390e976", Autopilot_SpeedLastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_AltitudeLastMessageKey", Autopilot_AltitudeLastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("5c8aa694-664c-4f33-bdcd-cb97e5b31396", Autopilot_AltitudeLastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:Autopilot_HeadingLastMessageKey", Autopilot_HeadingLastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("76f65465-2974-4644-9970-dbcf3741d985", Autopilot_HeadingLastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:SecondCheckPointTrigger", SecondCheckPointTrigger);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("958528a6-8a2a-487d-87e4-16df020160a4", SecondCheckPointTrigger);
      // The player plane GameObject is a graph local and is sent from its local_ field under the
      // readable name PlayerPlaneGameObject, without the type suffix the field carries.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:PlayerPlaneGameObject", local_PlayerPlaneGameObject_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("19f3e73e-45db-4280-95e3-9d9b6b4e685f", local_PlayerPlaneGameObject_UnityEngine_GameObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:GreenTickDisplayTime", GreenTickDisplayTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("05c6765e-236d-4b24-b371-338a8e091b9d", GreenTickDisplayTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:GearUp_FirstHintPopupKey", GearUp_FirstHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0a8c0b1a-5d07-48e4-bd69-b757937ebefd", GearUp_FirstHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:GearUp_LandingGearLastMessageKey", GearUp_LandingGearLastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("5d0dcf25-5630-4551-8677-69ff8c1ee67a", GearUp_LandingGearLastMessageKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:GearUp_SecondHintPopupKey", GearUp_SecondHintPopupKey);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("b5a8a764-1ada-456f-bd27-99fcf37b4b17", GearUp_SecondHintPopupKey);
      // UseUnscaledDeltaTime and DelayBetweenTutorialParts are sent like the popup keys, so the
      // timing settings in effect at the break are visible alongside the messages.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:UseUnscaledDeltaTime", UseUnscaledDeltaTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("f0948a97-ee6c-409b-b5cd-98f980d49348", UseUnscaledDeltaTime);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:DelayBetweenTutorialParts", DelayBetweenTutorialParts);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("d8177481-9c56-42dd-9968-320a9336c91c", DelayBetweenTutorialParts);
      // The waypoint collection and the altitude and heading objects are sent as references, not
      // copied values, under their own names.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:WayPointsCollection", WayPointsCollection);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("a8f5c06a-6759-4205-a377-28f884d8aedd", WayPointsCollection);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:AltitudeObject", AltitudeObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("8335c152-eba9-44a4-9bed-5b511fd4a86c", AltitudeObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:HeadingObject", HeadingObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("e3118348-7827-4c5f-be08-91d8fd90afca", HeadingObject);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:SUCCESS", local_SUCCESS_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("1647a3c7-9b29-40b9-8b43-545db9fb2924", local_SUCCESS_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:IgnoreChildrenOnObjectToggle", IgnoreChildrenOnObjectToggle);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("77414280-d10c-4d4c-9acc-3b4c2625ed45", IgnoreChildrenOnObjectToggle);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:ObjectToEnableAfterCameraChange", ObjectToEnableAfterCameraChange);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("8a521e81-6477-4426-b4fd-7566d3ac2796", ObjectToEnableAfterCameraChange);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:MinimumThrustValue", MinimumThrustValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("69b2565a-c303-42fb-a9ef-3764136cb65f", MinimumThrustValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:MaximumThrustValue", MaximumThrustValue);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("e074aa51-0cae-44fe-802f-09c6feedef9a", MaximumThrustValue);
      // The player's airplane controller is also a graph local, read from
      // local_PlayerAirplaneController_AirplaneController and keyed as PlayerAirplaneController.
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:PlayerAirplaneController", local_PlayerAirplaneController_AirplaneController);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("69fb4217-42a2-427f-8940-23066a43f0a6", local_PlayerAirplaneController_AirplaneController);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:CameraTypeToSet", CameraTypeToSet);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("c98838f9-7898-40dd-959a-dedcacf3c7dd", CameraTypeToSet);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Mission_TutorialFlight.uscript:PART_1", local_PART_1_System_String);
      uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("5b39a540-0baf-4098-9530-551447426d0b", local_PART_1_System_String);
   }
   /// <summary>
   /// Returns true when the calling node must not run now, and false when it may go on. guid
   /// identifies the node's breakpoint, name is used only in the log line, and method is the node's
   /// work, stored only when a new break is taken. The checks run in a fixed order: an existing
   /// pause wins over everything, then a matching breakpoint either lets the node resume or stops
   /// it.
   /// </summary>
   private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
   {
      // While a pause is pending, every node is held back, not only the one that stopped, so
      // nothing in the graph runs until m_Breakpoint is cleared. Nothing in this method clears it.
      if (m_Breakpoint == true)
      {
         return true;
      }
      // A node without a breakpoint skips straight to the final return false and runs normally.
      if (uScript_MasterComponent.FindBreakpoint(guid) == true)
      {
         // Second arrival at the same breakpoint: the marker is cleared and the method falls
         // through to return false, so the node runs this time. Example: a node with guid G breaks
         // once and sets CurrentBreakpoint to G. When G calls in again with m_Breakpoint no longer
         // set, the marker is reset to empty and the node runs instead of stopping. A third call
         // finds the marker empty and breaks again.
         if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
         {
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
         }
         else
         {
            // First arrival: the node becomes the current breakpoint before the values are
            // refreshed, so UpdateEditorValues runs with the marker already set to this guid.
            uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
            UpdateEditorValues();
            // Including Time.time in the log tells this pause apart from earlier breaks of the
            // same node.
            Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + ")");
            // Debug.Break asks the Unity editor to pause, but it does not stop this method, so the
            // remaining lines still run in the same call.
            Debug.Break();
            // The node's work is wrapped in a new ContinueExecution and kept in
            // m_ContinueExecution, replacing any earlier one, because returning true means the
            // caller will not run it now.
            m_ContinueExecution = new ContinueExecution(method);
            // Setting the flag last makes every later call return true at the first check while
            // the flag stays set, which holds the whole graph at this point.
            m_Breakpoint = true;
            return true;
         }
      }
      // Reached when the node has no breakpoint or is resuming from the one it set; the caller
      // then goes on to run the node.
      return false;
   }
} // End of class Mission_TutorialFlight
