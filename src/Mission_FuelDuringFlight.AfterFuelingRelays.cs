/*
 * Runs the refuelling mission as a chain of relay methods. Each one runs a single graph node and
 * then calls the next node's relay when that node reports its output. The message relays lead into
 * thrust, then roll, pitch and yaw, then the rigidbody velocity change. The speed check branches
 * either to the connect object-state change or back to Relay_In_9, and a delta-time step counts
 * TimeToEndGameAfterFueling down to a threshold that ends the game once. All relays share
 * relayCallCount and MaxRelayCallCount as one recursion budget, and they pass data only through
 * fields such as the stored refuelling speed, the game-ended flag and the player airplane
 * controller.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;

public partial class Mission_FuelDuringFlight : uScriptLogic
{
   /// <summary>
   /// Scales the stored refuelling speed vector in place by SpeedInKnotAfterFuelingMultiplier. It
   /// is reached from either status relay of node 140 and calls no further relay.
   /// </summary>
   private void Relay_In_112()
   {
      // The post-increment compares the old count, so with MaxRelayCallCount 3 the calls that see
      // 0, 1 and 2 run and the fourth logs the warning. The counter is shared by every relay, so
      // each node in a chain uses up one step of the budget.
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            // If the debug break fires, the node's work below is skipped for now. The delegate to
            // this same method is what resumes it.
            if ( CheckDebugBreak("1f570c91-189e-48c5-865e-d895d6e681cb", "Multiply_Vector3_With_Float", new ContinueExecution(this.Relay_In_112)) )
            {
               return;
            }
         }
         this.logic_uScriptAct_MultiplyVector3WithFloat_targetVector3_112 = this.local_RefuelingAirplaneSpeed_UnityEngine_Vector3;
         this.logic_uScriptAct_MultiplyVector3WithFloat_targetFloat_112 = this.SpeedInKnotAfterFuelingMultiplier;
         this.logic_uScriptAct_MultiplyVector3WithFloat_uScriptAct_MultiplyVector3WithFloat_112.In(this.logic_uScriptAct_MultiplyVector3WithFloat_targetVector3_112, this.logic_uScriptAct_MultiplyVector3WithFloat_targetFloat_112, out this.logic_uScriptAct_MultiplyVector3WithFloat_Result_112);
         // The result goes back into the field it was read from, so each entry compounds. (0, 0,
         // 100) with multiplier 1.5 becomes (0, 0, 150), and a second pass gives (0, 0, 225).
         this.local_RefuelingAirplaneSpeed_UnityEngine_Vector3 = this.logic_uScriptAct_MultiplyVector3WithFloat_Result_112;
      }
      else
      {
         // Reached once the shared budget is used up: the node is skipped entirely, the chain
         // stops here, and a warning is logged rather than an exception thrown.
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Multiply Vector3 With Float" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Countdown threshold check. The remaining time is passed as A against
   /// logic_uScriptCon_CompareFloat_B_117, which these methods never assign, and control continues
   /// to the game-ended gate only when A is less than or equal to B.
   /// </summary>
   private void Relay_In_117()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("f163497e-f69d-4e98-9321-fb55c8e7db4a", "Compare_Float", new ContinueExecution(this.Relay_In_117)) )
            {
               return;
            }
         }
         // The timer field is read fresh on each call, so it already includes the subtraction just
         // made in Relay_In_120.
         this.logic_uScriptCon_CompareFloat_A_117 = this.TimeToEndGameAfterFueling;
         this.logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_117.In(this.logic_uScriptCon_CompareFloat_A_117, this.logic_uScriptCon_CompareFloat_B_117);
         {
            // The other comparison outputs are ignored, so while time is still above the threshold
            // the chain simply stops until the next delta-time step.
            bool test = this.logic_uScriptCon_CompareFloat_uScriptCon_CompareFloat_117.LessThanOrEqualTo;
            if ( test == true )
            {
               this.Relay_In_123();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Compare Float" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// First step of the countdown. It reads the frame timings and keeps only DeltaTime, ignoring
   /// the smoothed and fixed values.
   /// </summary>
   private void Relay_In_119()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("ae373ba8-41c0-40a2-be5d-6ba2f503b3fb", "Get_Delta_Time", new ContinueExecution(this.Relay_In_119)) )
            {
               return;
            }
         }
         this.logic_uScriptAct_GetDeltaTime_uScriptAct_GetDeltaTime_119.In(out this.logic_uScriptAct_GetDeltaTime_DeltaTime_119, out this.logic_uScriptAct_GetDeltaTime_SmoothDeltaTime_119, out this.logic_uScriptAct_GetDeltaTime_FixedDeltaTime_119);
         // The value must be stored here before Relay_In_120 runs, because that relay reads
         // local_116_System_Single rather than this node's output field.
         this.local_116_System_Single = this.logic_uScriptAct_GetDeltaTime_DeltaTime_119;
         {
            bool test = this.logic_uScriptAct_GetDeltaTime_uScriptAct_GetDeltaTime_119.Out;
            if ( test == true )
            {
               this.Relay_In_120();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Get Delta Time" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Subtracts the last frame's delta time from TimeToEndGameAfterFueling and writes it back, so
   /// the field itself is the running timer. For example, 5.0 minus 0.02 leaves 4.98, and after
   /// enough frames the value reaches the threshold compared in Relay_In_117.
   /// </summary>
   private void Relay_In_120()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("576dcdf1-3a7f-40ff-a81b-60c08de6f06b", "Subtract_Float", new ContinueExecution(this.Relay_In_120)) )
            {
               return;
            }
         }
         this.logic_uScriptAct_SubtractFloat_A_120 = this.TimeToEndGameAfterFueling;
         this.logic_uScriptAct_SubtractFloat_B_120 = this.local_116_System_Single;
         this.logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_120.In(this.logic_uScriptAct_SubtractFloat_A_120, this.logic_uScriptAct_SubtractFloat_B_120, out this.logic_uScriptAct_SubtractFloat_FloatResult_120, out this.logic_uScriptAct_SubtractFloat_IntResult_120);
         // Once counting starts, the configured starting value is overwritten and is not kept
         // anywhere in these methods.
         this.TimeToEndGameAfterFueling = this.logic_uScriptAct_SubtractFloat_FloatResult_120;
         {
            bool test = this.logic_uScriptAct_SubtractFloat_uScriptAct_SubtractFloat_120.Out;
            if ( test == true )
            {
               // The compare runs on every step, not only on the step that first crosses the
               // threshold. The flag checked in Relay_In_123 is what keeps the finish from
               // repeating.
               this.Relay_In_117();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Subtract Float" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Marks the game as ended by setting local_IsGameEnded_System_Boolean to true, then starts the
   /// finish object-state change in Relay_In_134.
   /// </summary>
   private void Relay_True_122()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("e7406910-b040-458a-b8ad-a43193807630", "Set_Bool", new ContinueExecution(this.Relay_True_122)) )
            {
               return;
            }
         }
         this.logic_uScriptAct_SetBool_uScriptAct_SetBool_122.True(out this.logic_uScriptAct_SetBool_Target_122);
         // The flag is set before Relay_In_134 is called. Any later countdown step that reaches
         // Relay_In_123 then sees true and stops, which is how the finish runs only once.
         this.local_IsGameEnded_System_Boolean = this.logic_uScriptAct_SetBool_Target_122;
         {
            bool test = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_122.Out;
            if ( test == true )
            {
               this.Relay_In_134();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Same node as Relay_True_122, sharing its debug id, but it writes false. It also proceeds to
   /// Relay_In_134, so entering it both clears the ended flag and triggers the finish state change.
   /// </summary>
   private void Relay_False_122()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("e7406910-b040-458a-b8ad-a43193807630", "Set_Bool", new ContinueExecution(this.Relay_False_122)) )
            {
               return;
            }
         }
         this.logic_uScriptAct_SetBool_uScriptAct_SetBool_122.False(out this.logic_uScriptAct_SetBool_Target_122);
         this.local_IsGameEnded_System_Boolean = this.logic_uScriptAct_SetBool_Target_122;
         {
            bool test = this.logic_uScriptAct_SetBool_uScriptAct_SetBool_122.Out;
            if ( test == true )
            {
               this.Relay_In_134();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Set Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Lets the finish happen once. Only the False output of the bool compare is followed, so after
   /// Relay_True_122 has set the flag, later countdown steps stop here.
   /// </summary>
   private void Relay_In_123()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("af7fa5ce-b2ed-4b5e-8bc8-6087cb996f33", "Compare_Bool", new ContinueExecution(this.Relay_In_123)) )
            {
               return;
            }
         }
         // The flag is read fresh each time; in this code only the two relays of node 122 write
         // it.
         this.logic_uScriptCon_CompareBool_Bool_123 = this.local_IsGameEnded_System_Boolean;
         this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_123.In(this.logic_uScriptCon_CompareBool_Bool_123);
         {
            // Example: the first time the timer reaches the threshold the flag is false, so
            // Relay_True_122 runs and sets it. On the next frame the timer is still at or below
            // the threshold, the compare reports True, and nothing further runs.
            bool test = this.logic_uScriptCon_CompareBool_uScriptCon_CompareBool_123.False;
            if ( test == true )
            {
               this.Relay_True_122();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Compare Bool" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Shows the refuelling start message using the long and short message keys, then applies
   /// refuelling thrust through Relay_In_142. The message values, sound and popup arguments come
   /// from node fields that are not set here.
   /// </summary>
   private void Relay_In_124()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("eb3d515b-70cf-4d90-9c1c-e0299a85fc95", "Show_Player_Information", new ContinueExecution(this.Relay_In_124)) )
            {
               return;
            }
         }
         this.logic_uScriptAct_ShowPlayerInformation_playerMessageKey_124 = this.StartRefuelingInformationKey;
         this.logic_uScriptAct_ShowPlayerInformation_lastMessageKey_124 = this.StartRefuelingInformationKeyShort;
         this.logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_124.In(this.logic_uScriptAct_ShowPlayerInformation_playerMessageKey_124, this.logic_uScriptAct_ShowPlayerInformation_playerMessageValues_124, this.logic_uScriptAct_ShowPlayerInformation_lastMessageKey_124, this.logic_uScriptAct_ShowPlayerInformation_lastMessageValues_124, this.logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_124, this.logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_124);
         {
            bool test = this.logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_124.Out;
            if ( test == true )
            {
               this.Relay_In_142();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Show Player Information" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Shows the mission start message using its long and short keys, then hands over to Relay_In_9.
   /// A failed speed check in Relay_In_149 goes to the same place.
   /// </summary>
   private void Relay_In_125()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("7586ccbf-85b5-4970-9837-9f19d9180752", "Show_Player_Information", new ContinueExecution(this.Relay_In_125)) )
            {
               return;
            }
         }
         this.logic_uScriptAct_ShowPlayerInformation_playerMessageKey_125 = this.StartMissionInformationKey;
         this.logic_uScriptAct_ShowPlayerInformation_lastMessageKey_125 = this.StartMissionInformationKeyShort;
         this.logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_125.In(this.logic_uScriptAct_ShowPlayerInformation_playerMessageKey_125, this.logic_uScriptAct_ShowPlayerInformation_playerMessageValues_125, this.logic_uScriptAct_ShowPlayerInformation_lastMessageKey_125, this.logic_uScriptAct_ShowPlayerInformation_lastMessageValues_125, this.logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_125, this.logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_125);
         {
            bool test = this.logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_125.Out;
            if ( test == true )
            {
               this.Relay_In_9();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Show Player Information" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Sets the refuelling airplane's rigidbody velocity to the stored refuelling speed vector, then
   /// continues to Relay_In_61. It is the last step of the roll, pitch and yaw chain.
   /// </summary>
   private void Relay_In_130()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("2f7efa33-28b6-47b2-a9e9-5aad9f0ba047", "Set_Rigidbody_Velocity", new ContinueExecution(this.Relay_In_130)) )
            {
               return;
            }
         }
         {
            // The target list is filled from index 0 on each call, so slot 0 always holds the
            // current RefuelingAirplane. The array is resized only when it has no slots, going
            // from length 0 to 1.
            int currentSize = 0;
            // The previous-value field is refreshed when the assigned airplane changes or while
            // not registered for events. Nothing else in this method reads it.
            if ( this.RefuelingAirplane_previous != this.RefuelingAirplane || m_RegisteredForEvents == false )
            {
               this.RefuelingAirplane_previous = this.RefuelingAirplane;
            }
            if ( currentSize + 1 > this.logic_uScriptAct_SetRigidbodyVelocity_Target_130.Length )
            {
               System.Array.Resize<UnityEngine.GameObject>(ref this.logic_uScriptAct_SetRigidbodyVelocity_Target_130, currentSize + 1);
            }
            this.logic_uScriptAct_SetRigidbodyVelocity_Target_130[currentSize++] = this.RefuelingAirplane;
         }
         // Whatever vector is in the shared speed field at this moment is applied. If Relay_In_112
         // ran before this relay, that is the scaled vector.
         this.logic_uScriptAct_SetRigidbodyVelocity_Velocity_130 = this.local_RefuelingAirplaneSpeed_UnityEngine_Vector3;
         this.logic_uScriptAct_SetRigidbodyVelocity_uScriptAct_SetRigidbodyVelocity_130.In(this.logic_uScriptAct_SetRigidbodyVelocity_Target_130, this.logic_uScriptAct_SetRigidbodyVelocity_Velocity_130);
         {
            bool test = this.logic_uScriptAct_SetRigidbodyVelocity_uScriptAct_SetRigidbodyVelocity_130.Out;
            if ( test == true )
            {
               this.Relay_In_61();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Set Rigidbody Velocity" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Output relay of the finish object-state node. It only honours the debug break and calls
   /// nothing after it, so the finish path ends here.
   /// </summary>
   private void Relay_Out_134()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("b3b1c72d-e3d0-4cd5-83fc-8078d8d536c6", "SetObjectState", new ContinueExecution(this.Relay_Out_134)) )
            {
               return;
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "SetObjectState" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Copies the inspector lists ObjectToEnableAfterFinish and ObjectToDisableAfterFinish into the
   /// node's own arrays, then runs the object-state node with DelayAfterFinish.
   /// </summary>
   private void Relay_In_134()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("b3b1c72d-e3d0-4cd5-83fc-8078d8d536c6", "SetObjectState", new ContinueExecution(this.Relay_In_134)) )
            {
               return;
            }
         }
         {
            System.Array oldArray;
            int currentSize = 0;
                     // Both source arrays must be non-null, because their Length is read directly.
                     oldArray = this.ObjectToEnableAfterFinish;
                     // The node array is resized to exactly the source length, larger or smaller,
                     // so nothing from an earlier call is left over. A previous 5 entries followed
                     // by a new list of 3 leaves a 3-element array.
                     if ( this.logic_NestedComponent_SetObjectState_ObjectToEnable_134.Length != currentSize + oldArray.Length )
                     {
                System.Array.Resize<UnityEngine.GameObject>(ref this.logic_NestedComponent_SetObjectState_ObjectToEnable_134, currentSize + oldArray.Length);
            }
                     // The node receives a copy of the list, so a change to
                     // ObjectToEnableAfterFinish affects the node's array only at the next call.
                     // The GameObject references themselves are shared, not duplicated.
                     System.Array.Copy(oldArray, 0, (System.Array)this.logic_NestedComponent_SetObjectState_ObjectToEnable_134, currentSize, oldArray.Length);
                     currentSize += oldArray.Length;
         }
         {
            System.Array oldArray;
            int currentSize = 0;
                     // Same exact-size copy for the disable list. currentSize is always 0 here, so
                     // the offset arithmetic covers a single source array only.
                     oldArray = this.ObjectToDisableAfterFinish;
                     if ( this.logic_NestedComponent_SetObjectState_ObjectToDisable_134.Length != currentSize + oldArray.Length )
                     {
                System.Array.Resize<UnityEngine.GameObject>(ref this.logic_NestedComponent_SetObjectState_ObjectToDisable_134, currentSize + oldArray.Length);
            }
                     System.Array.Copy(oldArray, 0, (System.Array)this.logic_NestedComponent_SetObjectState_ObjectToDisable_134, currentSize, oldArray.Length);
                     currentSize += oldArray.Length;
         }
         // DelayAfterFinish is read again on every call, so a changed value takes effect the next
         // time the finish runs.
         this.logic_NestedComponent_SetObjectState_Delay_134 = this.DelayAfterFinish;
         this.logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_134.In(this.logic_NestedComponent_SetObjectState_ObjectToEnable_134, this.logic_NestedComponent_SetObjectState_ObjectToDisable_134, this.logic_NestedComponent_SetObjectState_Delay_134);
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "SetObjectState" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Sets the caught-by-arrestor-cables status on the player airplane controller, then continues
   /// to Relay_In_27.
   /// </summary>
   private void Relay_SetCaughtByArrestorCarrierCablesStatus_139()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("7dc028bf-752f-4d24-83cd-5a06a5c4d690", "Set_Refueling_Airplane_Status", new ContinueExecution(this.Relay_SetCaughtByArrestorCarrierCablesStatus_139)) )
            {
               return;
            }
         }
         // The controller is copied from local_PlayerAirplaneController_AirplaneController on each
         // call, so a replaced controller is picked up at the next status change.
         this.logic_uScriptAct_SetRefuelingAirplaneStatus_airplaneController_139 = this.local_PlayerAirplaneController_AirplaneController;
         this.logic_uScriptAct_SetRefuelingAirplaneStatus_uScriptAct_SetRefuelingAirplaneStatus_139.SetCaughtByArrestorCarrierCablesStatus(this.logic_uScriptAct_SetRefuelingAirplaneStatus_airplaneController_139);
         {
            bool test = this.logic_uScriptAct_SetRefuelingAirplaneStatus_uScriptAct_SetRefuelingAirplaneStatus_139.Out;
            if ( test == true )
            {
               this.Relay_In_27();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Set Refueling Airplane Status" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Clears that same status on the player controller and continues to the same Relay_In_27, so
   /// both outputs of node 139 lead to one next step.
   /// </summary>
   private void Relay_UnsetCaughtByArrestorCarrierCablesStatus_139()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("7dc028bf-752f-4d24-83cd-5a06a5c4d690", "Set_Refueling_Airplane_Status", new ContinueExecution(this.Relay_UnsetCaughtByArrestorCarrierCablesStatus_139)) )
            {
               return;
            }
         }
         this.logic_uScriptAct_SetRefuelingAirplaneStatus_airplaneController_139 = this.local_PlayerAirplaneController_AirplaneController;
         this.logic_uScriptAct_SetRefuelingAirplaneStatus_uScriptAct_SetRefuelingAirplaneStatus_139.UnsetCaughtByArrestorCarrierCablesStatus(this.logic_uScriptAct_SetRefuelingAirplaneStatus_airplaneController_139);
         {
            bool test = this.logic_uScriptAct_SetRefuelingAirplaneStatus_uScriptAct_SetRefuelingAirplaneStatus_139.Out;
            if ( test == true )
            {
               this.Relay_In_27();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Set Refueling Airplane Status" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Sets the cables status on the player controller as node 139 does, but then continues to
   /// Relay_In_112, which scales the stored refuelling speed.
   /// </summary>
   private void Relay_SetCaughtByArrestorCarrierCablesStatus_140()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("874b9337-439d-4bab-9c46-d7c170d179f4", "Set_Refueling_Airplane_Status", new ContinueExecution(this.Relay_SetCaughtByArrestorCarrierCablesStatus_140)) )
            {
               return;
            }
         }
         this.logic_uScriptAct_SetRefuelingAirplaneStatus_airplaneController_140 = this.local_PlayerAirplaneController_AirplaneController;
         this.logic_uScriptAct_SetRefuelingAirplaneStatus_uScriptAct_SetRefuelingAirplaneStatus_140.SetCaughtByArrestorCarrierCablesStatus(this.logic_uScriptAct_SetRefuelingAirplaneStatus_airplaneController_140);
         {
            bool test = this.logic_uScriptAct_SetRefuelingAirplaneStatus_uScriptAct_SetRefuelingAirplaneStatus_140.Out;
            if ( test == true )
            {
               this.Relay_In_112();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Set Refueling Airplane Status" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Clear variant of node 140. It also leads to Relay_In_112, so either status change multiplies
   /// the stored speed once more.
   /// </summary>
   private void Relay_UnsetCaughtByArrestorCarrierCablesStatus_140()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("874b9337-439d-4bab-9c46-d7c170d179f4", "Set_Refueling_Airplane_Status", new ContinueExecution(this.Relay_UnsetCaughtByArrestorCarrierCablesStatus_140)) )
            {
               return;
            }
         }
         this.logic_uScriptAct_SetRefuelingAirplaneStatus_airplaneController_140 = this.local_PlayerAirplaneController_AirplaneController;
         this.logic_uScriptAct_SetRefuelingAirplaneStatus_uScriptAct_SetRefuelingAirplaneStatus_140.UnsetCaughtByArrestorCarrierCablesStatus(this.logic_uScriptAct_SetRefuelingAirplaneStatus_airplaneController_140);
         {
            bool test = this.logic_uScriptAct_SetRefuelingAirplaneStatus_uScriptAct_SetRefuelingAirplaneStatus_140.Out;
            if ( test == true )
            {
               this.Relay_In_112();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Set Refueling Airplane Status" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Applies ThrustForRefueling to the player airplane controller, then fires signal 64. It
   /// follows the refuelling start message.
   /// </summary>
   private void Relay_In_142()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("276556c9-80f5-42ec-90c6-9d6e5ce29302", "Set_Airplane_Thrust", new ContinueExecution(this.Relay_In_142)) )
            {
               return;
            }
         }
         this.logic_uScriptAct_SetAirplaneThrust_thrustValue_142 = this.ThrustForRefueling;
         this.logic_uScriptAct_SetAirplaneThrust_airplaneController_142 = this.local_PlayerAirplaneController_AirplaneController;
         this.logic_uScriptAct_SetAirplaneThrust_uScriptAct_SetAirplaneThrust_142.In(this.logic_uScriptAct_SetAirplaneThrust_thrustValue_142, this.logic_uScriptAct_SetAirplaneThrust_airplaneController_142);
         {
            bool test = this.logic_uScriptAct_SetAirplaneThrust_uScriptAct_SetAirplaneThrust_142.Out;
            if ( test == true )
            {
               this.Relay_SendSignal_64();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Set Airplane Thrust" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Applies the pitch force held in logic_uScriptAct_SetAirplanePitchForce_pitchForce_145, which
   /// these methods never assign, then moves on to yaw in Relay_In_147.
   /// </summary>
   private void Relay_In_145()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("6f11ad12-1f86-4061-b3fd-b8ec3081e32d", "Set_Airplane_Pitch_Force", new ContinueExecution(this.Relay_In_145)) )
            {
               return;
            }
         }
         this.logic_uScriptAct_SetAirplanePitchForce_airplaneController_145 = this.local_PlayerAirplaneController_AirplaneController;
         this.logic_uScriptAct_SetAirplanePitchForce_uScriptAct_SetAirplanePitchForce_145.In(this.logic_uScriptAct_SetAirplanePitchForce_pitchForce_145, this.logic_uScriptAct_SetAirplanePitchForce_airplaneController_145);
         {
            bool test = this.logic_uScriptAct_SetAirplanePitchForce_uScriptAct_SetAirplanePitchForce_145.Out;
            if ( test == true )
            {
               this.Relay_In_147();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Set Airplane Pitch Force" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Starts the steering chain: roll force here, then pitch in Relay_In_145, yaw in Relay_In_147,
   /// and finally the velocity change in Relay_In_130. Each step runs only if the previous node
   /// reported Out.
   /// </summary>
   private void Relay_In_146()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("ef6ffa07-9345-4bdc-9815-6bd66027da19", "Set_Airplane_Roll_Force", new ContinueExecution(this.Relay_In_146)) )
            {
               return;
            }
         }
         // Only the controller is refreshed; the roll force comes from the node's own field, which
         // is not assigned in these methods.
         this.logic_uScriptAct_SetAirplaneRollForce_airplaneController_146 = this.local_PlayerAirplaneController_AirplaneController;
         this.logic_uScriptAct_SetAirplaneRollForce_uScriptAct_SetAirplaneRollForce_146.In(this.logic_uScriptAct_SetAirplaneRollForce_rollForce_146, this.logic_uScriptAct_SetAirplaneRollForce_airplaneController_146);
         {
            bool test = this.logic_uScriptAct_SetAirplaneRollForce_uScriptAct_SetAirplaneRollForce_146.Out;
            if ( test == true )
            {
               this.Relay_In_145();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Set Airplane Roll Force" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Applies the yaw force from its node field to the player controller, then sets the airplane
   /// velocity in Relay_In_130.
   /// </summary>
   private void Relay_In_147()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("5ac01366-37dc-4c08-b868-e31e99570207", "Set_Airplane_Yaw_Force", new ContinueExecution(this.Relay_In_147)) )
            {
               return;
            }
         }
         this.logic_uScriptAct_SetAirplaneYawForce_airplaneController_147 = this.local_PlayerAirplaneController_AirplaneController;
         this.logic_uScriptAct_SetAirplaneYawForce_uScriptAct_SetAirplaneYawForce_147.In(this.logic_uScriptAct_SetAirplaneYawForce_yawForce_147, this.logic_uScriptAct_SetAirplaneYawForce_airplaneController_147);
         {
            bool test = this.logic_uScriptAct_SetAirplaneYawForce_uScriptAct_SetAirplaneYawForce_147.Out;
            if ( test == true )
            {
               this.Relay_In_130();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Set Airplane Yaw Force" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Checks the player's speed against MinimumConnectSpeed and MaximumConnectSpeed. The
   /// correct-speed output leads to the connect object-state change in Relay_In_153; the other
   /// output goes back to Relay_In_9.
   /// </summary>
   private void Relay_In_149()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("c835ee6c-f7d7-478f-a11d-f96c229a225c", "Check_Airplane_Speed", new ContinueExecution(this.Relay_In_149)) )
            {
               return;
            }
         }
         this.logic_uScriptAct_CheckAirplaneSpeed_airplaneController_149 = this.local_PlayerAirplaneController_AirplaneController;
         // Both limits are read on every check, so a change to them in the inspector applies to
         // the next check.
         this.logic_uScriptAct_CheckAirplaneSpeed_minSpeed_149 = this.MinimumConnectSpeed;
         this.logic_uScriptAct_CheckAirplaneSpeed_maxSpeed_149 = this.MaximumConnectSpeed;
         this.logic_uScriptAct_CheckAirplaneSpeed_uScriptAct_CheckAirplaneSpeed_149.In(this.logic_uScriptAct_CheckAirplaneSpeed_airplaneController_149, this.logic_uScriptAct_CheckAirplaneSpeed_minSpeed_149, this.logic_uScriptAct_CheckAirplaneSpeed_maxSpeed_149);
         {
            // Both outputs are read before either branch runs, and they are tested separately
            // rather than with else. If the node reported both as true, both branches would run,
            // connect first.
            bool test = this.logic_uScriptAct_CheckAirplaneSpeed_uScriptAct_CheckAirplaneSpeed_149.HaveCorrectSpeed;
            bool testNot = this.logic_uScriptAct_CheckAirplaneSpeed_uScriptAct_CheckAirplaneSpeed_149.HaventCorrectSpeed;
            if ( test == true )
            {
               this.Relay_In_153();
            }
            if ( testNot == true )
            {
               this.Relay_In_9();
            }
         }
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "Check Airplane Speed" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Continues after the connect object-state node by firing signal 41.
   /// </summary>
   private void Relay_Out_153()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("38f12dc8-0729-4943-af15-a7098581c040", "SetObjectState", new ContinueExecution(this.Relay_Out_153)) )
            {
               return;
            }
         }
         this.Relay_SendSignal_41();
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "SetObjectState" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }

   /// <summary>
   /// Copies ObjectsToEnableAfterConnecting and ObjectsToDisableAfterConnecting into the node's
   /// arrays, then runs the object-state node. Unlike Relay_In_134, the delay here stays whatever
   /// logic_NestedComponent_SetObjectState_Delay_153 already holds, because it is not refreshed
   /// from a public field.
   /// </summary>
   private void Relay_In_153()
   {
      if ( this.relayCallCount++ < this.MaxRelayCallCount )
      {
         {
            if ( CheckDebugBreak("38f12dc8-0729-4943-af15-a7098581c040", "SetObjectState", new ContinueExecution(this.Relay_In_153)) )
            {
               return;
            }
         }
         {
            System.Array oldArray;
            int currentSize = 0;
                     // Exact-length resize as in Relay_In_134: an empty inspector list gives an
                     // empty node array, with no leftovers from a previous call.
                     oldArray = this.ObjectsToEnableAfterConnecting;
                     if ( this.logic_NestedComponent_SetObjectState_ObjectToEnable_153.Length != currentSize + oldArray.Length )
                     {
                System.Array.Resize<UnityEngine.GameObject>(ref this.logic_NestedComponent_SetObjectState_ObjectToEnable_153, currentSize + oldArray.Length);
            }
                     System.Array.Copy(oldArray, 0, (System.Array)this.logic_NestedComponent_SetObjectState_ObjectToEnable_153, currentSize, oldArray.Length);
                     currentSize += oldArray.Length;
         }
         {
            System.Array oldArray;
            int currentSize = 0;
                     // Same copy for the disable list; both inspector arrays must be non-null for
                     // the Length reads to succeed.
                     oldArray = this.ObjectsToDisableAfterConnecting;
                     if ( this.logic_NestedComponent_SetObjectState_ObjectToDisable_153.Length != currentSize + oldArray.Length )
                     {
                System.Array.Resize<UnityEngine.GameObject>(ref this.logic_NestedComponent_SetObjectState_ObjectToDisable_153, currentSize + oldArray.Length);
            }
                     System.Array.Copy(oldArray, 0, (System.Array)this.logic_NestedComponent_SetObjectState_ObjectToDisable_153, currentSize, oldArray.Length);
                     currentSize += oldArray.Length;
         }
         // This relay does not call Relay_Out_153 itself; the signal 41 step is reached only
         // through that separate out relay.
         this.logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_153.In(this.logic_NestedComponent_SetObjectState_ObjectToEnable_153, this.logic_NestedComponent_SetObjectState_ObjectToDisable_153, this.logic_NestedComponent_SetObjectState_Delay_153);
      }
      else
      {
         uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at " + "SetObjectState" + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
      }
   }
}
