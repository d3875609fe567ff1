/*
 * Runs a flight tutorial as a chain of relay methods. Each relay copies values from the class's
 * fields into one action or condition object, calls it, and, when that object reports an outcome,
 * calls the next relay. Each wait node comes as a pair: an In method that starts the wait, and a
 * method named after the outcome (AfterDelay, CorrectAltitude, CorrectHeading, CorrectSpeed) that
 * continues the chain when called. All relays except the signal receivers first pass a guard on
 * the shared relayCallCount against MaxRelayCallCount, then ask CheckDebugBreak whether to stop.
 * Received signal text is stored in a string field and compared with local_SUCCESS_System_String
 * or local_PART_3_System_String to choose the next part, and the send relays emit the
 * local_SUCCESS text.
 */
using System;


public partial class Mission_TutorialFlight : uScriptLogic
{

    #region Generated Comment

    /// <summary>
    /// Starts the wait for the player airplane's camera to match CameraTypeToSet. This method calls
    /// no further relay itself, so the chain moves past this step only when some other relay reacts
    /// to the wait being met.
    /// </summary>
    private void Relay_In_39()
    {
        // The post-increment compares the count before adding one. With MaxRelayCallCount 100 and
        // relayCallCount 99, the step runs and the count becomes 100, and the next guarded relay
        // logs the warning instead. The counter rises even on the refused path, and every guarded
        // relay in the class adds to this one shared counter.
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            // If CheckDebugBreak returns true, the method leaves before any input is set or the
            // node is called. The delegate it receives points back at this same method, and
            // calling that delegate goes through the count guard again.
            if ( CheckDebugBreak( "8831682c-62a7-485d-ba85-b60c2f435d86", "Wait_For_Airplane_Camera_Type", new ContinueExecution( Relay_In_39 ) ) ) return;

            // Both inputs are read from the class fields on every call, so a change to
            // CameraTypeToSet or to the controller local before this relay runs is what the wait
            // sees.
            logic_uScriptAct_WaitForAirplaneCameraType_airplaneController_39 = local_PlayerAirplaneController_AirplaneController;
            logic_uScriptAct_WaitForAirplaneCameraType_cameraType_39 = CameraTypeToSet;

            logic_uScriptAct_WaitForAirplaneCameraType_uScriptAct_WaitForAirplaneCameraType_39.In(logic_uScriptAct_WaitForAirplaneCameraType_airplaneController_39, logic_uScriptAct_WaitForAirplaneCameraType_cameraType_39);

        }
        else
        {
            // Reached once the shared count has hit the limit. The step is skipped with only a
            // warning, so nothing later in this chain runs.
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Airplane Camera Type.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_39

    #endregion


    /// <summary>
    /// Continues the tutorial only when the last received signal text equals
    /// local_SUCCESS_System_String. A mismatch ends the chain here without any warning.
    /// </summary>
    private void Relay_In_50()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "24ef9823-7e7b-4a00-8c74-21c0b7c4ab08", "Compare_String", new ContinueExecution( Relay_In_50 ) ) ) return;

            // A is the text stored by Relay_OnReceiveSignal_51, and B is the success text that the
            // send relays also emit.
            logic_uScriptCon_CompareString_A_50 = local_49_System_String;
            logic_uScriptCon_CompareString_B_50 = local_SUCCESS_System_String;

            logic_uScriptCon_CompareString_uScriptCon_CompareString_50.In(logic_uScriptCon_CompareString_A_50, logic_uScriptCon_CompareString_B_50);

            
            // Same is read after In returns, so it reflects this comparison. When A equals B the
            // chain goes on to Relay_In_198; otherwise nothing further runs.
            bool test_0 = logic_uScriptCon_CompareString_uScriptCon_CompareString_50.Same;
            if (test_0 == true)
            {
               Relay_In_198();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_50

    #region Generated Comment

    /// <summary>
    /// Entry point for an incoming signal: it stores the signal text and hands it to the comparison
    /// in Relay_In_50. Unlike the guarded relays, it neither checks nor increments relayCallCount,
    /// so it is never refused, although the comparison it calls can be.
    /// </summary>
    private void Relay_OnReceiveSignal_51()
    {
        if ( CheckDebugBreak( "43153122-3224-44bc-b72c-1678f5285fb7", "Receive_Signal", new ContinueExecution( Relay_OnReceiveSignal_51 ) ) ) return;

        // Stored before Relay_In_50 runs, because that method reads local_49_System_String as its
        // A input.
        local_49_System_String = event_UnityEngine_GameObject_Signal_51;
        
        
        Relay_In_50();
    } //Relay_OnReceiveSignal_51

    #endregion


    /// <summary>
    /// Sends the local_SUCCESS text as a signal to the object held in
    /// logic_uScriptAct_SendSignal_objectToSignal_52. This method reads that target but never sets
    /// it, and it calls no further relay.
    /// </summary>
    private void Relay_SendSignal_52()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "e18c138f-590b-4ae6-a3a9-5e472cb44d37", "Send_Signal", new ContinueExecution( Relay_SendSignal_52 ) ) ) return;

            // Only the signal name is refreshed here; the target object keeps whatever value the
            // field already has.
            logic_uScriptAct_SendSignal_signalName_52 = local_SUCCESS_System_String;

            logic_uScriptAct_SendSignal_uScriptAct_SendSignal_52.SendSignal(logic_uScriptAct_SendSignal_objectToSignal_52, logic_uScriptAct_SendSignal_signalName_52);

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Send Signal.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_SendSignal_52


    /// <summary>
    /// Continuation of the pause started by Relay_In_54; once called, it moves the chain on to
    /// Relay_In_117.
    /// </summary>
    private void Relay_AfterDelay_54()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "d0425063-3175-4275-a412-4d36db82fef8", "Wait_Time", new ContinueExecution( Relay_AfterDelay_54 ) ) ) return;

            
            Relay_In_117();
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_AfterDelay_54

    /// <summary>
    /// Starts the pause between tutorial parts. The chain does not continue from here but through
    /// Relay_AfterDelay_54.
    /// </summary>
    private void Relay_In_54()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "d0425063-3175-4275-a412-4d36db82fef8", "Wait_Time", new ContinueExecution( Relay_In_54 ) ) ) return;

            // The delay and the time-mode flag come from fields shared by all six wait nodes in
            // this file (54, 56, 59, 61, 63 and 90), so changing DelayBetweenTutorialParts or
            // UseUnscaledDeltaTime alters every pause at once.
            logic_uScriptAct_WaitTime_delay_54 =  DelayBetweenTutorialParts ;
            logic_uScriptAct_WaitTime_useUnscaledDeltaTime_54 =  UseUnscaledDeltaTime ;

            logic_uScriptAct_WaitTime_uScriptAct_WaitTime_54.In(logic_uScriptAct_WaitTime_delay_54, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_54);

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_54


    /// <summary>
    /// Continuation of the pause started by Relay_In_56; it moves the chain on to Relay_In_114.
    /// </summary>
    private void Relay_AfterDelay_56()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "15b390f2-2750-4b45-8980-246cb0af8676", "Wait_Time", new ContinueExecution( Relay_AfterDelay_56 ) ) ) return;

            
            Relay_In_114();
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_AfterDelay_56

    /// <summary>
    /// Same pause settings as Relay_In_54 but on its own node, so this timer is separate and
    /// resumes the chain through Relay_AfterDelay_56.
    /// </summary>
    private void Relay_In_56()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "15b390f2-2750-4b45-8980-246cb0af8676", "Wait_Time", new ContinueExecution( Relay_In_56 ) ) ) return;

            logic_uScriptAct_WaitTime_delay_56 =  DelayBetweenTutorialParts ;
            logic_uScriptAct_WaitTime_useUnscaledDeltaTime_56 =  UseUnscaledDeltaTime ;

            logic_uScriptAct_WaitTime_uScriptAct_WaitTime_56.In(logic_uScriptAct_WaitTime_delay_56, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_56);

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_56


    /// <summary>
    /// Continuation of the pause started by Relay_In_59; it moves the chain on to Relay_In_184.
    /// </summary>
    private void Relay_AfterDelay_59()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "c58e0d93-2e2a-42e9-be06-0027906f6f2a", "Wait_Time", new ContinueExecution( Relay_AfterDelay_59 ) ) ) return;

            
            Relay_In_184();
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_AfterDelay_59

    /// <summary>
    /// Starts a separate pause node whose continuation is Relay_AfterDelay_59.
    /// </summary>
    private void Relay_In_59()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "c58e0d93-2e2a-42e9-be06-0027906f6f2a", "Wait_Time", new ContinueExecution( Relay_In_59 ) ) ) return;

            logic_uScriptAct_WaitTime_delay_59 =  DelayBetweenTutorialParts ;
            logic_uScriptAct_WaitTime_useUnscaledDeltaTime_59 =  UseUnscaledDeltaTime ;

            logic_uScriptAct_WaitTime_uScriptAct_WaitTime_59.In(logic_uScriptAct_WaitTime_delay_59, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_59);

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_59


    /// <summary>
    /// Continuation of the pause started by Relay_In_61; it moves the chain on to Relay_In_141.
    /// </summary>
    private void Relay_AfterDelay_61()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "230ee999-ec95-415c-846c-52ce49ebb19b", "Wait_Time", new ContinueExecution( Relay_AfterDelay_61 ) ) ) return;

            
            Relay_In_141();
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_AfterDelay_61

    /// <summary>
    /// Starts a separate pause node whose continuation is Relay_AfterDelay_61.
    /// </summary>
    private void Relay_In_61()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "230ee999-ec95-415c-846c-52ce49ebb19b", "Wait_Time", new ContinueExecution( Relay_In_61 ) ) ) return;

            logic_uScriptAct_WaitTime_delay_61 =  DelayBetweenTutorialParts ;
            logic_uScriptAct_WaitTime_useUnscaledDeltaTime_61 =  UseUnscaledDeltaTime ;

            logic_uScriptAct_WaitTime_uScriptAct_WaitTime_61.In(logic_uScriptAct_WaitTime_delay_61, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_61);

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_61


    /// <summary>
    /// Unlike the other pause continuations, this one calls Relay_TurnOn_177 rather than an In
    /// relay.
    /// </summary>
    private void Relay_AfterDelay_63()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "d22317e8-03bb-47bf-83e0-726178c72c11", "Wait_Time", new ContinueExecution( Relay_AfterDelay_63 ) ) ) return;

            
            Relay_TurnOn_177();
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_AfterDelay_63

    /// <summary>
    /// Starts a separate pause node whose continuation is Relay_AfterDelay_63.
    /// </summary>
    private void Relay_In_63()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "d22317e8-03bb-47bf-83e0-726178c72c11", "Wait_Time", new ContinueExecution( Relay_In_63 ) ) ) return;

            logic_uScriptAct_WaitTime_delay_63 =  DelayBetweenTutorialParts ;
            logic_uScriptAct_WaitTime_useUnscaledDeltaTime_63 =  UseUnscaledDeltaTime ;

            logic_uScriptAct_WaitTime_uScriptAct_WaitTime_63.In(logic_uScriptAct_WaitTime_delay_63, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_63);

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_63


    /// <summary>
    /// Proceeds to Relay_In_135 only when the received signal text equals
    /// local_PART_3_System_String; any other text stops here silently.
    /// </summary>
    private void Relay_In_66()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "c86a4c01-2a0d-4d76-b5c6-df00771ccfa5", "Compare_String", new ContinueExecution( Relay_In_66 ) ) ) return;

            // A is the text stored by Relay_OnReceiveSignal_67 just before this call.
            logic_uScriptCon_CompareString_A_66 = local_65_System_String;
            logic_uScriptCon_CompareString_B_66 = local_PART_3_System_String;

            logic_uScriptCon_CompareString_uScriptCon_CompareString_66.In(logic_uScriptCon_CompareString_A_66, logic_uScriptCon_CompareString_B_66);

            
            // Same is read only after In has run with the current A and B; a false result leaves
            // the chain idle.
            bool test_0 = logic_uScriptCon_CompareString_uScriptCon_CompareString_66.Same;
            if (test_0 == true)
            {
               Relay_In_135();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_66

    #region Generated Comment

    /// <summary>
    /// Stores the incoming signal text in local_65_System_String for Relay_In_66 and calls it. Like
    /// the other receiver, it does not touch relayCallCount.
    /// </summary>
    private void Relay_OnReceiveSignal_67()
    {
        if ( CheckDebugBreak( "04f0772a-4009-42c6-8478-6b8bc9c0e8e5", "Receive_Signal", new ContinueExecution( Relay_OnReceiveSignal_67 ) ) ) return;

        local_65_System_String = event_UnityEngine_GameObject_Signal_67;
        
        
        Relay_In_66();
    } //Relay_OnReceiveSignal_67

    #endregion


    /// <summary>
    /// Called once the altitude wait is met; it moves the chain on to Relay_In_129.
    /// </summary>
    private void Relay_CorrectAltitude_74()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "dee342c0-fe72-43c1-99d6-7e327093d071", "Wait_For_Airplane_Altitude", new ContinueExecution( Relay_CorrectAltitude_74 ) ) ) return;

            
            Relay_In_129();
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Airplane Altitude.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_CorrectAltitude_74

    /// <summary>
    /// Starts the altitude check on the player airplane. The target, the allowed inaccuracy and the
    /// stabilization time all come from Autopilot_ fields that this method reads but never changes.
    /// </summary>
    private void Relay_In_74()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "dee342c0-fe72-43c1-99d6-7e327093d071", "Wait_For_Airplane_Altitude", new ContinueExecution( Relay_In_74 ) ) ) return;

            // The altitude, heading, speed and camera waits all read
            // local_PlayerAirplaneController_AirplaneController, so they all watch the same
            // airplane.
            logic_uScriptAct_WaitForAirplaneAltitude_airplaneController_74 = local_PlayerAirplaneController_AirplaneController;
            logic_uScriptAct_WaitForAirplaneAltitude_targetAltitude_74 =  Autopilot_TargetAltitude ;
            logic_uScriptAct_WaitForAirplaneAltitude_altitudeInaccuracy_74 =  Autopilot_AltitudeInaccuracy ;
            logic_uScriptAct_WaitForAirplaneAltitude_stabilizationTime_74 =  Autopilot_AltitudeStabilizationTime ;

            // The four inputs are passed positionally, so their order here must match the action's
            // In parameters.
            logic_uScriptAct_WaitForAirplaneAltitude_uScriptAct_WaitForAirplaneAltitude_74.In(logic_uScriptAct_WaitForAirplaneAltitude_airplaneController_74, logic_uScriptAct_WaitForAirplaneAltitude_targetAltitude_74, logic_uScriptAct_WaitForAirplaneAltitude_altitudeInaccuracy_74, logic_uScriptAct_WaitForAirplaneAltitude_stabilizationTime_74);

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Airplane Altitude.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_74


    /// <summary>
    /// Called once the heading wait is met; it moves the chain on to Relay_In_127.
    /// </summary>
    private void Relay_CorrectHeading_75()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "75d83784-b5b3-432e-a405-847db2339f3a", "Wait_For_Airplane_Heading", new ContinueExecution( Relay_CorrectHeading_75 ) ) ) return;

            
            Relay_In_127();
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Airplane Heading.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_CorrectHeading_75

    /// <summary>
    /// Starts the heading check with the Autopilot_ heading target, inaccuracy and stabilization
    /// time; it continues through Relay_CorrectHeading_75.
    /// </summary>
    private void Relay_In_75()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "75d83784-b5b3-432e-a405-847db2339f3a", "Wait_For_Airplane_Heading", new ContinueExecution( Relay_In_75 ) ) ) return;

            logic_uScriptAct_WaitForAirplaneHeading_airplaneController_75 = local_PlayerAirplaneController_AirplaneController;
            logic_uScriptAct_WaitForAirplaneHeading_targetHeading_75 =  Autopilot_TargetHeading ;
            logic_uScriptAct_WaitForAirplaneHeading_headingInaccuracy_75 =  Autopilot_HeadingInaccuracy ;
            logic_uScriptAct_WaitForAirplaneHeading_stabilizationTime_75 =  Autopilot_HeadingStabilizationTime ;

            logic_uScriptAct_WaitForAirplaneHeading_uScriptAct_WaitForAirplaneHeading_75.In(logic_uScriptAct_WaitForAirplaneHeading_airplaneController_75, logic_uScriptAct_WaitForAirplaneHeading_targetHeading_75, logic_uScriptAct_WaitForAirplaneHeading_headingInaccuracy_75, logic_uScriptAct_WaitForAirplaneHeading_stabilizationTime_75);

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Airplane Heading.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_75


    /// <summary>
    /// Called once the speed wait is met; it moves the chain on to Relay_In_131.
    /// </summary>
    private void Relay_CorrectSpeed_76()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "89d09025-6172-4e85-be04-6fda97b6ef79", "Wait_For_Airplane_Speed", new ContinueExecution( Relay_CorrectSpeed_76 ) ) ) return;

            
            Relay_In_131();
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Airplane Speed.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_CorrectSpeed_76

    /// <summary>
    /// Starts the speed check with the Autopilot_ speed target, inaccuracy and stabilization time;
    /// it continues through Relay_CorrectSpeed_76.
    /// </summary>
    private void Relay_In_76()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "89d09025-6172-4e85-be04-6fda97b6ef79", "Wait_For_Airplane_Speed", new ContinueExecution( Relay_In_76 ) ) ) return;

            logic_uScriptAct_WaitForAirplaneSpeed_airplaneController_76 = local_PlayerAirplaneController_AirplaneController;
            logic_uScriptAct_WaitForAirplaneSpeed_targetSpeed_76 =  Autopilot_TargetSpeed ;
            logic_uScriptAct_WaitForAirplaneSpeed_speedInaccuracy_76 =  Autopilot_SpeedInaccuracy ;
            logic_uScriptAct_WaitForAirplaneSpeed_stabilizationTime_76 =  Autopilot_SpeedStabilizationTime ;

            logic_uScriptAct_WaitForAirplaneSpeed_uScriptAct_WaitForAirplaneSpeed_76.In(logic_uScriptAct_WaitForAirplaneSpeed_airplaneController_76, logic_uScriptAct_WaitForAirplaneSpeed_targetSpeed_76, logic_uScriptAct_WaitForAirplaneSpeed_speedInaccuracy_76, logic_uScriptAct_WaitForAirplaneSpeed_stabilizationTime_76);

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait For Airplane Speed.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_76


    /// <summary>
    /// Continuation of the pause started by Relay_In_90. Instead of opening another step, it sends
    /// the success signal through Relay_SendSignal_91.
    /// </summary>
    private void Relay_AfterDelay_90()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "3aa1d778-2d41-4b57-a5b1-7e92bc296666", "Wait_Time", new ContinueExecution( Relay_AfterDelay_90 ) ) ) return;

            
            Relay_SendSignal_91();
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_AfterDelay_90

    /// <summary>
    /// Starts a separate pause node whose continuation is Relay_AfterDelay_90.
    /// </summary>
    private void Relay_In_90()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "3aa1d778-2d41-4b57-a5b1-7e92bc296666", "Wait_Time", new ContinueExecution( Relay_In_90 ) ) ) return;

            logic_uScriptAct_WaitTime_delay_90 =  DelayBetweenTutorialParts ;
            logic_uScriptAct_WaitTime_useUnscaledDeltaTime_90 =  UseUnscaledDeltaTime ;

            logic_uScriptAct_WaitTime_uScriptAct_WaitTime_90.In(logic_uScriptAct_WaitTime_delay_90, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_90);

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_90


    /// <summary>
    /// Second sender of the local_SUCCESS text, with its own node and its own target field,
    /// logic_uScriptAct_SendSignal_objectToSignal_91. Like Relay_SendSignal_52, it ends the chain
    /// here.
    /// </summary>
    private void Relay_SendSignal_91()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "2a2d4574-9aed-4fe5-99bf-28a24b88331c", "Send_Signal", new ContinueExecution( Relay_SendSignal_91 ) ) ) return;

            logic_uScriptAct_SendSignal_signalName_91 = local_SUCCESS_System_String;

            logic_uScriptAct_SendSignal_uScriptAct_SendSignal_91.SendSignal(logic_uScriptAct_SendSignal_objectToSignal_91, logic_uScriptAct_SendSignal_signalName_91);

        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Send Signal.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_SendSignal_91


    /// <summary>
    /// Runs the hide-time-speed-up-button action, which takes no inputs, and moves on to
    /// Relay_SendSignal_31 only when the action reports Out as true.
    /// </summary>
    private void Relay_In_97()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "04a0a221-b3a7-4d73-9398-e12d26c72ecf", "Hide_Time_Speed_Up_Button", new ContinueExecution( Relay_In_97 ) ) ) return;

            
            logic_uScriptAct_HideTimeSpeedUpButton_uScriptAct_HideTimeSpeedUpButton_97.In();

            
            // Out is read after In returns; if it is false, the chain stops here with no warning.
            bool test_0 = logic_uScriptAct_HideTimeSpeedUpButton_uScriptAct_HideTimeSpeedUpButton_97.Out;
            if (test_0 == true)
            {
               Relay_SendSignal_31();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Hide Time Speed Up Button.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_97


    /// <summary>
    /// Runs the attach action with elementsType and the stop-scaling flag taken from fields that
    /// this method does not set. Only on Out does it start the thrust wait in
    /// Relay_WaitForThrustValue_187.
    /// </summary>
    private void Relay_In_105()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "6b2ee9b3-4b52-4f30-b7c8-e6f06af45a62", "Attach_Scaling_GUI_Collection_To_Last_Popup", new ContinueExecution( Relay_In_105 ) ) ) return;

            
            
            logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_105.In(logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_105, logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_105);

            
            // Out gates the continuation; a false value leaves the tutorial waiting with nothing
            // logged.
            bool test_0 = logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_105.Out;
            if (test_0 == true)
            {
               Relay_WaitForThrustValue_187();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Attach Scaling GUI Collection To Last Popup.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_105


    /// <summary>
    /// Same attach step on its own node; on Out it continues to Relay_In_14.
    /// </summary>
    private void Relay_In_106()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "a63553a4-ba70-4c40-9994-fde6fd6655e6", "Attach_Scaling_GUI_Collection_To_Last_Popup", new ContinueExecution( Relay_In_106 ) ) ) return;

            
            
            logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_106.In(logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_106, logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_106);

            
            bool test_0 = logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_106.Out;
            if (test_0 == true)
            {
               Relay_In_14();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Attach Scaling GUI Collection To Last Popup.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_106


    /// <summary>
    /// Same attach step on its own node; on Out it continues to Relay_In_25.
    /// </summary>
    private void Relay_In_107()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "8e4afb29-3b3d-4ea9-970a-ee87d347d22a", "Attach_Scaling_GUI_Collection_To_Last_Popup", new ContinueExecution( Relay_In_107 ) ) ) return;

            
            
            logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_107.In(logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_107, logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_107);

            
            bool test_0 = logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_107.Out;
            if (test_0 == true)
            {
               Relay_In_25();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Attach Scaling GUI Collection To Last Popup.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_107


    /// <summary>
    /// Same attach step on its own node; on Out it starts the camera-type wait in Relay_In_39.
    /// </summary>
    private void Relay_In_108()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "d67322f9-7b59-4af8-ab60-4da1e014b06b", "Attach_Scaling_GUI_Collection_To_Last_Popup", new ContinueExecution( Relay_In_108 ) ) ) return;

            
            
            logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_108.In(logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_108, logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_108);

            
            bool test_0 = logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_108.Out;
            if (test_0 == true)
            {
               Relay_In_39();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Attach Scaling GUI Collection To Last Popup.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_108


    /// <summary>
    /// Same attach step on its own node; on Out it starts the speed wait in Relay_In_76.
    /// </summary>
    private void Relay_In_109()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "415e5c8b-e0ed-40d7-b540-d0c595634044", "Attach_Scaling_GUI_Collection_To_Last_Popup", new ContinueExecution( Relay_In_109 ) ) ) return;

            
            
            logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_109.In(logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_109, logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_109);

            
            bool test_0 = logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_109.Out;
            if (test_0 == true)
            {
               Relay_In_76();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Attach Scaling GUI Collection To Last Popup.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_109


    /// <summary>
    /// Same attach step on its own node; on Out it starts the altitude wait in Relay_In_74.
    /// </summary>
    private void Relay_In_110()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "c4caba6f-e972-4620-ad17-637b7e26d68f", "Attach_Scaling_GUI_Collection_To_Last_Popup", new ContinueExecution( Relay_In_110 ) ) ) return;

            
            
            logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_110.In(logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_110, logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_110);

            
            bool test_0 = logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_110.Out;
            if (test_0 == true)
            {
               Relay_In_74();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Attach Scaling GUI Collection To Last Popup.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_110


    /// <summary>
    /// Same attach step on its own node; on Out it starts the heading wait in Relay_In_75.
    /// </summary>
    private void Relay_In_111()
    {
        if ( relayCallCount++ < MaxRelayCallCount )
        {
            if ( CheckDebugBreak( "88362b19-35c4-4acb-9064-3353a6133d38", "Attach_Scaling_GUI_Collection_To_Last_Popup", new ContinueExecution( Relay_In_111 ) ) ) return;

            
            
            logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_111.In(logic_uScriptAct_AttachScalingGUICollectionToLastPopup_elementsType_111, logic_uScriptAct_AttachScalingGUICollectionToLastPopup_attachStopScalingElementsToLastPopup_111);

            
            // As with the other attach relays, a false Out means the heading wait is never started
            // from here.
            bool test_0 = logic_uScriptAct_AttachScalingGUICollectionToLastPopup_uScriptAct_AttachScalingGUICollectionToLastPopup_111.Out;
            if (test_0 == true)
            {
               Relay_In_75();
            }
        }
        else
        {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Mission_TutorialFlight.uscript at Attach Scaling GUI Collection To Last Popup.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        } 
    } //Relay_In_111
}
