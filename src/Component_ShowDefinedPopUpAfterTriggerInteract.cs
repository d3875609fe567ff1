/*
 * Runs a fixed chain of uScript nodes: the graph-events node's uScriptEnable event starts a wait
 * for the player airplane, whose event fetches that airplane, which is then watched against
 * TriggerToInteract, after which a wait node runs and its AfterDelay event shows the pop-up.
 * Unity's Update ticks the three waiting nodes every frame, and the events they raise come back
 * through small handlers into Relay methods. Every Relay counts toward a cap on relay calls and
 * may stop at an editor breakpoint, storing itself so a later Update can rerun it. Awake must
 * subscribe the handlers before any node raises its event.
 */
using UnityEngine;
using System;




/// <summary>
/// Holds one instance of each graph node plus the input and output fields passed to it; only the
/// Relay methods move values between the public fields and those node fields.
/// </summary>
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
[System.Serializable]
public class Component_ShowDefinedPopUpAfterTriggerInteract : uScriptLogic
{

	/// <summary>
	/// Callback with no arguments, used to store the Relay method that stopped at a breakpoint so
	/// Update can call it again on a later frame.
	/// </summary>
	private delegate void ContinueExecution();

	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;

	/// <summary>
	/// True after Start or OnEnable and false after OnDisable; while it is false, every check
	/// against a *_previous field copies the current value whether or not it changed.
	/// </summary>
	private bool m_RegisteredForEvents = false;

	/// <summary>
	/// Set only by CheckDebugBreak when it stops; Update clears it before calling the stored relay,
	/// so each stop resumes only once.
	/// </summary>
	private ContinueExecution m_ContinueExecution = null;
	/// <summary>
	/// While true, CheckDebugBreak returns true for every relay, so no other node runs until Update
	/// resumes the stored relay.
	/// </summary>
	private bool m_Breakpoint = false;

	/// <summary>
	/// Each Relay adds one to relayCallCount and runs only while the count before adding is below
	/// this cap; past it, the relay logs an error and does nothing.
	/// </summary>
	const int MaxRelayCallCount = 1000;
	/// <summary>
	/// Update sets this back to 0 each frame while it is below the cap, so in normal play the cap
	/// limits relay calls within one frame.
	/// </summary>
	int relayCallCount = 0;
	/// <summary>
	/// Copied into the wait node's delay in Relay_In_1 when the interaction happens, so a later
	/// change does not affect a wait that is already running.
	/// </summary>
	[UnityEngine.SerializeField]
	public float DelayAfterTriggerInteraction = (float)0;
	/// <summary>
	/// Passed to the pop-up node as displayTime when Relay_In_12 runs; the default is 3.
	/// </summary>
	[UnityEngine.SerializeField]
	public float DisplayTime = (float)3;
	/// <summary>
	/// The pop-up's closing-message key, edited in a three-line text box; the header and
	/// description keys sent with it stay empty because nothing assigns them.
	/// </summary>
	[UnityEngine.SerializeField]
	[UnityEngine.Multiline(3)]
	public string LastMessageKey = (string)"";
	/// <summary>
	/// Sent to the wait node with the delay, so by default the delay counts unscaled time.
	/// </summary>
	[UnityEngine.SerializeField]
	public bool UseUnscaledDeltaTime = (bool)true;
	/// <summary>
	/// Enum value chosen through the object cast, so the default is the member whose value is 0.
	/// </summary>
	[UnityEngine.SerializeField]
	public SpritesManager.PopUpImagesKeys ImagesKey = (SpritesManager.PopUpImagesKeys)((object)0);
	/// <summary>
	/// Filled from the player-airplane lookup in Relay_In_0; here it is only reported to the
	/// editor.
	/// </summary>
	private AirplaneController local_6_AirplaneController = default(AirplaneController);
	/// <summary>
	/// The player airplane's GameObject from Relay_In_0, later used as the actor in the interaction
	/// check.
	/// </summary>
	private UnityEngine.GameObject local_9_UnityEngine_GameObject = default(UnityEngine.GameObject);
	/// <summary>
	/// Only ever set to match local_9_UnityEngine_GameObject; nothing in this class reads it for
	/// any other purpose.
	/// </summary>
	private UnityEngine.GameObject local_9_UnityEngine_GameObject_previous = null;
	/// <summary>
	/// The object the airplane must interact with; it is read when Relay_In_5 starts the
	/// interaction wait, not on every frame.
	/// </summary>
	public UnityEngine.GameObject TriggerToInteract = default(UnityEngine.GameObject);
	private UnityEngine.GameObject TriggerToInteract_previous = null;
	//pointer to script instanced logic node
	private uScriptAct_GetPlayerAirplane logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_0 = new uScriptAct_GetPlayerAirplane( );
	/// <summary>
	/// Output slots that GetPlayerAirplane.In writes through out parameters; Relay_In_0 copies them
	/// into the local_6 and local_9 fields.
	/// </summary>
	AirplaneController logic_uScriptAct_GetPlayerAirplane_airplaneController_0 = default(AirplaneController);
	UnityEngine.GameObject logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_0 = default(UnityEngine.GameObject);
	bool logic_uScriptAct_GetPlayerAirplane_Out_0 = true;
	//pointer to script instanced logic node
	private uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1 = new uScriptAct_WaitTime( );
	/// <summary>
	/// Input slots refreshed from the public fields each time Relay_In_1 runs, just before the wait
	/// node's In call.
	/// </summary>
	System.Single logic_uScriptAct_WaitTime_delay_1 = (float)0;
	bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_1 = (bool)false;
	bool logic_uScriptAct_WaitTime_Immediate_1 = true;
	//pointer to script instanced logic node
	private uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_3 = new uScript_GraphEvents( );
	//pointer to script instanced logic node
	private uScriptAct_WaitForStartInteraction logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_5 = new uScriptAct_WaitForStartInteraction( );
	/// <summary>
	/// Actor and trigger are filled in Relay_In_5; the overlap range stays 0 because nothing here
	/// assigns it.
	/// </summary>
	UnityEngine.GameObject logic_uScriptAct_WaitForStartInteraction_actor_5 = default(UnityEngine.GameObject);
	UnityEngine.GameObject logic_uScriptAct_WaitForStartInteraction_trigger_5 = default(UnityEngine.GameObject);
	System.Single logic_uScriptAct_WaitForStartInteraction_overlapSphereRange_5 = (float)0;
	bool logic_uScriptAct_WaitForStartInteraction_Immediate_5 = true;
	//pointer to script instanced logic node
	private uScriptAct_WaitForPlayerAirplane logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_8 = new uScriptAct_WaitForPlayerAirplane( );
	bool logic_uScriptAct_WaitForPlayerAirplane_Immediate_8 = true;
	//pointer to script instanced logic node
	private uScriptAct_ShowDefinedPopUp logic_uScriptAct_ShowDefinedPopUp_uScriptAct_ShowDefinedPopUp_12 = new uScriptAct_ShowDefinedPopUp( );
	/// <summary>
	/// Pop-up inputs: the image key, display time and closing-message key are refreshed in
	/// Relay_In_12, and the two empty string keys are passed unchanged.
	/// </summary>
	SpritesManager.PopUpImagesKeys logic_uScriptAct_ShowDefinedPopUp_imageKey_12 = ((SpritesManager.PopUpImagesKeys)((object)0));
	System.Single logic_uScriptAct_ShowDefinedPopUp_displayTime_12 = (float)0;
	System.String logic_uScriptAct_ShowDefinedPopUp_headerKey_12 = (string)"";
	System.String logic_uScriptAct_ShowDefinedPopUp_descriptionKey_12 = (string)"";
	System.String logic_uScriptAct_ShowDefinedPopUp_lastMessageKey_12 = (string)"";
	bool logic_uScriptAct_ShowDefinedPopUp_Out_12 = true;




	/// <summary>
	/// Stores the owner and hands the same GameObject to each node, so every node and this logic
	/// share one parent.
	/// </summary>
	public override void SetParent(GameObject g)
	{
		parentGameObject = g;
		logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_0.SetParent(g);
		logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1.SetParent(g);
		logic_uScript_GraphEvents_uScript_GraphEvents_3.SetParent(g);
		logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_5.SetParent(g);
		logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_8.SetParent(g);
		logic_uScriptAct_ShowDefinedPopUp_uScriptAct_ShowDefinedPopUp_12.SetParent(g);
	}

	/// <summary>
	/// Subscribes a handler to each node event the graph uses; OnDestroy removes the same pairs.
	/// Removing with a new delegate still works because delegates compare equal when their target
	/// and method match.
	/// </summary>
	public void Awake()
	{

		logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_1 );
		logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptEnable_3 );
		logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptDisable_3 );
		logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptDestroy_3 );
		logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_5.AfterInteract += new uScriptAct_WaitForStartInteraction.uScriptEventHandler( uScriptAct_WaitForStartInteraction_AfterInteract_5 );
		logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_8.OnPlayerAirplaneExist += new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler( uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_8 );
	}
	/// <summary>
	/// SyncEventListeners has no body, so this only copies the trigger and airplane values into
	/// their *_previous fields.
	/// </summary>
	void SyncUnityHooks()
	{
		SyncEventListeners();

		if (TriggerToInteract_previous != TriggerToInteract || m_RegisteredForEvents == false)
		{
			TriggerToInteract_previous = TriggerToInteract;
		}
		if (local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject || m_RegisteredForEvents == false)
		{
			local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
		}
	}

	/// <summary>
	/// The flag is set after the sync, so the first sync always copies both values.
	/// </summary>
	public void Start()
	{
		SyncUnityHooks();

		m_RegisteredForEvents = true;
	}

	/// <summary>
	/// Hooks are set and the flag raised before the graph-events node is told, so anything its
	/// enable event runs sees the flag already true.
	/// </summary>
	public void OnEnable()
	{
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
		logic_uScript_GraphEvents_uScript_GraphEvents_3.OnEnable();
	}

	/// <summary>
	/// Does the same work as SyncUnityHooks; OnEnable calls this one and Start calls the other.
	/// </summary>
	void RegisterForUnityHooks()
	{
		SyncEventListeners();

		if (TriggerToInteract_previous != TriggerToInteract || m_RegisteredForEvents == false)
		{
			TriggerToInteract_previous = TriggerToInteract;
		}
		if (local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject || m_RegisteredForEvents == false)
		{
			local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
		}
	}

	/// <summary>
	/// The graph-events node is told first, then the listeners are dropped and the flag cleared, so
	/// the next enable recopies the *_previous fields.
	/// </summary>
	public void OnDisable()
	{
		logic_uScript_GraphEvents_uScript_GraphEvents_3.OnDisable();
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}

	/// <summary>
	/// Example: a break in Relay_In_12 stores Relay_In_12; on the next frame this clears
	/// m_Breakpoint and calls it; CheckDebugBreak then finds CurrentBreakpoint equal to that GUID,
	/// clears it and returns false, so the pop-up is shown.
	/// </summary>
	public void Update()
	{
		// Once relayCallCount has reached MaxRelayCallCount it is not set back to 0 here, so every
		// later relay takes the error branch.
		if (relayCallCount < MaxRelayCallCount)
		{
			relayCallCount = 0;
		}
		if (null != m_ContinueExecution)
		{
			ContinueExecution temp = m_ContinueExecution;
			m_ContinueExecution = null;
			m_Breakpoint = false;
			temp();
			// A resumed frame does only the stored relay: editor values are not sent and no node
			// is ticked until the next frame.
			return;
		}


		UpdateEditorValues();

		SyncEventListeners();

		// Ticks the three nodes that wait over time; when their condition is met they raise the
		// events subscribed in Awake, which lead into the Relay methods.
		logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1.Update();

		logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_5.Update();

		logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_8.Update();
	}

	/// <summary>
	/// Tells the graph-events node first, then removes every handler Awake added, so events raised
	/// afterwards no longer reach this class.
	/// </summary>
	public void OnDestroy()
	{
		logic_uScript_GraphEvents_uScript_GraphEvents_3.OnDestroy();
		logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_1 );
		logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptEnable_3 );
		logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptDisable_3 );
		logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptDestroy_3 );
		logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_5.AfterInteract -= new uScriptAct_WaitForStartInteraction.uScriptEventHandler( uScriptAct_WaitForStartInteraction_AfterInteract_5 );
		logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_8.OnPlayerAirplaneExist -= new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler( uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_8 );
	}


	void SyncEventListeners()
	{
	}

	void UnregisterEventListeners()
	{
	}

	/// <summary>
	/// Each handler drops the sender and event arguments and calls the Relay method for the same
	/// node and output.
	/// </summary>
	void uScriptAct_WaitTime_AfterDelay_1(object o, System.EventArgs e)
	{
		Relay_AfterDelay_1();
	}

	void uScript_GraphEvents_uScriptEnable_3(object o, System.EventArgs e)
	{
		Relay_uScriptEnable_3();
	}

	void uScript_GraphEvents_uScriptDisable_3(object o, System.EventArgs e)
	{
		Relay_uScriptDisable_3();
	}

	void uScript_GraphEvents_uScriptDestroy_3(object o, System.EventArgs e)
	{
		Relay_uScriptDestroy_3();
	}

	void uScriptAct_WaitForStartInteraction_AfterInteract_5(object o, System.EventArgs e)
	{
		Relay_AfterInteract_5();
	}

	void uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_8(object o, System.EventArgs e)
	{
		Relay_OnPlayerAirplaneExist_8();
	}

	/// <summary>
	/// Fetches the player airplane and goes on to the interaction wait only when the node's Out is
	/// true; when Out is false the chain stops here until the airplane event fires again.
	/// </summary>
	void Relay_In_0()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("08237a0a-a163-45ee-b218-60d73ae906e1", "Get_Player_Airplane", new ContinueExecution(Relay_In_0))){ return; }
			
			// Both outputs are written through out parameters and copied at once, so local_6 and
			// local_9 always come from the same call.
			logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_0.In(out logic_uScriptAct_GetPlayerAirplane_airplaneController_0, out logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_0);
			local_6_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_0;
			local_9_UnityEngine_GameObject = logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_0;
			if (local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject || m_RegisteredForEvents == false)
			{
				local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
			}
			// Reads the node's Out property after In, not the local Out field, which is never
			// updated.
			bool test_0 = logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_0.Out;
			{
				bool test_5 = (bool)(true == test_0);
				if (test_5)
				{
					Relay_In_5();
				}
			}
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteract.uscript at Get Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// After the delay, goes straight to the pop-up, which reads the public pop-up fields at this
	/// moment.
	/// </summary>
	void Relay_AfterDelay_1()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("29ab5b53-9727-4cca-be48-3f70a14f93e1", "Wait_Time", new ContinueExecution(Relay_AfterDelay_1))){ return; }
			
			Relay_In_12();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteract.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Starts the wait with the current delay and time mode; the pop-up follows only when the node
	/// later raises AfterDelay.
	/// </summary>
	void Relay_In_1()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("29ab5b53-9727-4cca-be48-3f70a14f93e1", "Wait_Time", new ContinueExecution(Relay_In_1))){ return; }
			
			logic_uScriptAct_WaitTime_delay_1 = DelayAfterTriggerInteraction;
			logic_uScriptAct_WaitTime_useUnscaledDeltaTime_1 = UseUnscaledDeltaTime;
			logic_uScriptAct_WaitTime_uScriptAct_WaitTime_1.In(logic_uScriptAct_WaitTime_delay_1, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_1);
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteract.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// The graph's enable event is the only path into the chain: it starts the wait for the player
	/// airplane.
	/// </summary>
	void Relay_uScriptEnable_3()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("15162330-6ab0-4e7e-aae9-eba58c3e9ec6", "Graph_Events", new ContinueExecution(Relay_uScriptEnable_3))){ return; }
			Relay_In_8();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteract.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Only the breakpoint check runs; disabling the graph starts no node.
	/// </summary>
	void Relay_uScriptDisable_3()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("15162330-6ab0-4e7e-aae9-eba58c3e9ec6", "Graph_Events", new ContinueExecution(Relay_uScriptDisable_3))){ return; }
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteract.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// As with disable, a destroy event only passes the breakpoint check and starts nothing.
	/// </summary>
	void Relay_uScriptDestroy_3()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("15162330-6ab0-4e7e-aae9-eba58c3e9ec6", "Graph_Events", new ContinueExecution(Relay_uScriptDestroy_3))){ return; }
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteract.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Interaction has begun, so the delay wait is started next.
	/// </summary>
	void Relay_AfterInteract_5()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("7bad2153-6dd3-4ad4-8514-ca9399b23714", "Wait_For_Start_Interaction", new ContinueExecution(Relay_AfterInteract_5))){ return; }
			
			Relay_In_1();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteract.uscript at Wait For Start Interaction.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Starts the interaction wait with the airplane object from Relay_In_0 as actor and
	/// TriggerToInteract as trigger; if Relay_In_0 has not run, the actor is still null.
	/// </summary>
	void Relay_In_5()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("7bad2153-6dd3-4ad4-8514-ca9399b23714", "Wait_For_Start_Interaction", new ContinueExecution(Relay_In_5))){ return; }
			
			if (local_9_UnityEngine_GameObject_previous != local_9_UnityEngine_GameObject || m_RegisteredForEvents == false)
			{
				local_9_UnityEngine_GameObject_previous = local_9_UnityEngine_GameObject;
			}
			logic_uScriptAct_WaitForStartInteraction_actor_5 = local_9_UnityEngine_GameObject;
			if (TriggerToInteract_previous != TriggerToInteract || m_RegisteredForEvents == false)
			{
				TriggerToInteract_previous = TriggerToInteract;
			}
			logic_uScriptAct_WaitForStartInteraction_trigger_5 = TriggerToInteract;
			// Overlap range is always 0 here; the node is ticked from Update until it raises
			// AfterInteract.
			logic_uScriptAct_WaitForStartInteraction_uScriptAct_WaitForStartInteraction_5.In(logic_uScriptAct_WaitForStartInteraction_actor_5, logic_uScriptAct_WaitForStartInteraction_trigger_5, logic_uScriptAct_WaitForStartInteraction_overlapSphereRange_5);
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteract.uscript at Wait For Start Interaction.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// The airplane now exists, so its controller and GameObject are fetched.
	/// </summary>
	void Relay_OnPlayerAirplaneExist_8()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("19881192-bc5a-4365-af44-c85244899795", "Wait_For_Player_Airplane", new ContinueExecution(Relay_OnPlayerAirplaneExist_8))){ return; }
			
			Relay_In_0();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteract.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Calling In starts the player-airplane wait; Update then ticks it until it raises
	/// OnPlayerAirplaneExist.
	/// </summary>
	void Relay_In_8()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("19881192-bc5a-4365-af44-c85244899795", "Wait_For_Player_Airplane", new ContinueExecution(Relay_In_8))){ return; }
			
			logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_8.In();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteract.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Shows the pop-up with the current image key, display time and closing-message key; this is
	/// the last step, and no event from this node is handled.
	/// </summary>
	void Relay_In_12()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("28930ed3-533f-4d97-910b-521efdc658de", "Show_Defined_Pop_Up", new ContinueExecution(Relay_In_12))){ return; }
			
			logic_uScriptAct_ShowDefinedPopUp_imageKey_12 = ImagesKey;
			logic_uScriptAct_ShowDefinedPopUp_displayTime_12 = DisplayTime;
			logic_uScriptAct_ShowDefinedPopUp_lastMessageKey_12 = LastMessageKey;
			logic_uScriptAct_ShowDefinedPopUp_uScriptAct_ShowDefinedPopUp_12.In(logic_uScriptAct_ShowDefinedPopUp_imageKey_12, logic_uScriptAct_ShowDefinedPopUp_displayTime_12, logic_uScriptAct_ShowDefinedPopUp_headerKey_12, logic_uScriptAct_ShowDefinedPopUp_descriptionKey_12, logic_uScriptAct_ShowDefinedPopUp_lastMessageKey_12);
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpAfterTriggerInteract.uscript at Show Defined Pop Up.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
		}
	}

	/// <summary>
	/// Sends each public field and local to the master component twice, under a path-style key and
	/// under a GUID key, so the editor can find the value either way; it runs every frame that
	/// Update does not spend resuming a breakpoint.
	/// </summary>
	void UpdateEditorValues()
	{
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "Component_ShowDefinedPopUpAfterTriggerInteract.uscript:TriggerToInteract", this.TriggerToInteract);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "4e5f00c9-c129-45f5-8762-beaa36ca169b", this.TriggerToInteract);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "Component_ShowDefinedPopUpAfterTriggerInteract.uscript:DisplayTime", this.DisplayTime);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "5ff9b7bc-a0a3-4668-9095-75a887d9d285", this.DisplayTime);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "Component_ShowDefinedPopUpAfterTriggerInteract.uscript:6", local_6_AirplaneController);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "a37d0fdf-5160-4d46-a346-de3f89d0beb2", local_6_AirplaneController);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "Component_ShowDefinedPopUpAfterTriggerInteract.uscript:DelayAfterTriggerInteraction", this.DelayAfterTriggerInteraction);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "7e60d571-6738-46e0-8ff6-306c0738985e", this.DelayAfterTriggerInteraction);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "Component_ShowDefinedPopUpAfterTriggerInteract.uscript:9", local_9_UnityEngine_GameObject);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "fc439bb5-da68-4437-881d-0ace55e8af90", local_9_UnityEngine_GameObject);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "Component_ShowDefinedPopUpAfterTriggerInteract.uscript:ImagesKey", this.ImagesKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "423c697f-e99b-4a1b-89dc-1084b5845eb5", this.ImagesKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "Component_ShowDefinedPopUpAfterTriggerInteract.uscript:LastMessageKey", this.LastMessageKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "e0ff2cb7-e161-4ffa-a21e-f73c39c06c28", this.LastMessageKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "Component_ShowDefinedPopUpAfterTriggerInteract.uscript:UseUnscaledDeltaTime", this.UseUnscaledDeltaTime);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue( "911f4394-3479-4a56-a12b-674559d794f5", this.UseUnscaledDeltaTime);
	}







	/// <summary>
	/// Returns true when the caller must stop. A relay whose GUID has a breakpoint stops the first
	/// time, storing itself; when resumed, CurrentBreakpoint equals that GUID, so it is cleared and
	/// the relay runs, and the next reach of that GUID stops again.
	/// </summary>
	private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
	{
		// While a stop is pending, every other relay is refused as well, so only the stored relay
		// can run on resume.
		if (m_Breakpoint)
		{
			return true;
		}

		if (uScript_MasterComponent.FindBreakpoint(guid))
		{
			// A matching CurrentBreakpoint means this relay has just been resumed, so clearing it
			// lets this pass run.
			if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
			{
				uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
			}
			else
			{
				uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
				// Values are sent before stopping, so the editor shows them as they are at the
				// break.
				UpdateEditorValues();
				Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + ")");
				// Debug.Break pauses play in the Unity editor; execution goes on when the stored
				// relay is run by a later Update.
				Debug.Break();

				m_ContinueExecution = new ContinueExecution(method);
				m_Breakpoint = true;
				return true;
			}
		}

		return false;
	}
}
