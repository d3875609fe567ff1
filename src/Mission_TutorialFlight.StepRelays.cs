/*
 * The relays of the tutorial graph that no other part declares. Each one stages its node's inputs
 * from the graph variables, runs the node and, for a node that answers at once, calls the next
 * relay on the output it reports; a waiting node answers later through its event.
 *   Part 1: wait for the player airplane (1), full thrust (187), take-off height (14); the gear
 *   check (184) shows the gear-up hints when the gear is still down, and once the gear is up the
 *   highlight stops (181) and the part ends with a medal and the PART_2 signal (34).
 *   Part 2: the take-off analytics event (196) leads to the first checkpoint (25); after the second
 *   checkpoint the camera check (191) skips the camera hints when the camera is already set; the
 *   object shown after the camera change (177) leads to the PART_3 signal (31) behind the hidden
 *   time speed-up button.
 *   The PART_2 signal's receiver (37) keeps the signal (38) for its compare (36), whose match shows
 *   the waypoints (164) before the part 2 hints.
 *   Part 3: the heading object is shown (172) before the heading autopilot step.
 *   The end: the SUCCESS signal's match (50) starts the scheme choice (198), the tutorial's last step;
 *   its event leads nowhere.
 */
using System;


public partial class Mission_TutorialFlight : uScriptLogic
{

    /// <summary>
    /// Starts the player-airplane wait with no inputs and reads no output flag afterwards. The
    /// check and toggle relays below differ: each reads its node's flag straight after the call and
    /// picks the next relay from it.
    /// </summary>
    private void Relay_In_1()
    {
        // Every counted relay raises relayCallCount before doing its work, so a chain of relays
        // calling relays stops at the first one past MaxRelayCallCount. The post-increment
        // compares the old value: with a limit of 3, counts 0, 1 and 2 pass and the fourth call in
        // the chain is refused.
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            // CheckDebugBreak is handed this relay as its continuation. When it returns true, the
            // relay returns before staging or running the node, so nothing happens in this call
            // even though the count has already been raised.
            if ( CheckDebugBreak( "4dc1f987-cae0-5c36-8917-aa57980b2b02", "Wait_For_Player_Airplane", new ContinueExecution( Relay_In_1 ) ) ) return;

            logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_1.In();
        }
        else
        {
            // Over the limit the node is skipped and no next relay is called, so the graph does
            // not move on from this step in this call; only the warning is left behind.
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_1

    /// <summary>
    /// Take-off height wait: the target relative height and the allowed inaccuracy come from graph
    /// variables, so tuning the take-off point means changing TakeOff_RelativeHeight and
    /// TakeOff_HeightInaccuracy, not this method.
    /// </summary>
    private void Relay_In_14()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "d5168d6d-ccc4-5bda-83af-e918fc4a9d06", "Wait_For_Relative_Plane_Height", new ContinueExecution( Relay_In_14 ) ) ) return;

            // Inputs are copied into the node's staging fields first and then passed from those
            // fields, so the fields always show the values of the latest call. The controller is
            // the same local_PlayerAirplaneController_AirplaneController that the thrust, gear and
            // camera relays hand to their nodes.
            logic_uScriptAct_WaitForRelativePlaneHeight_airplaneController_14 = local_PlayerAirplaneController_AirplaneController;
            logic_uScriptAct_WaitForRelativePlaneHeight_targetRelativeHeight_14 = TakeOff_RelativeHeight;
            logic_uScriptAct_WaitForRelativePlaneHeight_heightInaccuracy_14 = TakeOff_HeightInaccuracy;

            logic_uScriptAct_WaitForRelativePlaneHeight_uScriptAct_WaitForRelativePlaneHeight_14.In(logic_uScriptAct_WaitForRelativePlaneHeight_airplaneController_14, logic_uScriptAct_WaitForRelativePlaneHeight_targetRelativeHeight_14, logic_uScriptAct_WaitForRelativePlaneHeight_heightInaccuracy_14);
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Relative Plane Height.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_14

    /// <summary>
    /// First-checkpoint wait: pairs the player plane's GameObject (the actor) with
    /// FirstCheckPointTrigger as the trigger.
    /// </summary>
    private void Relay_In_25()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "ab38a641-0db6-5a91-8bf2-b53f5f7cf49e", "Wait_For_Start_Interaction", new ContinueExecution( Relay_In_25 ) ) ) return;

            // Whether or not this test holds, the previous field ends up equal to the current
            // object, because assigning an equal value changes nothing. The same holds for the
            // trigger test below, so after these steps both _previous fields mirror what is handed
            // to the node.
            if (local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || !m_RegisteredForEvents)
            {
                local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;
            }
            logic_uScriptAct_WaitForStartInteraction_actor_25 = local_PlayerPlaneGameObject_UnityEngine_GameObject;
            if (FirstCheckPointTrigger_previous != FirstCheckPointTrigger || !m_RegisteredForEvents)
            {
                FirstCheckPointTrigger_previous = FirstCheckPointTrigger;
            }
            logic_uScriptAct_WaitForStartInteraction_trigger_25 = FirstCheckPointTrigger;

            // overlapSphereRange_25 is not staged in this relay. The node gets whatever that field
            // already holds, while actor and trigger are refreshed on every call.
            logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_25.In(logic_uScriptAct_WaitForStartInteraction_actor_25, logic_uScriptAct_WaitForStartInteraction_trigger_25, logic_uScriptAct_WaitForStartInteraction_overlapSphereRange_25);
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Start Interaction.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_25

    private void Relay_SendSignal_31()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "32606003-3bee-5a21-9cee-9306199d1551", "Send_Signal", new ContinueExecution( Relay_SendSignal_31 ) ) ) return;

            // Only the signal name is staged. objectToSignal_31 goes to SendSignal as the field
            // already stands, and so does objectToSignal_34 in the PART_2 sender.
            logic_uScriptAct_SendSignal_signalName_31 = local_PART_3_System_String;

            logic_uScriptAct_SendSignal_uScriptAct_SendSignal_31.SendSignal(logic_uScriptAct_SendSignal_objectToSignal_31, logic_uScriptAct_SendSignal_signalName_31);
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Send Signal.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_SendSignal_31

    private void Relay_SendSignal_34()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "aecd5b39-dadb-5d13-a736-fbfa3f47d486", "Send_Signal", new ContinueExecution( Relay_SendSignal_34 ) ) ) return;

            // This is the same local_PART_2_System_String that Relay_In_36 compares against, so
            // the sender and the receiving compare stay matched as long as both read this one
            // variable.
            logic_uScriptAct_SendSignal_signalName_34 = local_PART_2_System_String;

            logic_uScriptAct_SendSignal_uScriptAct_SendSignal_34.SendSignal(logic_uScriptAct_SendSignal_objectToSignal_34, logic_uScriptAct_SendSignal_signalName_34);
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Send Signal.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_SendSignal_34

    private void Relay_In_36()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "aee9dc41-bde6-51ed-9311-e752177b9136", "Compare_String", new ContinueExecution( Relay_In_36 ) ) ) return;

            // A is the string stored by Relay_OnReceiveSignal_37 just before this call, and B is
            // the PART_2 name. A match turns on the waypoints. Any other received signal, such as
            // the PART_3 name, ends the chain here, since no branch handles a mismatch.
            logic_uScriptCon_CompareString_A_36 = local_38_System_String;
            logic_uScriptCon_CompareString_B_36 = local_PART_2_System_String;

            logic_uScriptCon_CompareString_uScriptCon_CompareString_36.In(logic_uScriptCon_CompareString_A_36, logic_uScriptCon_CompareString_B_36);

            bool test_0 = logic_uScriptCon_CompareString_uScriptCon_CompareString_36.Same;
            if (test_0 == true)
            {
               Relay_TurnOn_164();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_36

    /// <summary>
    /// Event entry for a received signal. Unlike the relays around it, this one does not raise
    /// relayCallCount, so the limit never refuses it here; the compare it calls is still counted.
    /// </summary>
    private void Relay_OnReceiveSignal_37()
    {
        if ( CheckDebugBreak( "510239c9-c5f4-5389-b976-be917c12b978", "Receive_Signal", new ContinueExecution( Relay_OnReceiveSignal_37 ) ) ) return;

        // The signal has to be stored before Relay_In_36 runs, because the compare reads
        // local_38_System_String instead of taking the value as an argument.
        local_38_System_String = event_UnityEngine_GameObject_Signal_37;

        Relay_In_36();
    } //Relay_OnReceiveSignal_37

    private void Relay_TurnOn_172()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "c4b6bae0-338f-50a9-b820-c6da64baf8ba", "Toggle", new ContinueExecution( Relay_TurnOn_172 ) ) ) return;

            // index_0 starts at 0, so the target array grows only when it is empty: Length 0 <= 0
            // resizes it to one slot. A longer array keeps its length and only slot 0 is
            // overwritten; any later slots go to TurnOn unchanged.
            int index_0 = 0;
            if (HeadingObject_previous != HeadingObject || !m_RegisteredForEvents)
            {
                HeadingObject_previous = HeadingObject;
            }
            if (logic_uScriptAct_Toggle_Target_172.Length <= index_0)
            {
                Array.Resize(ref logic_uScriptAct_Toggle_Target_172, index_0 + 1);
            }
            logic_uScriptAct_Toggle_Target_172[index_0++] = HeadingObject;
            // IgnoreChildrenOnObjectToggle is one graph variable shared by both toggle relays, so
            // changing it affects the heading object and the post-camera object alike.
            logic_uScriptAct_Toggle_IgnoreChildren_172 = IgnoreChildrenOnObjectToggle;

            logic_uScriptAct_Toggle_uScriptAct_Toggle_172.TurnOn(logic_uScriptAct_Toggle_Target_172, logic_uScriptAct_Toggle_IgnoreChildren_172);

            // Out is read right after TurnOn returns. Only a true Out leads on to Relay_In_111;
            // otherwise the chain stops at this toggle.
            bool test_0 = logic_uScriptAct_Toggle_uScriptAct_Toggle_172.Out;
            if (test_0 == true)
            {
               Relay_In_111();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_TurnOn_172

    private void Relay_TurnOn_177()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "6fbde342-1f23-5bb1-a94d-12e314b759ca", "Toggle", new ContinueExecution( Relay_TurnOn_177 ) ) ) return;

            int index_0 = 0;
            if (ObjectToEnableAfterCameraChange_previous != ObjectToEnableAfterCameraChange || !m_RegisteredForEvents)
            {
                ObjectToEnableAfterCameraChange_previous = ObjectToEnableAfterCameraChange;
            }
            // Same one-slot staging as the heading toggle: an empty array is resized to length 1
            // and slot 0 receives ObjectToEnableAfterCameraChange.
            if (logic_uScriptAct_Toggle_Target_177.Length <= index_0)
            {
                Array.Resize(ref logic_uScriptAct_Toggle_Target_177, index_0 + 1);
            }
            logic_uScriptAct_Toggle_Target_177[index_0++] = ObjectToEnableAfterCameraChange;
            logic_uScriptAct_Toggle_IgnoreChildren_177 = IgnoreChildrenOnObjectToggle;

            logic_uScriptAct_Toggle_uScriptAct_Toggle_177.TurnOn(logic_uScriptAct_Toggle_Target_177, logic_uScriptAct_Toggle_IgnoreChildren_177);

            // Only a true Out continues to Relay_In_97.
            bool test_0 = logic_uScriptAct_Toggle_uScriptAct_Toggle_177.Out;
            if (test_0 == true)
            {
               Relay_In_97();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Toggle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_TurnOn_177

    private void Relay_In_181()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "c151f4c8-2b10-5db1-807d-1bfdbb701f9c", "Stop_Scaling_GUI_Collection", new ContinueExecution( Relay_In_181 ) ) ) return;

            logic_uScriptAct_StopScalingGUICollection_uScriptAct_StopScalingGUICollection_181.In();

            // Leads to Relay_In_158, the same step the gear check reaches when the gear is already
            // up, so both paths join there.
            bool test_0 = logic_uScriptAct_StopScalingGUICollection_uScriptAct_StopScalingGUICollection_181.Out;
            if (test_0 == true)
            {
               Relay_In_158();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Stop Scaling GUI Collection.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_181

    private void Relay_In_184()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "3471a6bd-643a-52cd-ad28-790280ceac7e", "Check_Airplane_Landing_Gear_State", new ContinueExecution( Relay_In_184 ) ) ) return;

            // Only the controller is staged. The node reports the gear state through two flags
            // instead of an event.
            logic_uScriptAct_CheckAirplaneLandingGearState_airplaneController_184 = local_PlayerAirplaneController_AirplaneController;

            logic_uScriptAct_CheckAirplaneLandingGearState_uScriptAct_CheckAirplaneLandingGearState_184.In(logic_uScriptAct_CheckAirplaneLandingGearState_airplaneController_184);

            bool test_0 = logic_uScriptAct_CheckAirplaneLandingGearState_uScriptAct_CheckAirplaneLandingGearState_184.HaveGearUp;
            bool test_1 = logic_uScriptAct_CheckAirplaneLandingGearState_uScriptAct_CheckAirplaneLandingGearState_184.HaveGearDown;
            // The two flags are tested one after the other, not as if/else. If both were true,
            // Relay_In_158 would run first and then Relay_In_151; if neither is true, nothing
            // follows.
            if (test_0 == true)
            {
               Relay_In_158();
            }
            if (test_1 == true)
            {
               Relay_In_151();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Check Airplane Landing Gear State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_184

    private void Relay_WaitForThrustValue_187()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "c5822227-9089-560b-9605-d70c26d485e8", "Wait_For_Airplane_Thrust", new ContinueExecution( Relay_WaitForThrustValue_187 ) ) ) return;

            // minThrustValue and maxThrustValue bound the thrust range this node waits for. Both
            // come from graph variables and are restaged on every call.
            logic_uScriptAct_WaitForAirplaneThrust_airplaneController_187 = local_PlayerAirplaneController_AirplaneController;
            logic_uScriptAct_WaitForAirplaneThrust_minThrustValue_187 = MinimumThrustValue;
            logic_uScriptAct_WaitForAirplaneThrust_maxThrustValue_187 = MaximumThrustValue;

            logic_uScriptAct_WaitForAirplaneThrust_uScriptAct_WaitForAirplaneThrust_187.WaitForThrustValue(logic_uScriptAct_WaitForAirplaneThrust_airplaneController_187, logic_uScriptAct_WaitForAirplaneThrust_minThrustValue_187, logic_uScriptAct_WaitForAirplaneThrust_maxThrustValue_187);
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Airplane Thrust.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_WaitForThrustValue_187

    private void Relay_In_191()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "f39ecfc3-a072-5113-a695-3cfdc19eb4a8", "Check_Airplane_Camera_State", new ContinueExecution( Relay_In_191 ) ) ) return;

            logic_uScriptAct_CheckAirplaneCameraState_airplaneController_191 = local_PlayerAirplaneController_AirplaneController;
            // CameraTypeToSet is the camera type the node checks the airplane against.
            logic_uScriptAct_CheckAirplaneCameraState_cameraType_191 = CameraTypeToSet;

            logic_uScriptAct_CheckAirplaneCameraState_uScriptAct_CheckAirplaneCameraState_191.In(logic_uScriptAct_CheckAirplaneCameraState_airplaneController_191, logic_uScriptAct_CheckAirplaneCameraState_cameraType_191);

            bool test_0 = logic_uScriptAct_CheckAirplaneCameraState_uScriptAct_CheckAirplaneCameraState_191.HaveCorrectCameraState;
            bool test_1 = logic_uScriptAct_CheckAirplaneCameraState_uScriptAct_CheckAirplaneCameraState_191.HaveOtherCameraState;
            // As with the gear check, the flags are tested independently. The correct state goes
            // to Relay_In_126 and any other state goes to Relay_In_123; with neither flag set, the
            // chain stops.
            if (test_0 == true)
            {
               Relay_In_126();
            }
            if (test_1 == true)
            {
               Relay_In_123();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Check Airplane Camera State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_191

    private void Relay_In_196()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "cdcbf2d8-f27f-5144-952f-408f50cd53e8", "GoogleAnalysis_Event_Sende", new ContinueExecution( Relay_In_196 ) ) ) return;

            // ActionType_196 is passed without being staged in this relay, so the event sent uses
            // whatever value that field holds.
            logic_uScriptAct_TakeOffGoogleAnalysis_uScriptAct_TakeOffGoogleAnalysis_196.In(logic_uScriptAct_TakeOffGoogleAnalysis_ActionType_196);

            bool test_0 = logic_uScriptAct_TakeOffGoogleAnalysis_uScriptAct_TakeOffGoogleAnalysis_196.Out;
            // Only a true Out moves on to the first-checkpoint wait through Relay_In_120.
            if (test_0 == true)
            {
               Relay_In_120();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at GoogleAnalysis Event Sende.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_196

    private void Relay_In_198()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "17d3ed88-7d1b-57b7-885f-74ce636d1679", "Wait_For_Scheme_Choose", new ContinueExecution( Relay_In_198 ) ) ) return;

            // Runs the scheme-choice node with no inputs and reads no output; the choice comes
            // back through Relay_OnControlSchemeChoose_198.
            logic_uScriptAct_WaitForSchemeChoose_uScriptAct_WaitForSchemeChoose_198.In();
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Scheme Choose.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_198

    private void Relay_OnControlSchemeChoose_198()
    {
        // Unlike the signal receiver, this event relay does raise relayCallCount. It also shares
        // its debug id with Relay_In_198, so a break set on that node stops both entry points.
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "17d3ed88-7d1b-57b7-885f-74ce636d1679", "Wait_For_Scheme_Choose", new ContinueExecution( Relay_OnControlSchemeChoose_198 ) ) ) return;
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Scheme Choose.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_OnControlSchemeChoose_198
}
