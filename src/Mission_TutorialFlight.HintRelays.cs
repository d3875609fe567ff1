/*
 * Drives one stretch of the Mission_TutorialFlight node graph, where each relay method stands for
 * one node input or output. Every relay bumps the shared relayCallCount against MaxRelayCallCount
 * and logs an error instead of running once the cap is passed. It then lets CheckDebugBreak stop
 * it, handing itself over as the way to resume. If not stopped, it copies the node's inputs into
 * that node's per-node fields, calls the node's action, and calls the next relay when the node's
 * Out flag is set. The chains run as follows: autopilot hints 135→134→137→136→138→133; gear hints
 * 151→155→150 and then a gear-up wait; the success medal 158 followed by a timed wait 161; and
 * toggles 164 and 169 leading to relays 119 and 110. Wait nodes (141, 156, 161) only start their
 * action here, and their chains resume through the separate After/On relays of the same node.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Mission_TutorialFlight : uScriptLogic
{
	/// <summary>
	/// Shows the second autopilot hint popup, reached after the first one from Relay_In_135, then
	/// moves on to a scaling-GUI attachment node.
	/// </summary>
	private void Relay_In_134()
	{
		// The post-increment counts this call even when it is refused, so with a cap of 1000 and a
		// count of 999 this call runs and leaves 1000, and the next relay of any node logs
		// instead. Nothing in these relays resets the counter.
		if (relayCallCount++ < MaxRelayCallCount)
		{
			// When the debug break fires, this relay returns without touching node state, and the
			// delegate for this same method lets execution re-enter here from the top.
			if (CheckDebugBreak("886beb44-5c50-4db8-b80f-999beb147472", "Show_Tutorial_Popup_Information", new ContinueExecution(Relay_In_134)))
			{
				return;
			}
			// Only the main message key is refreshed before each call; the value arrays, short key
			// and grayed-mentor flag keep whatever the per-node fields already hold.
			logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_134 = Autopilot_SecondHintPopupKey;
			logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_134.In(logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_134, logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_134, logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_134, logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_134, logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_134);
			// The next node runs only if the popup action reports its Out output; otherwise the
			// chain stops at this node.
			bool @out = logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_134.Out;
			if (@out)
			{
				Relay_In_137();
			}
		}
		else
		{
			// Reached once the shared counter has passed the cap, so the node is skipped and the
			// chain ends here with only an error log.
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Entry of the autopilot hint chain: shows the first autopilot hint, then hands on to
	/// Relay_In_134 for the second.
	/// </summary>
	private void Relay_In_135()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("4a472f64-eb0c-481f-944c-a1805781bf24", "Show_Tutorial_Popup_Information", new ContinueExecution(Relay_In_135)))
			{
				return;
			}
			// The first-hint key feeds node 135; node 134 uses a different key field, so the two
			// popups carry separate text.
			logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_135 = Autopilot_FirstHintPopupKey;
			logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_135.In(logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_135, logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_135, logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_135, logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_135, logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_135);
			bool @out = logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_135.Out;
			if (@out)
			{
				// Chains straight into the second hint, so both popups are requested one after the
				// other in the same call stack.
				Relay_In_134();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Second scaling-GUI attachment of the autopilot chain, reached from Relay_In_137 and followed
	/// by Relay_In_138.
	/// </summary>
	private void Relay_In_136()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("a6ec4eea-19df-4730-9786-53b3978236f7", "Attach_Scaling_GUI_Collection_To_Last_Popup", new ContinueExecution(Relay_In_136)))
			{
				return;
			}
			// Both inputs are passed from their per-node fields unchanged; this relay assigns
			// neither before the call.
			logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_136.In(logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_136, logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_136);
			bool @out = logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_136.Out;
			if (@out)
			{
				// Passes on to node 138, the third attachment in this chain.
				Relay_In_138();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Attach Scaling GUI Collection To Last Popup.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// First attachment after the second autopilot hint, which ties the popup just shown to a
	/// scaling GUI collection.
	/// </summary>
	private void Relay_In_137()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("d37e553e-fa1a-4618-a5e2-e523791451b8", "Attach_Scaling_GUI_Collection_To_Last_Popup", new ContinueExecution(Relay_In_137)))
			{
				return;
			}
			logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_137.In(logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_137, logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_137);
			bool @out = logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_137.Out;
			if (@out)
			{
				// Continues to node 136, which makes a second attachment with its own element type
				// and flag fields.
				Relay_In_136();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Attach Scaling GUI Collection To Last Popup.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Last attachment of the autopilot chain, after which control leaves this stretch for
	/// Relay_In_133.
	/// </summary>
	private void Relay_In_138()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("63a1f5ab-4f7d-4896-ab0c-d2afb2db2fe3", "Attach_Scaling_GUI_Collection_To_Last_Popup", new ContinueExecution(Relay_In_138)))
			{
				return;
			}
			logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_138.In(logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_138, logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_138);
			bool @out = logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_138.Out;
			if (@out)
			{
				// Relay_In_133 is the hand-off out of the autopilot hint chain.
				Relay_In_133();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Attach Scaling GUI Collection To Last Popup.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Output side of the wait-for-interaction node 141, sharing its debug-break id with
	/// Relay_In_141. It continues the chain with Relay_In_191 without checking any Out flag.
	/// </summary>
	private void Relay_AfterInteract_141()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("41e8038e-1e8f-49fc-b9e4-4e1da6f38973", "Wait_For_Start_Interaction", new ContinueExecution(Relay_AfterInteract_141)))
			{
				return;
			}
			// Continues unconditionally, since reaching this relay already means the interaction
			// happened.
			Relay_In_191();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Start Interaction.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Starts the wait for the player plane to interact with the second checkpoint trigger. Nothing
	/// follows here; the chain resumes in Relay_AfterInteract_141.
	/// </summary>
	private void Relay_In_141()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("41e8038e-1e8f-49fc-b9e4-4e1da6f38973", "Wait_For_Start_Interaction", new ContinueExecution(Relay_In_141)))
			{
				return;
			}
			// The previous-value field is brought up to date when the plane object changed or
			// before event registration; either way the node receives the current object on the
			// next line.
			if (local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || !m_RegisteredForEvents)
			{
				local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;
			}
			// The player plane is the actor whose interaction with the trigger is awaited.
			logic_uScriptAct_WaitForStartInteraction_actor_141 = local_PlayerPlaneGameObject_UnityEngine_GameObject;
			if (SecondCheckPointTrigger_previous != SecondCheckPointTrigger || !m_RegisteredForEvents)
			{
				SecondCheckPointTrigger_previous = SecondCheckPointTrigger;
			}
			logic_uScriptAct_WaitForStartInteraction_trigger_141 = SecondCheckPointTrigger;
			// The overlap sphere range is passed from its per-node field, which this relay never
			// sets.
			logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_141.In(logic_uScriptAct_WaitForStartInteraction_actor_141, logic_uScriptAct_WaitForStartInteraction_trigger_141, logic_uScriptAct_WaitForStartInteraction_overlapSphereRange_141);
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Start Interaction.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Turns on the tutorial-mission flag and, when the node reports Out, continues into
	/// Relay_In_1.
	/// </summary>
	private void Relay_In_148()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("6b9f6ac6-5766-4105-b89a-6bb82ab7a05d", "Activate_Is_Current_Mission_Is_Tutorial_Mission_Flag", new ContinueExecution(Relay_In_148)))
			{
				return;
			}
			// Takes no inputs, so there are no node fields to refresh before the call.
			logic_uScriptAct_ActivateIsCurrentMissionIsTutorialMissionFlag_uScriptAct_ActivateIsCurrentMissionIsTutorialMissionFlag_148.In();
			bool @out = logic_uScriptAct_ActivateIsCurrentMissionIsTutorialMissionFlag_uScriptAct_ActivateIsCurrentMissionIsTutorialMissionFlag_148.Out;
			if (@out)
			{
				// Relay_In_1 is reached only when the flag action sets Out.
				Relay_In_1();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Activate Is Current Mission Is Tutorial Mission Flag.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Attaches the scaling GUI collection after the gear hints, then starts waiting for the
	/// landing gear to go up.
	/// </summary>
	private void Relay_In_150()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("010b36d2-822c-44f8-b825-3d76fd1429bf", "Attach_Scaling_GUI_Collection_To_Last_Popup", new ContinueExecution(Relay_In_150)))
			{
				return;
			}
			logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_150.In(logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_150, logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_150);
			bool @out = logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_150.Out;
			if (@out)
			{
				// Enters the gear-up wait of node 156 directly; the chain only resumes once
				// Relay_OnCorrectGearState_156 runs.
				Relay_WaitForGearUp_156();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Attach Scaling GUI Collection To Last Popup.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Entry of the gear-up hint chain: shows the first gear hint, then the second in Relay_In_155.
	/// </summary>
	private void Relay_In_151()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("df0a4cf5-7fe7-4fbf-8dd1-0bcd88071fb7", "Show_Tutorial_Popup_Information", new ContinueExecution(Relay_In_151)))
			{
				return;
			}
			// Only the main key is set; the short key of node 151 stays as its field holds it.
			logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_151 = GearUp_FirstHintPopupKey;
			logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_151.In(logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_151, logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_151, logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_151, logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_151, logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_151);
			bool @out = logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_151.Out;
			if (@out)
			{
				Relay_In_155();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Second gear hint, which unlike the autopilot popups also sets a short message key before
	/// showing.
	/// </summary>
	private void Relay_In_155()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("681c2d0e-ad6d-4d18-9d93-ba6b08a29817", "Show_Tutorial_Popup_Information", new ContinueExecution(Relay_In_155)))
			{
				return;
			}
			// Both keys are set before the call, so the popup receives the gear-up hint and the
			// last landing-gear message together.
			logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_155 = GearUp_SecondHintPopupKey;
			logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_155 = GearUp_LandingGearLastMessageKey;
			logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_155.In(logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageKey_155, logic_uScriptAct_ShowTutorialPopupInformation_tutorialMessageValues_155, logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageKey_155, logic_uScriptAct_ShowTutorialPopupInformation_tutorialShortMessageValues_155, logic_uScriptAct_ShowTutorialPopupInformation_useGrayedMentorPopup_155);
			bool @out = logic_uScriptAct_ShowTutorialPopupInformation_uScriptAct_ShowTutorialPopupInformation_155.Out;
			if (@out)
			{
				// Continues to node 150, the scaling-GUI attachment for the gear hints.
				Relay_In_150();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Tutorial Popup Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Output of the landing-gear wait node 156; it continues to Relay_In_181 without checking any
	/// Out flag.
	/// </summary>
	private void Relay_OnCorrectGearState_156()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("93c117b7-f63f-4796-9ee4-d88b1d190343", "Wait_For_Landing_Gear_State", new ContinueExecution(Relay_OnCorrectGearState_156)))
			{
				return;
			}
			// Reaching this relay is treated as the gear reaching the awaited state, so it
			// continues unconditionally.
			Relay_In_181();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Landing Gear State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Starts waiting for the gear to be raised on the player's airplane controller, and returns
	/// right away without a next relay.
	/// </summary>
	private void Relay_WaitForGearUp_156()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("93c117b7-f63f-4796-9ee4-d88b1d190343", "Wait_For_Landing_Gear_State", new ContinueExecution(Relay_WaitForGearUp_156)))
			{
				return;
			}
			// The controller is re-read from the local variable on each call, so a controller
			// swapped in after an earlier call is the one watched.
			logic_uScriptAct_WaitForLandingGearState_airplaneController_156 = local_PlayerAirplaneController_AirplaneController;
			logic_uScriptAct_WaitForLandingGearState_uScriptAct_WaitForLandingGearState_156.WaitForGearUp(logic_uScriptAct_WaitForLandingGearState_airplaneController_156);
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Landing Gear State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Same as the gear-up entry but waits for gear down; this stretch never calls it, and it
	/// shares node 156's controller field with the gear-up entry.
	/// </summary>
	private void Relay_WaitForGearDown_156()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("93c117b7-f63f-4796-9ee4-d88b1d190343", "Wait_For_Landing_Gear_State", new ContinueExecution(Relay_WaitForGearDown_156)))
			{
				return;
			}
			// This writes the same controller field that the gear-up entry uses.
			logic_uScriptAct_WaitForLandingGearState_airplaneController_156 = local_PlayerAirplaneController_AirplaneController;
			logic_uScriptAct_WaitForLandingGearState_uScriptAct_WaitForLandingGearState_156.WaitForGearDown(logic_uScriptAct_WaitForLandingGearState_airplaneController_156);
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Landing Gear State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Shows the success medal popup for GreenTickDisplayTime, then starts the pause before the
	/// next tutorial part.
	/// </summary>
	private void Relay_In_158()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("4fc7f475-9350-4612-b190-84e0c397ddd7", "Show_Success_Medal_Pop_Up", new ContinueExecution(Relay_In_158)))
			{
				return;
			}
			// The display time is re-read from the public setting on each call, so edits made
			// between runs take effect.
			logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_158 = GreenTickDisplayTime;
			logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_158.In(logic_uScriptAct_ShowSuccessMedalPopUp_displayTime_158);
			bool @out = logic_uScriptAct_ShowSuccessMedalPopUp_uScriptAct_ShowSuccessMedalPopUp_158.Out;
			if (@out)
			{
				// Relay_In_161 is entered only if the popup node set Out.
				Relay_In_161();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Show Success Medal Pop Up.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Output of wait node 161, reached when the delay ends; it sends signal 34 unconditionally.
	/// </summary>
	private void Relay_AfterDelay_161()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("59358c16-668a-4b00-a54a-4b2b0d95300b", "Wait_Time", new ContinueExecution(Relay_AfterDelay_161)))
			{
				return;
			}
			// Sending the signal is the last step after the medal and pause.
			Relay_SendSignal_34();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Starts a timed wait of DelayBetweenTutorialParts. Nothing follows here; Relay_AfterDelay_161
	/// carries the chain on when the wait finishes.
	/// </summary>
	private void Relay_In_161()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("59358c16-668a-4b00-a54a-4b2b0d95300b", "Wait_Time", new ContinueExecution(Relay_In_161)))
			{
				return;
			}
			logic_uScriptAct_WaitTime_delay_161 = DelayBetweenTutorialParts;
			// The unscaled-time flag picks whether the delay counts time that ignores time
			// scaling.
			logic_uScriptAct_WaitTime_useUnscaledDeltaTime_161 = UseUnscaledDeltaTime;
			logic_uScriptAct_WaitTime_uScriptAct_WaitTime_161.In(logic_uScriptAct_WaitTime_delay_161, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_161);
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Output relays of toggle node 164 only count the call and offer the debug break; no node
	/// follows them.
	/// </summary>
	private void Relay_OnOut_164()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("d564b9b7-c8fe-4dc6-b8a7-9481b698f754", "Toggle", new ContinueExecution(Relay_OnOut_164)))
			{
				return;
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Counts and offers the break like the other toggle-164 outputs, with no follow-on node.
	/// </summary>
	private void Relay_OffOut_164()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("d564b9b7-c8fe-4dc6-b8a7-9481b698f754", "Toggle", new ContinueExecution(Relay_OffOut_164)))
			{
				return;
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Third toggle-164 output, again only counted and breakable.
	/// </summary>
	private void Relay_ToggleOut_164()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("d564b9b7-c8fe-4dc6-b8a7-9481b698f754", "Toggle", new ContinueExecution(Relay_ToggleOut_164)))
			{
				return;
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Shows the waypoint collection through toggle node 164 and, on Out, continues to
	/// Relay_In_119.
	/// </summary>
	private void Relay_TurnOn_164()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("d564b9b7-c8fe-4dc6-b8a7-9481b698f754", "Toggle", new ContinueExecution(Relay_TurnOn_164)))
			{
				return;
			}
			// num indexes the target array. Only slot 0 is ever filled, and the trailing increment
			// leaves it at 1, which is not used afterward.
			int num = 0;
			// Refreshes the previous-value field when the collection changed or before event
			// registration; the target slot below always gets the current value.
			if (WayPointsCollection_previous != WayPointsCollection || !m_RegisteredForEvents)
			{
				WayPointsCollection_previous = WayPointsCollection;
			}
			// The array grows only when empty: a length of 0 is resized to 1, while an array of
			// length 1 or more is left as is, keeping any entries past slot 0.
			if (logic_uScriptAct_Toggle_Target_164.Length <= num)
			{
				Array.Resize(ref logic_uScriptAct_Toggle_Target_164, num + 1);
			}
			// Slot 0 is overwritten on every call, so repeated calls do not add duplicate targets.
			logic_uScriptAct_Toggle_Target_164[num++] = WayPointsCollection;
			// The children flag is re-read on each call, so changing IgnoreChildrenOnObjectToggle
			// affects the next toggle.
			logic_uScriptAct_Toggle_IgnoreChildren_164 = IgnoreChildrenOnObjectToggle;
			logic_uScriptAct_Toggle_uScriptAct_Toggle_164.TurnOn(logic_uScriptAct_Toggle_Target_164, logic_uScriptAct_Toggle_IgnoreChildren_164);
			bool @out = logic_uScriptAct_Toggle_uScriptAct_Toggle_164.Out;
			// All three toggle modes of node 164 lead to Relay_In_119 on Out.
			if (@out)
			{
				Relay_In_119();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Same preparation as TurnOn_164, but hides the waypoint collection before continuing to
	/// Relay_In_119.
	/// </summary>
	private void Relay_TurnOff_164()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("d564b9b7-c8fe-4dc6-b8a7-9481b698f754", "Toggle", new ContinueExecution(Relay_TurnOff_164)))
			{
				return;
			}
			int num = 0;
			if (WayPointsCollection_previous != WayPointsCollection || !m_RegisteredForEvents)
			{
				WayPointsCollection_previous = WayPointsCollection;
			}
			if (logic_uScriptAct_Toggle_Target_164.Length <= num)
			{
				Array.Resize(ref logic_uScriptAct_Toggle_Target_164, num + 1);
			}
			logic_uScriptAct_Toggle_Target_164[num++] = WayPointsCollection;
			logic_uScriptAct_Toggle_IgnoreChildren_164 = IgnoreChildrenOnObjectToggle;
			logic_uScriptAct_Toggle_uScriptAct_Toggle_164.TurnOff(logic_uScriptAct_Toggle_Target_164, logic_uScriptAct_Toggle_IgnoreChildren_164);
			bool @out = logic_uScriptAct_Toggle_uScriptAct_Toggle_164.Out;
			if (@out)
			{
				Relay_In_119();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Same preparation again, but flips the collection's active state instead of forcing it on or
	/// off.
	/// </summary>
	private void Relay_Toggle_164()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("d564b9b7-c8fe-4dc6-b8a7-9481b698f754", "Toggle", new ContinueExecution(Relay_Toggle_164)))
			{
				return;
			}
			int num = 0;
			if (WayPointsCollection_previous != WayPointsCollection || !m_RegisteredForEvents)
			{
				WayPointsCollection_previous = WayPointsCollection;
			}
			if (logic_uScriptAct_Toggle_Target_164.Length <= num)
			{
				Array.Resize(ref logic_uScriptAct_Toggle_Target_164, num + 1);
			}
			logic_uScriptAct_Toggle_Target_164[num++] = WayPointsCollection;
			logic_uScriptAct_Toggle_IgnoreChildren_164 = IgnoreChildrenOnObjectToggle;
			logic_uScriptAct_Toggle_uScriptAct_Toggle_164.Toggle(logic_uScriptAct_Toggle_Target_164, logic_uScriptAct_Toggle_IgnoreChildren_164);
			bool @out = logic_uScriptAct_Toggle_uScriptAct_Toggle_164.Out;
			if (@out)
			{
				Relay_In_119();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Output relays of toggle node 169 only count the call and offer the debug break; no node
	/// follows them.
	/// </summary>
	private void Relay_OnOut_169()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("891d717a-75ef-4386-a365-0a9bbd6ec318", "Toggle", new ContinueExecution(Relay_OnOut_169)))
			{
				return;
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	private void Relay_OffOut_169()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("891d717a-75ef-4386-a365-0a9bbd6ec318", "Toggle", new ContinueExecution(Relay_OffOut_169)))
			{
				return;
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	private void Relay_ToggleOut_169()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("891d717a-75ef-4386-a365-0a9bbd6ec318", "Toggle", new ContinueExecution(Relay_ToggleOut_169)))
			{
				return;
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Shows the altitude object through toggle node 169 and, on Out, continues to Relay_In_110.
	/// </summary>
	private void Relay_TurnOn_169()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("891d717a-75ef-4386-a365-0a9bbd6ec318", "Toggle", new ContinueExecution(Relay_TurnOn_169)))
			{
				return;
			}
			int num = 0;
			if (AltitudeObject_previous != AltitudeObject || !m_RegisteredForEvents)
			{
				AltitudeObject_previous = AltitudeObject;
			}
			// As with node 164, the target array grows only from length 0 to 1, and slot 0 is then
			// overwritten.
			if (logic_uScriptAct_Toggle_Target_169.Length <= num)
			{
				Array.Resize(ref logic_uScriptAct_Toggle_Target_169, num + 1);
			}
			// Node 169 has its own target array, so toggling the altitude object never touches
			// node 164's waypoint target.
			logic_uScriptAct_Toggle_Target_169[num++] = AltitudeObject;
			logic_uScriptAct_Toggle_IgnoreChildren_169 = IgnoreChildrenOnObjectToggle;
			logic_uScriptAct_Toggle_uScriptAct_Toggle_169.TurnOn(logic_uScriptAct_Toggle_Target_169, logic_uScriptAct_Toggle_IgnoreChildren_169);
			bool @out = logic_uScriptAct_Toggle_uScriptAct_Toggle_169.Out;
			if (@out)
			{
				// Both TurnOn and TurnOff of node 169 lead to Relay_In_110 when the toggle action
				// sets Out.
				Relay_In_110();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Same preparation as TurnOn_169, but hides the altitude object before continuing to
	/// Relay_In_110.
	/// </summary>
	private void Relay_TurnOff_169()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("891d717a-75ef-4386-a365-0a9bbd6ec318", "Toggle", new ContinueExecution(Relay_TurnOff_169)))
			{
				return;
			}
			int num = 0;
			if (AltitudeObject_previous != AltitudeObject || !m_RegisteredForEvents)
			{
				AltitudeObject_previous = AltitudeObject;
			}
			if (logic_uScriptAct_Toggle_Target_169.Length <= num)
			{
				Array.Resize(ref logic_uScriptAct_Toggle_Target_169, num + 1);
			}
			logic_uScriptAct_Toggle_Target_169[num++] = AltitudeObject;
			logic_uScriptAct_Toggle_IgnoreChildren_169 = IgnoreChildrenOnObjectToggle;
			logic_uScriptAct_Toggle_uScriptAct_Toggle_169.TurnOff(logic_uScriptAct_Toggle_Target_169, logic_uScriptAct_Toggle_IgnoreChildren_169);
			bool @out = logic_uScriptAct_Toggle_uScriptAct_Toggle_169.Out;
			if (@out)
			{
				Relay_In_110();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
}
