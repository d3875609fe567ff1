/*
 * Runs an in-flight refuelling mission as a chain of node methods: each Relay_ method runs one
 * action or condition, reads that node's Out or Same flag and, when it is set, calls the next
 * Relay_ method directly, so a whole chain runs inside one call stack. Enabling the graph starts a
 * wait for the player airplane, and the arrival event fetches its controller, game object and fuel
 * receiver into local_ fields that later nodes read. A second chain copies the refuelling
 * airplane's rotation onto the player plane, and a third sets target angles, disables the
 * controller and freezes rigidbody axes. Two signal receivers compare incoming signal names with
 * the fuelling signal strings and branch only on a match. Chained relays share relayCallCount and
 * MaxRelayCallCount as a recursion cap, while the update and signal entry relays do not count
 * against it.
 */
using System;
using Random = System.Random;
using UnityEngine;
using UnityEngine.UI;

		public partial class Mission_FuelDuringFlight : uScriptLogic
		{

/// <summary>
/// Turns the player's airplane controller off and, once the action reports Out, locks the
/// rigidbody's Y position through Relay_FreezeY_53. It is reached from Relay_In_27, so the target
/// angles are always pushed before the controller is disabled.
/// </summary>
void
				Relay_Disable_10()
		{
			// Post-increment means the shared counter rises on every entry, even a refused one.
			// With MaxRelayCallCount at 3, for example, entries with the count at 0, 1 and 2 run
			// and the fourth only logs the warning. No method here lowers the count.
			if (relayCallCount++ < MaxRelayCallCount)
			{
				// When the debug check returns true, the node stops before its action runs. The
				// delegate it hands over points back at this same method.
				if (CheckDebugBreak("104afc11-02c9-457c-836f-9e5b40e905ba", "Set_Airplane_Controller_State", new ContinueExecution(this.Relay_Disable_10)) == true)
				{
					return;
				}
					// The controller comes from the field that Relay_In_13 fills. If that node has
					// not run, this node disables whatever value the field already holds.
					logic_uScriptAct_SetAirplaneControllerState_airplaneController_10 = local_PlayerAirplaneController_AirplaneController;
				logic_uScriptAct_SetAirplaneControllerState_uScriptAct_SetAirplaneControllerState_10.Disable( logic_uScriptAct_SetAirplaneControllerState_airplaneController_10 );
					bool logic_uScriptAct_SetAirplaneControllerState_uScriptAct_SetAirplaneControllerState_10Out = logic_uScriptAct_SetAirplaneControllerState_uScriptAct_SetAirplaneControllerState_10.Out;
				if (logic_uScriptAct_SetAirplaneControllerState_uScriptAct_SetAirplaneControllerState_10Out == true)
				{
					Relay_FreezeY_53();
				}
			}
			else
			{
				// Reached once the counter is spent. This node and everything it would chain to
				// are skipped for this call.
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Airplane Controller State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Fetches the player's airplane controller and game object through out parameters. It copies both
/// into the local_ fields that the fuel-receiver, rotation, angle, disable and freeze nodes read
/// later.
/// </summary>
void
				Relay_In_13()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("93b1634a-3edc-4b5c-a8c1-76d35db0a962", "Get_Player_Airplane", new ContinueExecution(this.Relay_In_13)) == true)
				{
					return;
				}
				logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_13.In(out logic_uScriptAct_GetPlayerAirplane_airplaneController_13, out logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_13 );
					local_PlayerAirplaneController_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_13;
					local_PlayerPlaneGameObject_UnityEngine_GameObject = logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_13;
				// This branch only records the new object in the _previous field. It runs when the
				// object differs from the copy or when m_RegisteredForEvents is false, so before
				// registration the copy is refreshed on every call.
				if ( local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != (UnityEngine.GameObject)local_PlayerPlaneGameObject_UnityEngine_GameObject || m_RegisteredForEvents == false)
				{
					local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;
					
				}
					bool logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_13Out = logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_13.Out;
				// Only a set Out moves on to the fuel receiver lookup. When Out is false, the
				// chain ends here.
				if (logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_13Out == true)
				{
					Relay_In_18();
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Get Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Entered when the wait started by Relay_In_15 reports that the player airplane exists. It shares
/// that node's debug id and passes control straight to Relay_In_13.
/// </summary>
void
				Relay_OnPlayerAirplaneExist_15()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("44a3854c-20cd-4ab7-ac32-d46717d4c67e", "Wait_For_Player_Airplane", new ContinueExecution(this.Relay_OnPlayerAirplaneExist_15)) == true)
				{
					return;
				}
				// This is the only caller of Relay_In_13 shown, so the airplane fields stay unset
				// until this event fires.
				Relay_In_13();
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Starts the wait for the player airplane and returns without chaining. The continuation arrives
/// later through Relay_OnPlayerAirplaneExist_15, not from this call.
/// </summary>
void
				Relay_In_15()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("44a3854c-20cd-4ab7-ac32-d46717d4c67e", "Wait_For_Player_Airplane", new ContinueExecution(this.Relay_In_15)) == true)
				{
					return;
				}
				                logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_15.In();
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Runs each frame without touching relayCallCount itself. Relay_In_100 is always called before
/// Relay_In_146, unless the debug check stops the frame first.
/// </summary>
void
				Relay_OnUpdate_17()
		{
			if (CheckDebugBreak("5ca40734-95b7-4162-98b4-2795b52a1c81", "Global_Update", new ContinueExecution(this.Relay_OnUpdate_17)) == true)
			{
				return;
			}
			Relay_In_100();
			Relay_In_146();
		}
		
/// <summary>
/// Late update passes the debug check and drives no node.
/// </summary>
void
				Relay_OnLateUpdate_17()
		{
			if (CheckDebugBreak("5ca40734-95b7-4162-98b4-2795b52a1c81", "Global_Update", new ContinueExecution(this.Relay_OnLateUpdate_17)) == true)
			{
				return;
			}
		}
		
/// <summary>
/// Fixed-step counterpart of the update relay: after the debug check, every physics step calls
/// Relay_In_62.
/// </summary>
void
				Relay_OnFixedUpdate_17()
		{
			if (CheckDebugBreak("5ca40734-95b7-4162-98b4-2795b52a1c81", "Global_Update", new ContinueExecution(this.Relay_OnFixedUpdate_17)) == true)
			{
				return;
			}
			Relay_In_62();
		}

/// <summary>
/// Looks up the fuel receiver object of the stored controller, keeps it in
/// local_PlayerAirplaneFuelReceiver and, on Out, continues at Relay_In_7. It must follow
/// Relay_In_13 because it reads that node's controller field.
/// </summary>
void
				Relay_In_18()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("88807a3b-4441-419d-a539-ed9dd585db69", "Get_Airplane_Fuel_Receiver", new ContinueExecution(this.Relay_In_18)) == true)
				{
					return;
				}
					logic_uScriptAct_GetAirplaneFuelReceiver_airplaneController_18 = local_PlayerAirplaneController_AirplaneController;
				logic_uScriptAct_GetAirplaneFuelReceiver_uScriptAct_GetAirplaneFuelReceiver_18.In( logic_uScriptAct_GetAirplaneFuelReceiver_airplaneController_18, out logic_uScriptAct_GetAirplaneFuelReceiver_airplaneFuelReceiver_18 );
					local_PlayerAirplaneFuelReceiver_UnityEngine_GameObject = logic_uScriptAct_GetAirplaneFuelReceiver_airplaneFuelReceiver_18;
				// Uses the same refresh rule as the plane object: the _previous copy follows the
				// receiver whenever they differ or events are not yet registered.
				if ( local_PlayerAirplaneFuelReceiver_UnityEngine_GameObject_previous != (UnityEngine.GameObject)local_PlayerAirplaneFuelReceiver_UnityEngine_GameObject || m_RegisteredForEvents == false)
				{
					local_PlayerAirplaneFuelReceiver_UnityEngine_GameObject_previous = local_PlayerAirplaneFuelReceiver_UnityEngine_GameObject;
					
				}
					bool logic_uScriptAct_GetAirplaneFuelReceiver_uScriptAct_GetAirplaneFuelReceiver_18Out = logic_uScriptAct_GetAirplaneFuelReceiver_uScriptAct_GetAirplaneFuelReceiver_18.Out;
				// When Out is false, the receiver is still stored, but Relay_In_7 is not run.
				if (logic_uScriptAct_GetAirplaneFuelReceiver_uScriptAct_GetAirplaneFuelReceiver_18Out == true)
				{
					Relay_In_7();
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Get Airplane Fuel Receiver.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Reads a rotation from the transform that Relay_In_24 stored.
/// </summary>
void
				Relay_In_23()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("1d86549a-5e2c-4509-9e1c-c54906fe9667", "Get_Rotation_From_Transform", new ContinueExecution(this.Relay_In_23)) == true)
				{
					return;
				}
					logic_uScriptAct_GetRotationFromTransform_target_23 = local_RefuelingAirplaneTransform_UnityEngine_Transform;
				// The getLocal field picks the space the rotation is read in. Only the quaternion
				// output is copied onward, and the Euler angles stay in their logic field.
				logic_uScriptAct_GetRotationFromTransform_uScriptAct_GetRotationFromTransform_23.In( logic_uScriptAct_GetRotationFromTransform_target_23, logic_uScriptAct_GetRotationFromTransform_getLocal_23, out logic_uScriptAct_GetRotationFromTransform_rotation_23, out logic_uScriptAct_GetRotationFromTransform_eulerAngle_23 );
					local_RefuelingAirplaneRotation_UnityEngine_Quaternion = logic_uScriptAct_GetRotationFromTransform_rotation_23;
					bool logic_uScriptAct_GetRotationFromTransform_uScriptAct_GetRotationFromTransform_23Out = logic_uScriptAct_GetRotationFromTransform_uScriptAct_GetRotationFromTransform_23.Out;
				// Continues at Relay_In_28, which writes this quaternion onto the player plane.
				if (logic_uScriptAct_GetRotationFromTransform_uScriptAct_GetRotationFromTransform_23Out == true)
				{
					Relay_In_28();
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Get Rotation From Transform.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Head of the alignment chain. It takes the RefuelingAirplane transform for Relay_In_23, which
/// reads its rotation, which Relay_In_28 then applies to the player plane before reaching
/// Relay_In_124.
/// </summary>
void
				Relay_In_24()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("f1705ece-204b-4148-9f83-82b8cfaf6d84", "Get_Transform", new ContinueExecution(this.Relay_In_24)) == true)
				{
					return;
				}
				// RefuelingAirplane is not assigned in these methods. Its _previous copy is
				// refreshed before use under the same change-or-unregistered rule.
				if ( RefuelingAirplane_previous != (UnityEngine.GameObject)RefuelingAirplane || m_RegisteredForEvents == false)
				{
					RefuelingAirplane_previous = RefuelingAirplane;
					
				}
					logic_uScriptAct_GetTransform_Target_24 = RefuelingAirplane;
				logic_uScriptAct_GetTransform_uScriptAct_GetTransform_24.In( logic_uScriptAct_GetTransform_Target_24, out logic_uScriptAct_GetTransform_targetTransform_24 );
					local_RefuelingAirplaneTransform_UnityEngine_Transform = logic_uScriptAct_GetTransform_targetTransform_24;
					bool logic_uScriptAct_GetTransform_uScriptAct_GetTransform_24Out = logic_uScriptAct_GetTransform_uScriptAct_GetTransform_24.Out;
				if (logic_uScriptAct_GetTransform_uScriptAct_GetTransform_24Out == true)
				{
					// Without a set Out, no rotation is read, and the player plane keeps its
					// current orientation.
					Relay_In_23();
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Get Transform.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Pushes the roll, pitch and yaw angle fields to the player controller as targets and, on Out,
/// runs Relay_Disable_10, which goes on to freeze the Y position.
/// </summary>
void
				Relay_In_27()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("884ae4b7-4757-4e33-9162-871259751ad5", "Set_Target_All_Axis_Angle", new ContinueExecution(this.Relay_In_27)) == true)
				{
					return;
				}
					logic_uScriptAct_SetTargetAllAxisAngle_airplaneController_27 = local_PlayerAirplaneController_AirplaneController;
				// The three angle fields are passed as they stand; none is assigned in this
				// method.
				logic_uScriptAct_SetTargetAllAxisAngle_uScriptAct_SetTargetAllAxisAngle_27.In( logic_uScriptAct_SetTargetAllAxisAngle_rollAngle_27, logic_uScriptAct_SetTargetAllAxisAngle_pitchAngle_27, logic_uScriptAct_SetTargetAllAxisAngle_yawAngle_27, logic_uScriptAct_SetTargetAllAxisAngle_airplaneController_27 );
					bool logic_uScriptAct_SetTargetAllAxisAngle_uScriptAct_SetTargetAllAxisAngle_27Out = logic_uScriptAct_SetTargetAllAxisAngle_uScriptAct_SetTargetAllAxisAngle_27.Out;
				if (logic_uScriptAct_SetTargetAllAxisAngle_uScriptAct_SetTargetAllAxisAngle_27Out == true)
				{
					Relay_Disable_10();
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Target All Axis Angle.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Applies the refuelling airplane's rotation to the player plane object. The target goes in as an
/// array because the action takes a GameObject array.
/// </summary>
void
				Relay_In_28()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("9766aca2-6e09-419a-829a-e973cbcc6d7b", "Set_Rotation_Quaternion", new ContinueExecution(this.Relay_In_28)) == true)
				{
					return;
				}
                // The index restarts at 0 on each call, so only slot 0 is written. An empty array
                // is resized to length 1 and then holds the player plane, while a longer array
                // keeps its other slots as they were.
                int logic_uScriptAct_SetGameObjectRotationQ_Target_28Index = 0;
				if ( local_PlayerPlaneGameObject_UnityEngine_GameObject_previous != (UnityEngine.GameObject)local_PlayerPlaneGameObject_UnityEngine_GameObject || m_RegisteredForEvents == false)
				{
					local_PlayerPlaneGameObject_UnityEngine_GameObject_previous = local_PlayerPlaneGameObject_UnityEngine_GameObject;
					
				}
                if (logic_uScriptAct_SetGameObjectRotationQ_Target_28.Length <= logic_uScriptAct_SetGameObjectRotationQ_Target_28Index) { System.Array.Resize<UnityEngine.GameObject>(ref logic_uScriptAct_SetGameObjectRotationQ_Target_28, logic_uScriptAct_SetGameObjectRotationQ_Target_28Index + 1); } logic_uScriptAct_SetGameObjectRotationQ_Target_28[logic_uScriptAct_SetGameObjectRotationQ_Target_28Index++] = (UnityEngine.GameObject)local_PlayerPlaneGameObject_UnityEngine_GameObject;
					// The rotation is the quaternion stored by Relay_In_23. The CoordinateSystem
					// and AsOffset fields decide how it is applied, and neither is set here.
					logic_uScriptAct_SetGameObjectRotationQ_Rotation_28 = local_RefuelingAirplaneRotation_UnityEngine_Quaternion;
				logic_uScriptAct_SetGameObjectRotationQ_uScriptAct_SetGameObjectRotationQ_28.In( logic_uScriptAct_SetGameObjectRotationQ_Target_28, logic_uScriptAct_SetGameObjectRotationQ_Rotation_28, logic_uScriptAct_SetGameObjectRotationQ_CoordinateSystem_28, logic_uScriptAct_SetGameObjectRotationQ_AsOffset_28 );
					bool logic_uScriptAct_SetGameObjectRotationQ_uScriptAct_SetGameObjectRotationQ_28Out = logic_uScriptAct_SetGameObjectRotationQ_uScriptAct_SetGameObjectRotationQ_28.Out;
				if (logic_uScriptAct_SetGameObjectRotationQ_uScriptAct_SetGameObjectRotationQ_28Out == true)
				{
					// A set Out passes control to Relay_In_124 once the rotation is applied.
					Relay_In_124();
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Rotation Quaternion.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Sets local_IsDocked to true and then, on Out, calls Relay_False_52, so
/// ShowRefuelingAirplanePosition ends false after this path.
/// </summary>
void
				Relay_True_32()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("404afc5d-b2e9-4214-bf41-830d8a0bb7c7", "Set_Bool", new ContinueExecution(this.Relay_True_32)) == true)
				{
					return;
				}
				// The action hands back its value through the out field, which is then copied into
				// local_IsDocked.
				logic_uScriptAct_SetBool_uScriptAct_SetBool_32.True(out logic_uScriptAct_SetBool_Target_32 );
					local_IsDocked_System_Boolean = logic_uScriptAct_SetBool_Target_32;
				bool logic_uScriptAct_SetBool_uScriptAct_SetBool_32Out = logic_uScriptAct_SetBool_uScriptAct_SetBool_32.Out;
				if (logic_uScriptAct_SetBool_uScriptAct_SetBool_32Out == true)
				{
					Relay_False_52();
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Clears local_IsDocked. Like the true input, it continues to Relay_False_52, so both inputs leave
/// ShowRefuelingAirplanePosition false.
/// </summary>
void
				Relay_False_32()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("404afc5d-b2e9-4214-bf41-830d8a0bb7c7", "Set_Bool", new ContinueExecution(this.Relay_False_32)) == true)
				{
					return;
				}
				logic_uScriptAct_SetBool_uScriptAct_SetBool_32.False(out logic_uScriptAct_SetBool_Target_32 );
					local_IsDocked_System_Boolean = logic_uScriptAct_SetBool_Target_32;
				bool logic_uScriptAct_SetBool_uScriptAct_SetBool_32Out = logic_uScriptAct_SetBool_uScriptAct_SetBool_32.Out;
				if (logic_uScriptAct_SetBool_uScriptAct_SetBool_32Out == true)
				{
					Relay_False_52();
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Tests whether the last received signal name equals the CHECK_FUELING_CONDITIONS string. Only an
/// exact match runs Relay_In_149, and a mismatch ends quietly.
/// </summary>
void
				Relay_In_34()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("0d152add-f69d-48a5-a561-928f717addac", "Compare_String", new ContinueExecution(this.Relay_In_34)) == true)
				{
					return;
				}
					// A is the text stored by Relay_OnReceiveSignal_36, so this comparison sees
					// the current signal only when entered from that receiver.
					logic_uScriptCon_CompareString_A_34 = local_35_System_String;
					logic_uScriptCon_CompareString_B_34 = local_CHECK_FUELING_CONDITIONS_System_String;
				logic_uScriptCon_CompareString_uScriptCon_CompareString_34.In( logic_uScriptCon_CompareString_A_34, logic_uScriptCon_CompareString_B_34 );
					bool logic_uScriptCon_CompareString_uScriptCon_CompareString_34Same = logic_uScriptCon_CompareString_uScriptCon_CompareString_34.Same;
				if (logic_uScriptCon_CompareString_uScriptCon_CompareString_34Same == true)
				{
					Relay_In_149();
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Signal entry point: it copies the event's signal string into local_35 and then compares it. It
/// does not count against relayCallCount.
/// </summary>
void
				Relay_OnReceiveSignal_36()
		{
			if (CheckDebugBreak("830d6eaf-01f0-49cd-affe-98d1188c5d5f", "Receive_Signal", new ContinueExecution(this.Relay_OnReceiveSignal_36)) == true)
			{
				return;
			}
			local_35_System_String = event_UnityEngine_GameObject_Signal_36;
			Relay_In_34();
		}

/// <summary>
/// Enabling the graph starts the whole player-airplane chain by way of the wait in Relay_In_15.
/// </summary>
void
				Relay_uScriptEnable_37()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("25c27554-6dab-4763-800c-72c50afeee6c", "Graph_Events", new ContinueExecution(this.Relay_uScriptEnable_37)) == true)
				{
					return;
				}
				// Nothing else on enable reaches the airplane nodes; the lookups wait for the
				// existence event.
				Relay_In_15();
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Disable spends a counter slot and passes the debug check but runs no node.
/// </summary>
void
				Relay_uScriptDisable_37()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("25c27554-6dab-4763-800c-72c50afeee6c", "Graph_Events", new ContinueExecution(this.Relay_uScriptDisable_37)) == true)
				{
					return;
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Destroy also runs no node beyond the guard and debug check.
/// </summary>
void
				Relay_uScriptDestroy_37()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("25c27554-6dab-4763-800c-72c50afeee6c", "Graph_Events", new ContinueExecution(this.Relay_uScriptDestroy_37)) == true)
				{
					return;
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Sends the CHECK_FUELING_CONDITIONS name to objectToSignal_39. This is the same string that
/// Relay_In_34 matches on receipt. The send has no Out branch, so the chain stops here.
/// </summary>
void
				Relay_SendSignal_39()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("d763e5c2-3d12-481c-a7a2-dfc909bb30cf", "Send_Signal", new ContinueExecution(this.Relay_SendSignal_39)) == true)
				{
					return;
				}
					// The name is copied from the shared local string just before sending, so a
					// change to that field affects the next send.
					logic_uScriptAct_SendSignal_signalName_39 = local_CHECK_FUELING_CONDITIONS_System_String;
				logic_uScriptAct_SendSignal_uScriptAct_SendSignal_39.SendSignal( logic_uScriptAct_SendSignal_objectToSignal_39, logic_uScriptAct_SendSignal_signalName_39 );
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Send Signal.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Sends the SET_FUELING_STATUS name, the string Relay_In_42 watches for, to objectToSignal_41.
/// Nothing chains after it.
/// </summary>
void
				Relay_SendSignal_41()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("fd20dcd0-4f58-47c2-a2d7-76b9e7c2b89c", "Send_Signal", new ContinueExecution(this.Relay_SendSignal_41)) == true)
				{
					return;
				}
					logic_uScriptAct_SendSignal_signalName_41 = local_SET_FUELING_STATUS_System_String;
				logic_uScriptAct_SendSignal_uScriptAct_SendSignal_41.SendSignal( logic_uScriptAct_SendSignal_objectToSignal_41, logic_uScriptAct_SendSignal_signalName_41 );
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Send Signal.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Matches the signal stored by Relay_OnReceiveSignal_43 against SET_FUELING_STATUS. Other names
/// stop here.
/// </summary>
void
				Relay_In_42()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("bb57d970-fb1e-4865-bb88-61f889a8b37e", "Compare_String", new ContinueExecution(this.Relay_In_42)) == true)
				{
					return;
				}
					logic_uScriptCon_CompareString_A_42 = local_44_System_String;
					logic_uScriptCon_CompareString_B_42 = local_SET_FUELING_STATUS_System_String;
				logic_uScriptCon_CompareString_uScriptCon_CompareString_42.In( logic_uScriptCon_CompareString_A_42, logic_uScriptCon_CompareString_B_42 );
					bool logic_uScriptCon_CompareString_uScriptCon_CompareString_42Same = logic_uScriptCon_CompareString_uScriptCon_CompareString_42.Same;
				if (logic_uScriptCon_CompareString_uScriptCon_CompareString_42Same == true)
				{
					// On a match, control passes to
					// Relay_SetCaughtByArrestorCarrierCablesStatus_139.
					Relay_SetCaughtByArrestorCarrierCablesStatus_139();
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Compare String.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Second signal entry point. It stores its string in local_44 for Relay_In_42, separate from
/// local_35, so the two compare chains read different fields.
/// </summary>
void
				Relay_OnReceiveSignal_43()
		{
			if (CheckDebugBreak("3bb67670-937d-4c72-abce-2015b1b9bcac", "Receive_Signal", new ContinueExecution(this.Relay_OnReceiveSignal_43)) == true)
			{
				return;
			}
			local_44_System_String = event_UnityEngine_GameObject_Signal_43;
			Relay_In_42();
		}

/// <summary>
/// Sets the ShowRefuelingAirplanePosition field to true. This node has no onward branch.
/// </summary>
void
				Relay_True_52()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("3fb29169-12dd-4542-b965-ef5c0ca925f7", "Set_Bool", new ContinueExecution(this.Relay_True_52)) == true)
				{
					return;
				}
				logic_uScriptAct_SetBool_uScriptAct_SetBool_52.True(out logic_uScriptAct_SetBool_Target_52 );
					// This is a field of the class, not a local_ one, so its value is visible
					// outside this chain.
					ShowRefuelingAirplanePosition = logic_uScriptAct_SetBool_Target_52;
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Sets ShowRefuelingAirplanePosition to false. Both inputs of the Set_Bool 32 node end here.
/// </summary>
void
				Relay_False_52()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("3fb29169-12dd-4542-b965-ef5c0ca925f7", "Set_Bool", new ContinueExecution(this.Relay_False_52)) == true)
				{
					return;
				}
				logic_uScriptAct_SetBool_uScriptAct_SetBool_52.False(out logic_uScriptAct_SetBool_Target_52 );
					ShowRefuelingAirplanePosition = logic_uScriptAct_SetBool_Target_52;
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Bool.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Locks the X position through the stored controller. Every input of this node, freeze or unfreeze
/// on any axis, continues at Relay_FreezeAll_54 when Out is set.
/// </summary>
void
				Relay_FreezeX_53()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("b83f4891-1548-47f4-8096-b0e8c04dcc8e", "Set_Freeze_Rigidbody_Position_State", new ContinueExecution(this.Relay_FreezeX_53)) == true)
				{
					return;
				}
					// Each input reloads the controller argument first, so it always acts on the
					// controller last stored by Relay_In_13.
					logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_53 = local_PlayerAirplaneController_AirplaneController;
				logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53.FreezeX( logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_53 );
					bool logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53Out = logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53.Out;
				if (logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53Out == true)
				{
					Relay_FreezeAll_54();
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Position State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Releases the X position lock and then continues at Relay_FreezeAll_54, like the other inputs of
/// the node.
/// </summary>
void
				Relay_UnfreezeX_53()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("b83f4891-1548-47f4-8096-b0e8c04dcc8e", "Set_Freeze_Rigidbody_Position_State", new ContinueExecution(this.Relay_UnfreezeX_53)) == true)
				{
					return;
				}
					logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_53 = local_PlayerAirplaneController_AirplaneController;
				logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53.UnfreezeX( logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_53 );
					bool logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53Out = logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53.Out;
				if (logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53Out == true)
				{
					Relay_FreezeAll_54();
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Position State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// This input is the one the Relay_Disable_10 chain uses. It locks Y after the controller has been
/// turned off.
/// </summary>
void
				Relay_FreezeY_53()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("b83f4891-1548-47f4-8096-b0e8c04dcc8e", "Set_Freeze_Rigidbody_Position_State", new ContinueExecution(this.Relay_FreezeY_53)) == true)
				{
					return;
				}
					logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_53 = local_PlayerAirplaneController_AirplaneController;
				logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53.FreezeY( logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_53 );
					bool logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53Out = logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53.Out;
				if (logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53Out == true)
				{
					Relay_FreezeAll_54();
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Position State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Releases the Y position lock and then continues at Relay_FreezeAll_54.
/// </summary>
void
				Relay_UnfreezeY_53()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("b83f4891-1548-47f4-8096-b0e8c04dcc8e", "Set_Freeze_Rigidbody_Position_State", new ContinueExecution(this.Relay_UnfreezeY_53)) == true)
				{
					return;
				}
					logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_53 = local_PlayerAirplaneController_AirplaneController;
				logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53.UnfreezeY( logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_53 );
					bool logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53Out = logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53.Out;
				if (logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53Out == true)
				{
					Relay_FreezeAll_54();
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Position State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Locks the Z position through the same stored controller and then continues at
/// Relay_FreezeAll_54.
/// </summary>
void
				Relay_FreezeZ_53()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("b83f4891-1548-47f4-8096-b0e8c04dcc8e", "Set_Freeze_Rigidbody_Position_State", new ContinueExecution(this.Relay_FreezeZ_53)) == true)
				{
					return;
				}
					logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_53 = local_PlayerAirplaneController_AirplaneController;
				logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53.FreezeZ( logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_53 );
					bool logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53Out = logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53.Out;
				if (logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53Out == true)
				{
					Relay_FreezeAll_54();
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Position State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}

/// <summary>
/// Releases the Z position lock. Like every input of node 53, it ends at Relay_FreezeAll_54 when
/// Out is set.
/// </summary>
void
				Relay_UnfreezeZ_53()
		{
			if (relayCallCount++ < MaxRelayCallCount)
			{
				if (CheckDebugBreak("b83f4891-1548-47f4-8096-b0e8c04dcc8e", "Set_Freeze_Rigidbody_Position_State", new ContinueExecution(this.Relay_UnfreezeZ_53)) == true)
				{
					return;
				}
					logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_53 = local_PlayerAirplaneController_AirplaneController;
				logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53.UnfreezeZ( logic_uScriptAct_SetFreezeRigidbodyPositionState_airplaneController_53 );
					bool logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53Out = logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53.Out;
				if (logic_uScriptAct_SetFreezeRigidbodyPositionState_uScriptAct_SetFreezeRigidbodyPositionState_53Out == true)
				{
					Relay_FreezeAll_54();
				}
			}
			else
			{
				uScriptDebug.Log("Possible infinite loop detected in uScript Mission_FuelDuringFlight.uscript at Set Freeze Rigidbody Position State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
			}
		}
		
		

		}
