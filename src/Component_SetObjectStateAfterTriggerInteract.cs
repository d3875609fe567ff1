// Waits for the player airplane, then for it to interact with TriggerToInteract, then enables and
// disables the given objects through the nested SetObjectState graph.
using UnityEngine;
using System;

[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[System.Serializable]
public class Component_SetObjectStateAfterTriggerInteract : uScriptLogic
{
	private GameObject parentGameObject;
	/// <summary>
	/// Loop guard: every Relay_In call increments relayCallCount, which Update resets to 0, so at
	/// most 1000 relays run between two resets; further ones log an error and skip their node.
	/// </summary>
	const int MaxRelayCallCount = 1000;
	int relayCallCount = 0;

	public UnityEngine.GameObject TriggerToInteract = default(UnityEngine.GameObject);
	/// <summary>
	/// Both lists default to empty arrays, not null, so the nested graph gets arrays even when none
	/// are assigned in the Inspector.
	/// </summary>
	public UnityEngine.GameObject[] ObjectToEnableOnTriggerEnter = new UnityEngine.GameObject[] {};
	public UnityEngine.GameObject[] ObjectToDisableOnTriggerEnter = new UnityEngine.GameObject[] {};
	/// <summary>
	/// Airplane GameObject copied in Relay_In_2 and passed to the interaction wait in Relay_In_3.
	/// </summary>
	private UnityEngine.GameObject local_PlayerAirplane_UnityEngine_GameObject = default(UnityEngine.GameObject);

	//pointer to script instanced logic node
	private uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_0 = new uScript_GraphEvents( );
	private uScriptAct_WaitForPlayerAirplane logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_1 = new uScriptAct_WaitForPlayerAirplane( );
	private uScriptAct_GetPlayerAirplane logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_2 = new uScriptAct_GetPlayerAirplane( );
	/// <summary>
	/// Out slots filled by GetPlayerAirplane.In; only the GameObject is copied on to
	/// local_PlayerAirplane.
	/// </summary>
	AirplaneController logic_uScriptAct_GetPlayerAirplane_airplaneController_2 = default(AirplaneController);
	UnityEngine.GameObject logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_2 = default(UnityEngine.GameObject);
	private uScriptAct_WaitForStartInteraction logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_3 = new uScriptAct_WaitForStartInteraction( );
	/// <summary>
	/// Range argument for WaitForStartInteraction; this class only ever passes 0.
	/// </summary>
	System.Single logic_uScriptAct_WaitForStartInteraction_overlapSphereRange_3 = (float)0;
	private NestedComponent_SetObjectState logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_4 = new NestedComponent_SetObjectState( );
	/// <summary>
	/// Delay argument for the nested graph; this class only ever passes 0.
	/// </summary>
	System.Single logic_NestedComponent_SetObjectState_Delay_4 = (float)0;

	/// <summary>
	/// The same host GameObject goes to all five nodes, the nested graph included.
	/// </summary>
	public override void SetParent(GameObject g)
	{
		parentGameObject = g;
		logic_uScript_GraphEvents_uScript_GraphEvents_0.SetParent(g);
		logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_1.SetParent(g);
		logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_2.SetParent(g);
		logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_3.SetParent(g);
		logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_4.SetParent(g);
	}

	/// <summary>
	/// Handlers are attached in Awake, which Unity runs before OnEnable, so they are in place
	/// before the enable path can start the chain.
	/// </summary>
	public void Awake()
	{
		logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_4.Awake();
		logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptEnable_0 );
		logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_1.OnPlayerAirplaneExist += new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler( uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_1 );
		logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_3.AfterInteract += new uScriptAct_WaitForStartInteraction.uScriptEventHandler( uScriptAct_WaitForStartInteraction_AfterInteract_3 );
	}

	public void Start()
	{
		logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_4.Start();
	}

	public void OnEnable()
	{
		logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_4.OnEnable();
		logic_uScript_GraphEvents_uScript_GraphEvents_0.OnEnable();
	}

	/// <summary>
	/// OnDisable forwards in the reverse order of OnEnable: events node first, nested graph second.
	/// </summary>
	public void OnDisable()
	{
		logic_uScript_GraphEvents_uScript_GraphEvents_0.OnDisable();
		logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_4.OnDisable();
	}

	/// <summary>
	/// Resetting the counter here gives the relays a budget per Update; any handler reached from
	/// these three calls runs its relay within that budget.
	/// </summary>
	public void Update()
	{
		relayCallCount = 0;
		logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_1.Update();
		logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_3.Update();
		logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_4.Update();
	}

	/// <summary>
	/// Unsubscribing with new delegate instances works because delegate removal matches on target
	/// object and method, removing the handlers added in Awake.
	/// </summary>
	public void OnDestroy()
	{
		logic_uScript_GraphEvents_uScript_GraphEvents_0.OnDestroy();
		logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_4.OnDestroy();
		logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptEnable_0 );
		logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_1.OnPlayerAirplaneExist -= new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler( uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_1 );
		logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_3.AfterInteract -= new uScriptAct_WaitForStartInteraction.uScriptEventHandler( uScriptAct_WaitForStartInteraction_AfterInteract_3 );
	}

	void uScript_GraphEvents_uScriptEnable_0(object o, System.EventArgs e)
	{
		Relay_In_1();
	}

	void uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_1(object o, System.EventArgs e)
	{
		Relay_In_2();
	}

	void uScriptAct_WaitForStartInteraction_AfterInteract_3(object o, System.EventArgs e)
	{
		Relay_In_4();
	}

	void Relay_In_1()
	{
		// Post-increment: the comparison uses the old count, and a rejected call still increments
		// it; counts 0 to 999 pass, so the 1001st call since the last Update is the first to log.
		if (relayCallCount++ < MaxRelayCallCount)
		{
			logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_1.In();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_SetObjectStateAfterTriggerInteract.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	void Relay_In_2()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			// Both outputs are written; the GameObject is stored before Out is checked, so
			// local_PlayerAirplane is updated even when the chain stops here.
			logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_2.In(out logic_uScriptAct_GetPlayerAirplane_airplaneController_2, out logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_2);
			local_PlayerAirplane_UnityEngine_GameObject = logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_2;
			if (logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_2.Out)
			{
				Relay_In_3();
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_SetObjectStateAfterTriggerInteract.uscript at Get Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	void Relay_In_3()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			// TriggerToInteract is read at this moment, so a later change to that field does not
			// reach this call.
			logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_3.In(local_PlayerAirplane_UnityEngine_GameObject, TriggerToInteract, logic_uScriptAct_WaitForStartInteraction_overlapSphereRange_3);
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_SetObjectStateAfterTriggerInteract.uscript at Wait For Start Interaction.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	void Relay_In_4()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			// Arrays are reference types, so the nested graph gets the same array objects held in
			// these fields, not copies.
			logic_NestedComponent_SetObjectState_NestedComponent_SetObjectState_4.In(ObjectToEnableOnTriggerEnter, ObjectToDisableOnTriggerEnter, logic_NestedComponent_SetObjectState_Delay_4);
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_SetObjectStateAfterTriggerInteract.uscript at Set Object State.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}
}
