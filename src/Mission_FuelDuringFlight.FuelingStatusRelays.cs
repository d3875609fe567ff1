/*
 * Runs the last part of a refuelling sequence as a chain of relay methods. Each relay loads one
 * node's inputs from the class's shared fields, calls the node, and calls the next relay only when
 * that node's Out, True or Same flag is set. The docking branch stores the docked flag, clears
 * ShowRefuelingAirplanePosition, stores the fuelling result and sends a signal named by
 * local_ACTION_AFTER_FUELING_System_String. A returning signal with that same name enables the
 * player's airplane controller, then releases its rigidbody position, then its rotation, then
 * calls Relay_UnsetCaughtByArrestorCarrierCablesStatus_140. Every relay except the signal receiver
 * first bumps the shared relayCallCount.
 */
using System;
using Random = System.Random;

using System.Xml.Serialization;
using uScriptCode;
using UnityEngine;

public partial class Mission_FuelDuringFlight : uScriptLogic
{
    /// <summary>
    /// Clears ShowRefuelingAirplanePosition through node 93 and, when Out is set, continues to
    /// Relay_True_98. Both inputs of node 96 lead here, so clearing the marker flag is always
    /// followed by storing true as the fuelling result.
    /// </summary>
    void Relay_False_93( )
    {
        
        #region Loop guard

        // The post-increment compares the count from before this call. With MaxRelayCallCount at
        // 100, calls counted 0 to 99 pass and the next one logs and returns. The counter still
        // rises on a rejected call, and every relay in the class shares it, so the limit caps the
        // whole chain rather than this one node.
        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            // Returning here leaves ShowRefuelingAirplanePosition and every later node untouched.
            // A tripped guard therefore halts the sequence partway through.
            return;
        }

        #endregion
        

        // CheckDebugBreak receives this relay as a ContinueExecution delegate. When it returns
        // true, the relay exits before changing any state. If that delegate is invoked later, it
        // re-enters the method from the top, loop guard included, so relayCallCount is bumped a
        // second time.
        if (CheckDebugBreak("c7cdfe10-a5b1-4c4d-8631-74b28911cd07", "Set_Bool", (ContinueExecution)Relay_False_93)) return;
        // The False input writes its result into the target field through the out parameter. Only
        // that field is then copied onward into ShowRefuelingAirplanePosition.
        logic_uScriptAct_SetBool_uScriptAct_SetBool_93.False( out logic_uScriptAct_SetBool_Target_93 );
        ShowRefuelingAirplanePosition = logic_uScriptAct_SetBool_Target_93;
        {
            // The chain advances only when the node's Out flag is set after the call. When Out is
            // false, the relay ends quietly with the marker flag already cleared and fuelling not
            // yet recorded.
            bool test = logic_uScriptAct_SetBool_uScriptAct_SetBool_93.Out;
            if ( test == true )
                Relay_True_98();
        }
    }

    /// <summary>
    /// Stores true in local_IsDocked_System_Boolean, then hands off to Relay_False_93.
    /// Relay_False_96 shares this node's debug id and its onward path, so the docked value chosen
    /// here does not change which nodes follow.
    /// </summary>
    void Relay_True_96( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        // Both inputs of node 96 pass the same id, so one breakpoint on the node stops either
        // input.
        if (CheckDebugBreak("b0130004-faf3-4f13-b008-461149fb36de", "Set_Bool", (ContinueExecution)Relay_True_96)) return;
        logic_uScriptAct_SetBool_uScriptAct_SetBool_96.True( out logic_uScriptAct_SetBool_Target_96 );
        // The docked state is written before the marker flag is cleared. Anything that reads it
        // once Relay_False_93 is running already sees the new value.
        local_IsDocked_System_Boolean = logic_uScriptAct_SetBool_Target_96;
        {
            bool test = logic_uScriptAct_SetBool_uScriptAct_SetBool_96.Out;
            if ( test == true )
            {
                // The calls nest, so this return runs only after the whole downstream chain has
                // finished. A long chain grows the call stack as well as relayCallCount.
                Relay_False_93();
                return;
            }

        }
    }

    /// <summary>
    /// Works like Relay_True_96 but stores false. It still continues to Relay_False_93, so the
    /// marker flag is cleared and fuelling is marked successful even when docking is recorded as
    /// false.
    /// </summary>
    void Relay_False_96( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("b0130004-faf3-4f13-b008-461149fb36de", "Set_Bool", (ContinueExecution)Relay_False_96)) return;
        // The same node instance serves both inputs. Its Out flag therefore reflects whichever
        // input ran last, which is the one just called here.
        logic_uScriptAct_SetBool_uScriptAct_SetBool_96.False( out logic_uScriptAct_SetBool_Target_96 );
        local_IsDocked_System_Boolean = logic_uScriptAct_SetBool_Target_96;
        {
            bool test = logic_uScriptAct_SetBool_uScriptAct_SetBool_96.Out;
            // Out is tested just as in Relay_True_96, and the path leads to the same next relay,
            // Relay_False_93.
            if ( test == true )
            {
                Relay_False_93();
                return;
            }

        }
    }

    /// <summary>
    /// Sets local_FuelingSuccess_System_Boolean to true, the value Relay_In_100 tests, and then
    /// sends the after-fuelling signal. Of the two inputs of node 98, only this one is called from
    /// Relay_False_93 here.
    /// </summary>
    void Relay_True_98( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("1a55234d-1201-4695-a93a-7a99a0817ae8", "Set_Bool", (ContinueExecution)Relay_True_98)) return;
        logic_uScriptAct_SetBool_uScriptAct_SetBool_98.True( out logic_uScriptAct_SetBool_Target_98 );
        // The success flag is stored before Relay_SendSignal_102 runs. It is therefore already
        // current by the time the signal goes out.
        local_FuelingSuccess_System_Boolean = logic_uScriptAct_SetBool_Target_98;
        {
            bool test = logic_uScriptAct_SetBool_uScriptAct_SetBool_98.Out;
            if ( test == true )
            {
                // Sending the signal ends the docking chain. Everything after this happens only if
                // a signal is received back.
                Relay_SendSignal_102();
                return;
            }

        }
    }

    /// <summary>
    /// Stores false in the success flag but still sends the same signal. It is Relay_In_100 that
    /// lets a false value stop the flow, because it continues only on True.
    /// </summary>
    void Relay_False_98( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        // This input shares node 98's debug id with Relay_True_98, so a breakpoint set on the node
        // catches both.
        if (CheckDebugBreak("1a55234d-1201-4695-a93a-7a99a0817ae8", "Set_Bool", (ContinueExecution)Relay_False_98)) return;
        logic_uScriptAct_SetBool_uScriptAct_SetBool_98.False( out logic_uScriptAct_SetBool_Target_98 );
        local_FuelingSuccess_System_Boolean = logic_uScriptAct_SetBool_Target_98;
        {
            bool test = logic_uScriptAct_SetBool_uScriptAct_SetBool_98.Out;
            if ( test == true )
            {
                Relay_SendSignal_102();
                return;
            }

        }
    }

    /// <summary>
    /// Tests local_FuelingSuccess_System_Boolean and continues to Relay_In_119 only on the True
    /// output. A false flag ends the relay with no other branch taken.
    /// </summary>
    void Relay_In_100( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Compare Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("5f00b17f-2a0f-4872-8da9-35b44edb1222", "Compare_Bool", (ContinueExecution)Relay_In_100)) return;
        // The flag is copied into the node's input field on every call. The comparison therefore
        // uses the flag's value at this call, not one captured earlier.
        logic_uScriptCon_CompareBool_Bool_100 = local_FuelingSuccess_System_Boolean;
        logic_uScriptCon_CompareBool_uScriptCon_CompareBool_100.In(logic_uScriptCon_CompareBool_Bool_100 );
        {
            // Only the True output is checked. A false result simply returns, so the True and
            // False cases differ only in whether Relay_In_119 runs.
            bool test = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_100.True;
            if ( test == true )
            {
                Relay_In_119();
                return;
            }

        }
    }

    /// <summary>
    /// Sends a signal named by the current local_ACTION_AFTER_FUELING_System_String to
    /// logic_uScriptAct_SendSignal_objectToSignal_102. No output is checked afterwards, so nothing
    /// further runs from this relay, and any reply is picked up by Relay_OnReceiveSignal_104.
    /// </summary>
    void Relay_SendSignal_102( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Send Signal.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("df063364-89b8-4e2b-84f5-8b0e351a41ee", "Send_Signal", (ContinueExecution)Relay_SendSignal_102)) return;
        // The name is read at send time, and Relay_In_103 compares incoming names against this
        // same field. If the field changes between sending and receiving, the reply will no longer
        // match and the aircraft stays locked.
        logic_uScriptAct_SendSignal_signalName_102 = local_ACTION_AFTER_FUELING_System_String;
        // The target object and the name are both taken from fields. This relay sets only the
        // name, so the target is whatever logic_uScriptAct_SendSignal_objectToSignal_102 holds at
        // that moment.
        logic_uScriptAct_SendSignal_uScriptAct_SendSignal_102.SendSignal( logic_uScriptAct_SendSignal_objectToSignal_102, logic_uScriptAct_SendSignal_signalName_102 );
    }

    /// <summary>
    /// Compares the received name (A) with the expected after-fuelling name (B) and goes on to
    /// Relay_Enable_111 only when the node reports Same. Any other name ends here. For example, if
    /// B holds X and a signal named Y arrives, Same is false and the controller and its freeze
    /// state are left as they were.
    /// </summary>
    void Relay_In_103( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("d92350e5-8cab-428e-afd2-fad37cd2760f", "Compare_String", (ContinueExecution)Relay_In_103)) return;
        // Both inputs are refreshed from fields on every call. A repeated signal is therefore
        // judged against the current expected name, not an earlier one.
        logic_uScriptCon_CompareString_A_103 = local_105_System_String;
        logic_uScriptCon_CompareString_B_103 = local_ACTION_AFTER_FUELING_System_String;
        logic_uScriptCon_CompareString_uScriptCon_CompareString_103.In(logic_uScriptCon_CompareString_A_103 ,
            logic_uScriptCon_CompareString_B_103 );
        {
            // Only the Same output leads anywhere. A mismatch returns without logging, so a wrong
            // name fails silently.
            bool test = logic_uScriptCon_CompareString_uScriptCon_CompareString_103.Same;
            if ( test == true )
            {
                Relay_Enable_111();
                return;
            }

        }
    }

    /// <summary>
    /// Entry point for an incoming signal. It copies the signal's name into local_105_System_String
    /// and starts the comparison. It has no loop guard of its own, so the first count check on this
    /// path happens in Relay_In_103.
    /// </summary>
    void Relay_OnReceiveSignal_104( )
    {
        if (CheckDebugBreak("f464d5e4-a007-43f0-8535-24b8ef3f821a", "Receive_Signal", (ContinueExecution)Relay_OnReceiveSignal_104)) return;
        // Relay_In_103 takes no arguments and reads its inputs from fields, so the name is parked
        // in this local rather than passed as a parameter.
        local_105_System_String = event_UnityEngine_GameObject_Signal_104;
        Relay_In_103();
    }

    /// <summary>
    /// Node 108 sets the player airplane's rigidbody position constraints through the controller in
    /// local_PlayerAirplaneController_AirplaneController. Each of its eight inputs, freeze or
    /// unfreeze, moves on to Relay_UnfreezeAll_109 once Out is set. Any position change here is
    /// therefore followed by the rotation release.
    /// </summary>
    void Relay_FreezeX_108( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Position State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("7783f63e-4e41-4e67-bfd3-2a7a5a11b36e", "Set_Freeze_Rigidbody_Position_State", (ContinueExecution)Relay_FreezeX_108)) return;
        // The controller is re-read from the shared local on each call, so the node acts on
        // whichever controller the local holds at that moment.
        logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_108 = local_PlayerAirplaneController_AirplaneController;
        logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108.FreezeX(logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_108 );
        {
            bool test =
                logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108.Out;
            if ( test == true )
            {
                Relay_UnfreezeAll_109();
                return;
            }

        }
    }

    /// <summary>
    /// Mirrors Relay_FreezeX_108 but calls UnfreezeX. The debug id, guard and onward step are
    /// identical.
    /// </summary>
    void Relay_UnfreezeX_108( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Position State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("7783f63e-4e41-4e67-bfd3-2a7a5a11b36e", "Set_Freeze_Rigidbody_Position_State", (ContinueExecution)Relay_UnfreezeX_108)) return;
        logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_108 = local_PlayerAirplaneController_AirplaneController;
        logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108.UnfreezeX(logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_108 );
        {
            bool test =
                logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108.Out;
            if ( test == true )
            {
                Relay_UnfreezeAll_109();
                return;
            }

        }
    }

    /// <summary>
    /// Freezes the Y position through node 108, then continues to the same rotation release as
    /// every other input of the node.
    /// </summary>
    void Relay_FreezeY_108( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Position State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("7783f63e-4e41-4e67-bfd3-2a7a5a11b36e", "Set_Freeze_Rigidbody_Position_State", (ContinueExecution)Relay_FreezeY_108)) return;
        logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_108 = local_PlayerAirplaneController_AirplaneController;
        logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108.FreezeY(logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_108 );
        {
            bool test =
                logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108.Out;
            if ( test == true )
            {
                Relay_UnfreezeAll_109();
                return;
            }

        }
    }

    /// <summary>
    /// Unfreezes the Y position only. The rotation release that follows is still the full
    /// UnfreezeAll on node 109.
    /// </summary>
    void Relay_UnfreezeY_108( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Position State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("7783f63e-4e41-4e67-bfd3-2a7a5a11b36e", "Set_Freeze_Rigidbody_Position_State", (ContinueExecution)Relay_UnfreezeY_108)) return;
        logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_108 = local_PlayerAirplaneController_AirplaneController;
        logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108.UnfreezeY(logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_108 );
        {
            bool test =
                logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108.Out;
            if ( test == true )
            {
                Relay_UnfreezeAll_109();
                return;
            }

        }
    }

    /// <summary>
    /// Freezes the Z position. Like every input of node 108, it shares the id that a breakpoint on
    /// the node matches.
    /// </summary>
    void Relay_FreezeZ_108( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Position State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("7783f63e-4e41-4e67-bfd3-2a7a5a11b36e", "Set_Freeze_Rigidbody_Position_State", (ContinueExecution)Relay_FreezeZ_108)) return;
        logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_108 = local_PlayerAirplaneController_AirplaneController;
        logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108.FreezeZ(logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_108 );
        {
            bool test =
                logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108.Out;
            if ( test == true )
            {
                Relay_UnfreezeAll_109();
                return;
            }

        }
    }

    /// <summary>
    /// Unfreezes the Z position and then hands off to Relay_UnfreezeAll_109 on Out.
    /// </summary>
    void Relay_UnfreezeZ_108( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Position State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("7783f63e-4e41-4e67-bfd3-2a7a5a11b36e", "Set_Freeze_Rigidbody_Position_State", (ContinueExecution)Relay_UnfreezeZ_108)) return;
        logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_108 = local_PlayerAirplaneController_AirplaneController;
        logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108.UnfreezeZ(logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_108 );
        {
            bool test =
                logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108.Out;
            if ( test == true )
            {
                Relay_UnfreezeAll_109();
                return;
            }

        }
    }

    /// <summary>
    /// Freezes all position axes at once. Rotation is still released afterwards, because the onward
    /// step does not depend on which input ran.
    /// </summary>
    void Relay_FreezeAll_108( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Position State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("7783f63e-4e41-4e67-bfd3-2a7a5a11b36e", "Set_Freeze_Rigidbody_Position_State", (ContinueExecution)Relay_FreezeAll_108)) return;
        logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_108 = local_PlayerAirplaneController_AirplaneController;
        logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108.FreezeAll(logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_108 );
        {
            bool test =
                logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108.Out;
            if ( test == true )
            {
                Relay_UnfreezeAll_109();
                return;
            }

        }
    }

    /// <summary>
    /// Among the relays here, only Relay_Enable_111 and Relay_Disable_111 call into node 108, and
    /// both use this input. It clears every position constraint before Relay_UnfreezeAll_109
    /// releases rotation.
    /// </summary>
    void Relay_UnfreezeAll_108( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Position State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("7783f63e-4e41-4e67-bfd3-2a7a5a11b36e", "Set_Freeze_Rigidbody_Position_State", (ContinueExecution)Relay_UnfreezeAll_108)) return;
        logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_108 = local_PlayerAirplaneController_AirplaneController;
        // The same controller reference that node 111 just switched is passed here, so position is
        // released on the aircraft whose control state was just set.
        logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108.UnfreezeAll(logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_108 );
        {
            bool test =
                logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_108.Out;
            // If Out is false, rotation stays as it was and
            // Relay_UnsetCaughtByArrestorCarrierCablesStatus_140 is never reached.
            if ( test == true )
            {
                Relay_UnfreezeAll_109();
                return;
            }

        }
    }

    /// <summary>
    /// Node 109 does for rotation what node 108 does for position. Every input, freeze or unfreeze,
    /// continues to Relay_UnsetCaughtByArrestorCarrierCablesStatus_140 once Out is set.
    /// </summary>
    void Relay_FreezeX_109( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Rotation State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("db92ab25-09bd-4ae6-b9aa-6c2b54e3e7b9", "Set_Freeze_Rigidbody_Rotation_State", (ContinueExecution)Relay_FreezeX_109)) return;
        // The controller is re-read from the shared local on each call, just as node 108 does.
        logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_109 = local_PlayerAirplaneController_AirplaneController;
        logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109.FreezeX(logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_109 );
        {
            bool test =
                logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109.Out;
            if ( test == true )
            {
                Relay_UnsetCaughtByArrestorCarrierCablesStatus_140();
                return;
            }

        }
    }

    /// <summary>
    /// Unfreezes rotation about X only, then follows the same onward path as every other input of
    /// node 109.
    /// </summary>
    void Relay_UnfreezeX_109( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Rotation State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("db92ab25-09bd-4ae6-b9aa-6c2b54e3e7b9", "Set_Freeze_Rigidbody_Rotation_State", (ContinueExecution)Relay_UnfreezeX_109)) return;
        logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_109 = local_PlayerAirplaneController_AirplaneController;
        logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109.UnfreezeX(logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_109 );
        {
            bool test =
                logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109.Out;
            if ( test == true )
            {
                Relay_UnsetCaughtByArrestorCarrierCablesStatus_140();
                return;
            }

        }
    }

    /// <summary>
    /// Freezes rotation about Y through node 109. Its guard message names the rotation node, so a
    /// logged limit shows which stage stopped.
    /// </summary>
    void Relay_FreezeY_109( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Rotation State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("db92ab25-09bd-4ae6-b9aa-6c2b54e3e7b9", "Set_Freeze_Rigidbody_Rotation_State", (ContinueExecution)Relay_FreezeY_109)) return;
        logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_109 = local_PlayerAirplaneController_AirplaneController;
        logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109.FreezeY(logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_109 );
        {
            bool test =
                logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109.Out;
            if ( test == true )
            {
                Relay_UnsetCaughtByArrestorCarrierCablesStatus_140();
                return;
            }

        }
    }

    /// <summary>
    /// Unfreezes rotation about Y, then calls Relay_UnsetCaughtByArrestorCarrierCablesStatus_140 on
    /// Out.
    /// </summary>
    void Relay_UnfreezeY_109( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Rotation State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("db92ab25-09bd-4ae6-b9aa-6c2b54e3e7b9", "Set_Freeze_Rigidbody_Rotation_State", (ContinueExecution)Relay_UnfreezeY_109)) return;
        logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_109 = local_PlayerAirplaneController_AirplaneController;
        logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109.UnfreezeY(logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_109 );
        {
            bool test =
                logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109.Out;
            if ( test == true )
            {
                Relay_UnsetCaughtByArrestorCarrierCablesStatus_140();
                return;
            }

        }
    }

    /// <summary>
    /// Freezes rotation about Z. It shares node 109's debug id with all the other inputs.
    /// </summary>
    void Relay_FreezeZ_109( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Rotation State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("db92ab25-09bd-4ae6-b9aa-6c2b54e3e7b9", "Set_Freeze_Rigidbody_Rotation_State", (ContinueExecution)Relay_FreezeZ_109)) return;
        logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_109 = local_PlayerAirplaneController_AirplaneController;
        logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109.FreezeZ(logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_109 );
        {
            bool test =
                logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109.Out;
            if ( test == true )
            {
                Relay_UnsetCaughtByArrestorCarrierCablesStatus_140();
                return;
            }

        }
    }

    /// <summary>
    /// Unfreezes rotation about Z and continues on Out, like the other inputs of node 109.
    /// </summary>
    void Relay_UnfreezeZ_109( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Rotation State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("db92ab25-09bd-4ae6-b9aa-6c2b54e3e7b9", "Set_Freeze_Rigidbody_Rotation_State", (ContinueExecution)Relay_UnfreezeZ_109)) return;
        logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_109 = local_PlayerAirplaneController_AirplaneController;
        logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109.UnfreezeZ(logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_109 );
        {
            bool test =
                logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109.Out;
            if ( test == true )
            {
                Relay_UnsetCaughtByArrestorCarrierCablesStatus_140();
                return;
            }

        }
    }

    /// <summary>
    /// Freezes all rotation axes, yet still continues to
    /// Relay_UnsetCaughtByArrestorCarrierCablesStatus_140, because the onward call does not depend
    /// on the input.
    /// </summary>
    void Relay_FreezeAll_109( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Rotation State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("db92ab25-09bd-4ae6-b9aa-6c2b54e3e7b9", "Set_Freeze_Rigidbody_Rotation_State", (ContinueExecution)Relay_FreezeAll_109)) return;
        logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_109 = local_PlayerAirplaneController_AirplaneController;
        logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109.FreezeAll(logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_109 );
        {
            bool test =
                logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109.Out;
            if ( test == true )
            {
                Relay_UnsetCaughtByArrestorCarrierCablesStatus_140();
                return;
            }

        }
    }

    /// <summary>
    /// Every input of node 108 leads here. Releasing rotation after position means both are free
    /// before Relay_UnsetCaughtByArrestorCarrierCablesStatus_140 runs.
    /// </summary>
    void Relay_UnfreezeAll_109( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Rotation State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("db92ab25-09bd-4ae6-b9aa-6c2b54e3e7b9", "Set_Freeze_Rigidbody_Rotation_State", (ContinueExecution)Relay_UnfreezeAll_109)) return;
        logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_109 = local_PlayerAirplaneController_AirplaneController;
        logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109.UnfreezeAll(logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_109 );
        {
            bool test =
                logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_109.Out;
            // Out gates the final step. If Out is false, the rigidbody is fully released but the
            // status unset that follows is skipped.
            if ( test == true )
            {
                Relay_UnsetCaughtByArrestorCarrierCablesStatus_140();
                return;
            }

        }
    }

    /// <summary>
    /// Enables the player's airplane controller and, on Out, releases its position through
    /// Relay_UnfreezeAll_108. Enabling comes first, so the controller is already on when the freeze
    /// release reaches it.
    /// </summary>
    void Relay_Enable_111( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Airplane Controller State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("902b763e-ff24-44e8-ac0a-4d7db6972b13", "Set_Airplane_Controller_State", (ContinueExecution)Relay_Enable_111)) return;
        // The controller comes from the same local that nodes 108 and 109 read, so all three
        // stages act on one aircraft.
        logic_uScriptAct_SetAirplaneControllerState_airplaneController_111 = local_PlayerAirplaneController_AirplaneController;
        logic_uScriptAct_SetAirplaneControllerState_uScriptAct_SetAirplaneControllerState_111.Enable(logic_uScriptAct_SetAirplaneControllerState_airplaneController_111 );
        {
            bool test = logic_uScriptAct_SetAirplaneControllerState_uScriptAct_SetAirplaneControllerState_111.Out;
            if ( test == true )
            {
                Relay_UnfreezeAll_108();
                return;
            }

        }
    }

    /// <summary>
    /// Turns the controller off but follows the same release path, so it still unfreezes position
    /// and rotation afterwards. Among the relays here, only Relay_In_103 reaches node 111, and it
    /// uses Enable.
    /// </summary>
    void Relay_Disable_111( )
    {
        
        #region Loop guard

        if (relayCallCount++ >= MaxRelayCallCount)
        {
            uScriptDebug.Log(
                "Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Airplane Controller State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.",
                uScriptDebug.Type.Error);
            return;
        }

        #endregion
        

        if (CheckDebugBreak("902b763e-ff24-44e8-ac0a-4d7db6972b13", "Set_Airplane_Controller_State", (ContinueExecution)Relay_Disable_111)) return;
        logic_uScriptAct_SetAirplaneControllerState_airplaneController_111 = local_PlayerAirplaneController_AirplaneController;
        // This input shares node 111's debug id with Relay_Enable_111, so one breakpoint on the
        // node catches either input.
        logic_uScriptAct_SetAirplaneControllerState_uScriptAct_SetAirplaneControllerState_111.Disable(logic_uScriptAct_SetAirplaneControllerState_airplaneController_111 );
        {
            bool test = logic_uScriptAct_SetAirplaneControllerState_uScriptAct_SetAirplaneControllerState_111.Out;
            // Out is checked exactly as in Relay_Enable_111, so the rigidbody release is skipped
            // whenever the node leaves Out unset.
            if ( test == true )
            {
                Relay_UnfreezeAll_108();
                return;
            }

        }
    }
}
