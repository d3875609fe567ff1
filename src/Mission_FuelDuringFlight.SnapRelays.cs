/*
 * Generated relay methods that move mission events through a node graph as plain method calls.
 * Each relay runs one node, copies the node's outputs into shared fields (the local_ fields or
 * FuelingTime), and calls the next relay only when the node reports success. One chain starts from
 * a received signal whose name matches the snap signal: it reads the refuelling envelope position,
 * subtracts the plane's fuel receiver offset and moves the player plane to the result. A second
 * chain runs only while local_IsDocked_System_Boolean is true: it sets the plane's velocity to the
 * tanker speed and subtracts each frame's delta time from FuelingTime until the time reaches the
 * compare threshold. The freeze relays lock the plane's rigidbody position and rotation and then
 * hand on to Relay_In_24, and every relay except the signal receiver draws on the same
 * relayCallCount loop guard.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Mission_FuelDuringFlight : uScriptLogic
{
    /// <summary>
    /// Locks all rigidbody position axes through the player's airplane controller, then goes on to
    /// the rotation node, so the plane ends up with position and rotation frozen before Relay_In_24
    /// runs.
    /// </summary>
    private void Relay_FreezeAll_53()
    {
       // relayCallCount is shared by every guarded relay and goes up even on the call that hits
       // the limit, so each step of a chain uses one unit of the same budget. Once the count
       // reaches MaxRelayCallCount, the error is logged and nothing after this node runs.
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          // When a debug break is taken, the relay returns before its node runs and passes a
          // delegate to itself, so calling the same relay again resumes it. That resumed call
          // raises relayCallCount a second time.
          if ( CheckDebugBreak( "b83f4891-1548-47f4-8096-b0e8c04dcc8e", "Set_Freeze_Rigidbody_Position_State", new ContinueExecution(this.Relay_FreezeAll_53) ) )
                    return ;
          // The node input is copied from the shared controller field on every call, so the node
          // always uses whatever controller that field holds at this moment.
          logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_53 = local_PlayerAirplaneController_AirplaneController;
          // Set Freeze Rigidbody Position State
          logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53.FreezeAll(
                logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_53);
          // Out gates the rest of the chain: if the node leaves it false, the rotation freeze and
          // everything after it are skipped.
          bool b = logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53.Out;
          if ( b )
          {
 {
                Relay_FreezeAll_54();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Position State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Releases all position axes and then, like Relay_FreezeAll_53, continues into
   /// Relay_FreezeAll_54 for the rotation node. It has the same guard, debug break and Out gate.
   /// </summary>
   private void Relay_UnfreezeAll_53()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "b83f4891-1548-47f4-8096-b0e8c04dcc8e", "Set_Freeze_Rigidbody_Position_State", new ContinueExecution(this.Relay_UnfreezeAll_53) ) )
                    return ;
          // Gives the same controller field as the freeze path, so both position relays act on the
          // same plane.
          logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_53 = local_PlayerAirplaneController_AirplaneController;
          // Set Freeze Rigidbody Position State
          logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53.UnfreezeAll(
                logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_53);
          bool b = logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53.Out;
          if ( b )
          {
 {
                Relay_FreezeAll_54();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Position State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Locks only the X rotation axis. Every rotation relay for node 54 goes on to Relay_In_24 once
   /// Out is set, so the choice of axis does not change what runs next.
   /// </summary>
   private void Relay_FreezeX_54()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "8608ff0c-4883-4cb9-b6ed-a0617d0b2935", "Set_Freeze_Rigidbody_Rotation_State", new ContinueExecution(this.Relay_FreezeX_54) ) )
                    return ;
          logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_54 = local_PlayerAirplaneController_AirplaneController;
          // Set Freeze Rigidbody Rotation State
          logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54.FreezeX(
                logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_54);
          // If Out is false, Relay_In_24 is not reached and the chain stops after the axis change.
          bool b = logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54.Out;
          if ( b )
          {
 {
                Relay_In_24();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Rotation State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Counterpart of Relay_FreezeX_54 that releases the X rotation axis. It uses the same
   /// controller field and reaches the same next relay.
   /// </summary>
   private void Relay_UnfreezeX_54()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "8608ff0c-4883-4cb9-b6ed-a0617d0b2935", "Set_Freeze_Rigidbody_Rotation_State", new ContinueExecution(this.Relay_UnfreezeX_54) ) )
                    return ;
          logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_54 = local_PlayerAirplaneController_AirplaneController;
          // Set Freeze Rigidbody Rotation State
          logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54.UnfreezeX(
                logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_54);
          bool b = logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54.Out;
          if ( b )
          {
 {
                Relay_In_24();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Rotation State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Locks only the Y rotation axis on the shared controller, then continues to Relay_In_24 when
   /// the node reports Out.
   /// </summary>
   private void Relay_FreezeY_54()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "8608ff0c-4883-4cb9-b6ed-a0617d0b2935", "Set_Freeze_Rigidbody_Rotation_State", new ContinueExecution(this.Relay_FreezeY_54) ) )
                    return ;
          logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_54 = local_PlayerAirplaneController_AirplaneController;
          // Set Freeze Rigidbody Rotation State
          logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54.FreezeY(
                logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_54);
          bool b = logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54.Out;
          if ( b )
          {
 {
                Relay_In_24();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Rotation State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Releases the Y rotation axis and follows the same guard, debug break and Out gate as the
   /// freeze variants.
   /// </summary>
   private void Relay_UnfreezeY_54()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "8608ff0c-4883-4cb9-b6ed-a0617d0b2935", "Set_Freeze_Rigidbody_Rotation_State", new ContinueExecution(this.Relay_UnfreezeY_54) ) )
                    return ;
          logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_54 = local_PlayerAirplaneController_AirplaneController;
          // Set Freeze Rigidbody Rotation State
          logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54.UnfreezeY(
                logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_54);
          bool b = logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54.Out;
          if ( b )
          {
 {
                Relay_In_24();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Rotation State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Locks only the Z rotation axis on the shared controller, then continues to Relay_In_24 when
   /// the node reports Out.
   /// </summary>
   private void Relay_FreezeZ_54()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "8608ff0c-4883-4cb9-b6ed-a0617d0b2935", "Set_Freeze_Rigidbody_Rotation_State", new ContinueExecution(this.Relay_FreezeZ_54) ) )
                    return ;
          logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_54 = local_PlayerAirplaneController_AirplaneController;
          // Set Freeze Rigidbody Rotation State
          logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54.FreezeZ(
                logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_54);
          bool b = logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54.Out;
          if ( b )
          {
 {
                Relay_In_24();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Rotation State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Releases the Z rotation axis. Like every node 54 relay, it spends one unit of relayCallCount
   /// before doing anything.
   /// </summary>
   private void Relay_UnfreezeZ_54()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "8608ff0c-4883-4cb9-b6ed-a0617d0b2935", "Set_Freeze_Rigidbody_Rotation_State", new ContinueExecution(this.Relay_UnfreezeZ_54) ) )
                    return ;
          logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_54 = local_PlayerAirplaneController_AirplaneController;
          // Set Freeze Rigidbody Rotation State
          logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54.UnfreezeZ(
                logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_54);
          bool b = logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54.Out;
          if ( b )
          {
 {
                Relay_In_24();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Rotation State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Locks every rotation axis. Both position relays of node 53 lead here, so whichever of them
   /// runs, Relay_In_24 then sees a plane with rotation frozen.
   /// </summary>
   private void Relay_FreezeAll_54()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "8608ff0c-4883-4cb9-b6ed-a0617d0b2935", "Set_Freeze_Rigidbody_Rotation_State", new ContinueExecution(this.Relay_FreezeAll_54) ) )
                    return ;
          logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_54 = local_PlayerAirplaneController_AirplaneController;
          // Set Freeze Rigidbody Rotation State
          logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54.FreezeAll(
                logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_54);
          bool b = logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54.Out;
          if ( b )
          {
 {
                Relay_In_24();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Rotation State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Releases every rotation axis and then continues to the same Relay_In_24 as the locking
   /// relays, so the next step runs whichever state was set.
   /// </summary>
   private void Relay_UnfreezeAll_54()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "8608ff0c-4883-4cb9-b6ed-a0617d0b2935", "Set_Freeze_Rigidbody_Rotation_State", new ContinueExecution(this.Relay_UnfreezeAll_54) ) )
                    return ;
          logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_54 = local_PlayerAirplaneController_AirplaneController;
          // Set Freeze Rigidbody Rotation State
          logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54.UnfreezeAll(
                logic_uScriptAct_SetFreezeRigidbodyRotationState_airplaneController_54);
          bool b = logic_uScriptAct_SetFreezeRigidbodyRotationState_uScriptAct_SetFreezeRigidbodyRotationState_54.Out;
          if ( b )
          {
 {
                Relay_In_24();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Rotation State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Sets the player plane's rigidbody velocity to the stored tanker speed, then starts the fuel
   /// countdown. It is reached only from Relay_In_61 while the plane is docked, so it runs once per
   /// pass through that check.
   /// </summary>
   private void Relay_In_58()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "26b7343c-1fee-428e-89c2-a68af9b32b8b", "Set_Rigidbody_Velocity", new ContinueExecution(this.Relay_In_58) ) )
                    return ;
          // b is the write index into the target array. It restarts at zero on every call, so only
          // slot 0 is ever filled, and it holds the player plane.
          int b = 0;
          // This only records the current plane object in the _previous field; the velocity node
          // reads the plane from the target array, not from this field.
          if (local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || m_RegisteredForEvents == false)
          {
              local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;
          }
          // An empty target array grows to one element (length 0 becomes length 1), so the write
          // below cannot go out of range. A longer array keeps its other slots as they were.
          if ( logic_uScriptAct_SetRigidbodyVelocity_Target_58.Length <= b )
          {
             Array.Resize<GameObject>(ref logic_uScriptAct_SetRigidbodyVelocity_Target_58, b + 1);
          }
          logic_uScriptAct_SetRigidbodyVelocity_Target_58[ b++ ] = local_PlayerPlaneGameObject_UnityEngine_GameObject;
          // The velocity is copied from local_RefuelingAirplaneSpeed on each pass, so a change to
          // that speed takes effect on the next call.
          logic_uScriptAct_SetRigidbodyVelocity_Velocity_58 = local_RefuelingAirplaneSpeed_UnityEngine_Vector3;
          // Set Rigidbody Velocity
          logic_uScriptAct_SetRigidbodyVelocity_uScriptAct_SetRigidbodyVelocity_58.In( logic_uScriptAct_SetRigidbodyVelocity_Target_58 ,logic_uScriptAct_SetRigidbodyVelocity_Velocity_58);
          bool d = logic_uScriptAct_SetRigidbodyVelocity_uScriptAct_SetRigidbodyVelocity_58.Out;
          // Delta time is read and FuelingTime reduced only after the velocity node reports Out,
          // so a failed velocity set also pauses the countdown for that pass.
          if ( d )
          {
 {
                Relay_In_88();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Rigidbody Velocity.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Entry check for the docked update. No branch is wired for false, so while local_IsDocked is
   /// false neither the velocity match nor the countdown runs, and FuelingTime keeps its value.
   /// </summary>
   private void Relay_In_61()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "7b23e326-dea9-4ac6-be61-f625b7f530e4", "Compare_Bool", new ContinueExecution(this.Relay_In_61) ) )
                    return ;
          // The docked flag is copied into the node input on every call, so the test uses the
          // flag's current value, not the value from an earlier pass.
          logic_uScriptCon_CompareBool_Bool_61 = local_IsDocked_System_Boolean;
          // Compare Bool
          logic_uScriptCon_CompareBool_uScriptCon_CompareBool_61.In(logic_uScriptCon_CompareBool_Bool_61);
          bool b = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_61.True;
          if ( b )
          {
 {
                Relay_In_58();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Compare Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Same docked test as Relay_In_61, but on true it sends the snap signal through node 83, and
   /// the chain ends there.
   /// </summary>
   private void Relay_In_62()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "91c75c24-478f-4a91-aa4e-96d3e7180cda", "Compare_Bool", new ContinueExecution(this.Relay_In_62) ) )
                    return ;
          logic_uScriptCon_CompareBool_Bool_62 = local_IsDocked_System_Boolean;
          // Compare Bool
          logic_uScriptCon_CompareBool_uScriptCon_CompareBool_62.In(logic_uScriptCon_CompareBool_Bool_62);
          bool b = logic_uScriptCon_CompareBool_uScriptCon_CompareBool_62.True;
          // Only the True output is followed, so an undocked plane sends no snap signal from this
          // relay.
          if ( b )
          {
 {
                Relay_SendSignal_83();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Compare Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Sends the snap signal name to the node's target object, then continues to Relay_True_32 once
   /// the node reports Out.
   /// </summary>
   private void Relay_SendSignal_64()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "2f4eda70-a8a6-44f0-b0c6-4de1e77d3160", "Send_Signal", new ContinueExecution(this.Relay_SendSignal_64) ) )
                    return ;
          // The name comes from the same field that Relay_In_66 compares against, so sender and
          // receiver always agree on the name, even if that field's value changes.
          logic_uScriptAct_SendSignal_signalName_64 = local_SNAP_PLAYER_TO_REFUELING_TRIGGER_System_String;
          // Send Signal
          logic_uScriptAct_SendSignal_uScriptAct_SendSignal_64.SendSignal( logic_uScriptAct_SendSignal_objectToSignal_64, logic_uScriptAct_SendSignal_signalName_64);
          bool b = logic_uScriptAct_SendSignal_uScriptAct_SendSignal_64.Out;
          // Relay_True_32 runs only after the send has reported Out, so whatever it does follows
          // the signal.
          if ( b )
          {
 {
                Relay_True_32();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Send Signal.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Filters received signals: only a name equal to local_SNAP_PLAYER_TO_REFUELING_TRIGGER starts
   /// the snap chain, and any other name ends here without an effect.
   /// </summary>
   private void Relay_In_66()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "20c42ef3-d960-4edf-a11d-176aafd8a3b3", "Compare_String", new ContinueExecution(this.Relay_In_66) ) )
                    return ;
          // The A input is read from local_67, which Relay_OnReceiveSignal_69 fills just before
          // calling this relay, so the two must keep that order.
          logic_uScriptCon_CompareString_A_66 = local_67_System_String;
          logic_uScriptCon_CompareString_B_66 = local_SNAP_PLAYER_TO_REFUELING_TRIGGER_System_String;
          // Compare String
          logic_uScriptCon_CompareString_uScriptCon_CompareString_66.In(logic_uScriptCon_CompareString_A_66, logic_uScriptCon_CompareString_B_66);
          bool b = logic_uScriptCon_CompareString_uScriptCon_CompareString_66.Same;
          // Only the Same output is followed. A mismatched name leaves the envelope position,
          // offset and plane position untouched.
          if ( b )
          {
 {
                Relay_In_77();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Event entry for a received signal. Unlike the other relays it does not touch relayCallCount,
   /// so the loop guard counts from Relay_In_66 onward.
   /// </summary>
   private void Relay_OnReceiveSignal_69()
   {
       if ( CheckDebugBreak( "a5c67d73-81ae-4559-bb8b-9222a5813e0d", "Receive_Signal", new ContinueExecution(this.Relay_OnReceiveSignal_69) ) )
                return ;
      // The signal name is copied into local_67 first, because Relay_In_66 reads its A input from
      // that field, not from the event field.
      local_67_System_String = event_UnityEngine_GameObject_Signal_69;
      Relay_In_66();
   }

   /// <summary>
   /// Second step of the snap chain. It asks the airplane controller for the offset from the
   /// plane's origin to its fuel receiver and stores it for the subtraction in Relay_In_80.
   /// </summary>
   private void Relay_In_74()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "232e559d-9b0c-4446-800f-4f2f8b3dd66c", "Get_Airplane_Offset_To_Fuel_Receiver_Position", new ContinueExecution(this.Relay_In_74) ) )
                    return ;
          logic_uScriptAct_GetAirplaneOffsetToFuelReceiverPosition_airplaneController_74 = local_PlayerAirplaneController_AirplaneController;
          // Get Airplane Offset To Fuel Receiver Position
          logic_uScriptAct_GetAirplaneOffsetToFuelReceiverPosition_uScriptAct_GetAirplaneOffsetToFuelReceiverPosition_74.In(logic_uScriptAct_GetAirplaneOffsetToFuelReceiverPosition_airplaneController_74, out logic_uScriptAct_GetAirplaneOffsetToFuelReceiverPosition_airplaneOffset_74);
          // The out value is stored before Out is checked, so local_AirplaneOffset is updated even
          // if the chain stops at this node.
          local_AirplaneOffset_UnityEngine_Vector3 = logic_uScriptAct_GetAirplaneOffsetToFuelReceiverPosition_airplaneOffset_74;
          bool b = logic_uScriptAct_GetAirplaneOffsetToFuelReceiverPosition_uScriptAct_GetAirplaneOffsetToFuelReceiverPosition_74.Out;
          if ( b )
          {
 {
                Relay_In_80();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Get Airplane Offset To Fuel Receiver Position.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// First step of the snap chain. It reads the transform of AirRefuelingEnvelopeTrigger and keeps
   /// only its position; rotation, Euler angles and direction vectors are fetched but not used
   /// here.
   /// </summary>
   private void Relay_In_77()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "b76a6489-a07b-4321-8c3b-0583b851539c", "Get_Position_and_Rotation", new ContinueExecution(this.Relay_In_77) ) )
                    return ;
          // This only syncs the _previous field; the trigger itself goes to the node on the next
          // line.
          if (AirRefuelingEnvelopeTrigger_previous != AirRefuelingEnvelopeTrigger || m_RegisteredForEvents == false)
          {
              AirRefuelingEnvelopeTrigger_previous = AirRefuelingEnvelopeTrigger;
          }
          logic_uScriptAct_GetPositionAndRotation_Target_77 = AirRefuelingEnvelopeTrigger;
          logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_77.In(logic_uScriptAct_GetPositionAndRotation_Target_77, logic_uScriptAct_GetPositionAndRotation_GetLocal_77, out logic_uScriptAct_GetPositionAndRotation_Position_77, out logic_uScriptAct_GetPositionAndRotation_Rotation_77, out logic_uScriptAct_GetPositionAndRotation_EulerAngles_77, out logic_uScriptAct_GetPositionAndRotation_Forward_77, out logic_uScriptAct_GetPositionAndRotation_Up_77, out logic_uScriptAct_GetPositionAndRotation_Right_77);
          // The position is stored in a field because Relay_In_80 runs two steps later and reads
          // it from there.
          local_AirRefuelingEnvelopePosition_UnityEngine_Vector3 = logic_uScriptAct_GetPositionAndRotation_Position_77;
          bool b = logic_uScriptAct_GetPositionAndRotation_uScriptAct_GetPositionAndRotation_77.Out;
          if ( b )
          {
 {
                Relay_In_74();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Get Position and Rotation.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Last step of the snap chain: it moves the player plane to the computed position. There is no
   /// Out check, so nothing runs after it.
   /// </summary>
   private void Relay_In_79()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "015776a2-7e72-47ea-8ebd-1e78a89088ad", "Set_Position", new ContinueExecution(this.Relay_In_79) ) )
                    return ;
          // As in Relay_In_58, slot 0 of the target array is always overwritten with the current
          // plane, and the array grows only when it is empty.
          int b = 0;
          if (local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != local_PlayerPlaneGameObject_UnityEngine_GameObject || m_RegisteredForEvents == false)
          {
              local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;
          }
          if ( logic_uScriptAct_SetGameObjectPosition_Target_79.Length <= b )
          {
             Array.Resize<GameObject>(ref logic_uScriptAct_SetGameObjectPosition_Target_79, b + 1);
          }
          logic_uScriptAct_SetGameObjectPosition_Target_79[ b++ ] = local_PlayerPlaneGameObject_UnityEngine_GameObject;
          // AsOffset and AsLocal are read from fields that this relay does not set, so the
          // position is applied however those flags currently direct the node.
          logic_uScriptAct_SetGameObjectPosition_Position_79 = local_NewPlayerAirplanePosition_UnityEngine_Vector3;
          // Set Position
          logic_uScriptAct_SetGameObjectPosition_uScriptAct_SetGameObjectPosition_79.In( logic_uScriptAct_SetGameObjectPosition_Target_79 ,logic_uScriptAct_SetGameObjectPosition_Position_79 ,logic_uScriptAct_SetGameObjectPosition_AsOffset_79 ,logic_uScriptAct_SetGameObjectPosition_AsLocal_79);
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Position.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Computes the new plane position as the envelope position minus the receiver offset. For an
   /// envelope at (0, 100, 50) and an offset of (0, 2, 5), the plane goes to (0, 98, 45). If the
   /// offset is the receiver's displacement from the plane's origin, this puts the receiver, not
   /// the origin, on the envelope point.
   /// </summary>
   private void Relay_In_80()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "1d523584-37cb-4e4a-8ac5-f1e54d70f064", "Subtract_Vector3", new ContinueExecution(this.Relay_In_80) ) )
                    return ;
          // The order matters: A is the envelope position and B the offset, so swapping them would
          // move the plane to the negated difference.
          logic_uScriptAct_SubtractVector3_A_80 = local_AirRefuelingEnvelopePosition_UnityEngine_Vector3;
          logic_uScriptAct_SubtractVector3_B_80 = local_AirplaneOffset_UnityEngine_Vector3;
          // Subtract Vector3
          logic_uScriptAct_SubtractVector3_uScriptAct_SubtractVector3_80.In(logic_uScriptAct_SubtractVector3_A_80, logic_uScriptAct_SubtractVector3_B_80, out logic_uScriptAct_SubtractVector3_Result_80);
          // The result is stored in a field because Relay_In_79 reads its position input from
          // there.
          local_NewPlayerAirplanePosition_UnityEngine_Vector3 = logic_uScriptAct_SubtractVector3_Result_80;
          bool b = logic_uScriptAct_SubtractVector3_uScriptAct_SubtractVector3_80.Out;
          if ( b )
          {
 {
                Relay_In_79();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Subtract Vector3.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Sends the snap signal through a second node. The chain ends here whatever the node reports,
   /// unlike Relay_SendSignal_64, which continues on Out.
   /// </summary>
   private void Relay_SendSignal_83()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "c100b011-8869-47d7-a48d-f1ff1ccb58b6", "Send_Signal", new ContinueExecution(this.Relay_SendSignal_83) ) )
                    return ;
          logic_uScriptAct_SendSignal_signalName_83 = local_SNAP_PLAYER_TO_REFUELING_TRIGGER_System_String;
          // Send Signal
          logic_uScriptAct_SendSignal_uScriptAct_SendSignal_83.SendSignal( logic_uScriptAct_SendSignal_objectToSignal_83, logic_uScriptAct_SendSignal_signalName_83);
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Send Signal.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Reads the frame timing. Only the plain DeltaTime output is kept; the smoothed and fixed
   /// values are fetched and then ignored.
   /// </summary>
   private void Relay_In_88()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "db46a815-c2f1-4112-b202-fe1272f511c2", "Get_Delta_Time", new ContinueExecution(this.Relay_In_88) ) )
                    return ;
          // Get Delta Time
          logic_uScriptAct_GetDeltaTime_uScriptAct_GetDeltaTime_88.In(out logic_uScriptAct_GetDeltaTime_DeltaTime_88, out logic_uScriptAct_GetDeltaTime_SmoothDeltaTime_88, out logic_uScriptAct_GetDeltaTime_FixedDeltaTime_88);
          // Delta time is stored in local_89, because Relay_In_90 reads its B input from that
          // field.
          local_89_System_Single = logic_uScriptAct_GetDeltaTime_DeltaTime_88;
          bool b = logic_uScriptAct_GetDeltaTime_uScriptAct_GetDeltaTime_88.Out;
          if ( b )
          {
 {
                Relay_In_90();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Get Delta Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Counts down the remaining fuelling time by one frame. With FuelingTime at 5 and a delta time
   /// of 0.02, the field becomes 4.98, so about 250 such passes bring it to zero.
   /// </summary>
   private void Relay_In_90()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "fab60832-8e1a-46cb-80a7-85355360080e", "Subtract_Float", new ContinueExecution(this.Relay_In_90) ) )
                    return ;
          logic_uScriptAct_SubtractFloat_A_90 = FuelingTime;
          logic_uScriptAct_SubtractFloat_B_90 = local_89_System_Single;
          // Subtract Float
          logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_90.In(logic_uScriptAct_SubtractFloat_A_90, logic_uScriptAct_SubtractFloat_B_90, out logic_uScriptAct_SubtractFloat_FloatResult_90, out logic_uScriptAct_SubtractFloat_IntResult_90);
          // The result is written back into FuelingTime itself, so the field holds the remaining
          // time and its starting value is gone after the first pass. Nothing in these relays sets
          // it back. The integer result is not used.
          FuelingTime = logic_uScriptAct_SubtractFloat_FloatResult_90;
          bool b = logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_90.Out;
          if ( b )
          {
 {
                Relay_In_91();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Subtract Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Ends fuelling when the remaining time is at or below B_91, which this relay passes as the
   /// field already holds it. A larger remaining time ends the chain for this pass with no further
   /// action.
   /// </summary>
   private void Relay_In_91()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "d58badf3-8829-4bf9-b6de-aefd05d647b7", "Compare_Float", new ContinueExecution(this.Relay_In_91) ) )
                    return ;
          // FuelingTime is read again after Relay_In_90 has updated it, so the comparison sees the
          // value that already has this frame subtracted.
          logic_uScriptCon_CompareFloat_A_91 = FuelingTime;
          // Compare Float
          logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_91.In(logic_uScriptCon_CompareFloat_A_91, logic_uScriptCon_CompareFloat_B_91);
          // LessThanOrEqualTo is needed rather than equality because a frame step seldom lands
          // exactly on the threshold. With a threshold of 0, a remaining 0.01 minus 0.02 gives
          // -0.01, which still ends fuelling.
          bool b = logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_91.LessThanOrEqualTo;
          if ( b )
          {
 {
                Relay_False_96();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Compare Float.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }

   /// <summary>
   /// Sets ShowRefuelingAirplanePosition to true through a Set Bool node, then continues to
   /// Relay_True_98 once the node reports Out.
   /// </summary>
   private void Relay_True_93()
   {
       if ( relayCallCount++ < MaxRelayCallCount )
       {
          if ( CheckDebugBreak( "c7cdfe10-a5b1-4c4d-8631-74b28911cd07", "Set_Bool", new ContinueExecution(this.Relay_True_93) ) )
                    return ;
          // Set Bool
          logic_uScriptAct_SetBool_uScriptAct_SetBool_93.True( out logic_uScriptAct_SetBool_Target_93 );
          // The node writes into an out field, which is then copied to the flag, so the flag is
          // already true before Out is checked.
          ShowRefuelingAirplanePosition = logic_uScriptAct_SetBool_Target_93;
          bool b = logic_uScriptAct_SetBool_uScriptAct_SetBool_93.Out;
          if ( b )
          {
 {
                Relay_True_98();
             }
          }
       }
       else
       {
          uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
       }
   }
}
