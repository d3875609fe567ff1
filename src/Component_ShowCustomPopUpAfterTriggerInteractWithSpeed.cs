/*
 * Runs a fixed chain of action nodes: it waits for the player airplane, waits for that airplane to
 * interact with a trigger object at a target speed, waits a set delay, and then shows a pop-up
 * with a sprite, a display time and a message key. Unity lifecycle methods drive it: Awake
 * subscribes private handlers to node events, OnEnable starts the graph-events node, and Update
 * polls the three waiting nodes every frame. Each handler calls a Relay method, which counts the
 * call against a per-frame limit, checks for an editor breakpoint and then feeds inputs to the
 * next node. A breakpoint stores the interrupted relay, and the next Update resumes it.
 */
using System;
using UnityEngine;

/// <summary>
/// The public fields below are the settings for each instance. Each one is read at the moment the
/// relay that feeds it runs, not in Awake or Start.
/// </summary>
[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
public class Component_ShowCustomPopUpAfterTriggerInteractWithSpeed : uScriptLogic
{
	/// <summary>
	/// SetParent assigns this and hands the same object to every node; this class only stores it.
	/// </summary>
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	/// <summary>
	/// Stays false until OnEnable or Start sets it, and OnDisable clears it again. While it is
	/// false, every check on a *_previous field copies the current value whether or not it changed.
	/// </summary>
	private bool m_RegisteredForEvents = false;
	private delegate void ContinueExecution();
	/// <summary>
	/// Holds the relay that a breakpoint interrupted. Update runs it once and clears it, so at most
	/// one continuation is pending at a time.
	/// </summary>
	private ContinueExecution m_ContinueExecution;
	/// <summary>
	/// While this is true, CheckDebugBreak returns true for every relay, so no node runs until
	/// Update clears it just before resuming.
	/// </summary>
	private bool m_Breakpoint = false;
	/// <summary>
	/// Each relay post-increments relayCallCount and runs only if the old value was below this
	/// limit. Example: at 999 the relay runs and leaves the count at 1000; the next relay in the
	/// same frame logs the loop warning and the chain stops there.
	/// </summary>
	private const int MaxRelayCallCount = 1000;
	private int relayCallCount;
	/// <summary>
	/// Delay in seconds that Relay_In_10 hands to the wait node after the interaction is detected.
	/// </summary>
	public float DelayAfterTriggerInteraction = 0.0f;
	/// <summary>
	/// Passed to the pop-up node as its display time when Relay_In_13 runs.
	/// </summary>
	public float DisplayTime = 3.0f;
	/// <summary>
	/// MultilineAttribute(3) makes the Unity inspector show this string as a three-line text area.
	/// The value becomes the pop-up node's last-message key.
	/// </summary>
	[MultilineAttribute(3)]
	public string LastMessageKey = (string)string.Empty;
	/// <summary>
	/// Airplane GameObject captured from the get-airplane node in Relay_In_6. Besides the _previous
	/// tracking, it is only published to the editor.
	/// </summary>
	private GameObject local_0_UnityEngine_GameObject = default(GameObject);
	private GameObject local_0_UnityEngine_GameObject_previous = default(GameObject);
	/// <summary>
	/// Controller captured in Relay_In_6 and handed to the interaction-wait node in Relay_In_8.
	/// </summary>
	private AirplaneController local_1_AirplaneController = default(AirplaneController);
	/// <summary>
	/// SpeedInaccuracy and TargetSpeed are passed together to the interaction-wait node, which
	/// decides how the tolerance is applied.
	/// </summary>
	public float SpeedInaccuracy = 1.0f;
	public Sprite PopUpSprite = null;
	public float TargetSpeed = 0.0f;
	/// <summary>
	/// Trigger object that the interaction-wait node watches. Relay_In_8 reads it when the chain
	/// reaches that node.
	/// </summary>
	public GameObject TriggerToInteract = null;
	/// <summary>
	/// Previous value of TriggerToInteract, used only for the change checks in the sync methods and
	/// in Relay_In_8.
	/// </summary>
	private GameObject TriggerToInteract_previous = default(GameObject);
	/// <summary>
	/// Passed to the wait node as its unscaled-time flag, together with the delay.
	/// </summary>
	public bool UseUnscaledDeltaTime = true;
	//pointer to script instanced logic node
	uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_3 = new uScript_GraphEvents();
	//pointer to script instanced logic node
	uScriptAct_GetPlayerAirplane logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_6 = new uScriptAct_GetPlayerAirplane( );
	/// <summary>
	/// The get-airplane node's In writes these two through out parameters, and Relay_In_6 copies
	/// them into the locals.
	/// </summary>
	AirplaneController logic_uScriptAct_GetPlayerAirplane_airplaneController_6;
	GameObject logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_6;
	bool logic_uScriptAct_GetPlayerAirplane_Out_6 = true;
	//pointer to script instanced logic node
	uScriptAct_WaitForPlayerAirplane logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_7 = new uScriptAct_WaitForPlayerAirplane( );
	AirplaneController logic_uScriptAct_WaitForPlayerAirplane_airplaneController_7;
	GameObject logic_uScriptAct_WaitForPlayerAirplane_airplaneGameObject_7;
	bool logic_uScriptAct_WaitForPlayerAirplane_Immediate_7 = true;
	//pointer to script instanced logic node
	uScriptAct_WaitForStartInteractionWithPlaneSpeed logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_8 = new uScriptAct_WaitForStartInteractionWithPlaneSpeed( );
	/// <summary>
	/// Staging fields for the interaction-wait node. Relay_In_8 fills them just before calling In.
	/// </summary>
	AirplaneController logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_airplaneController_8;
	GameObject logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_trigger_8;
	float logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_targetSpeed_8;
	float logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_speedInaccuracy_8;
	float logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_overlapSphereRange_8;
	bool logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_Immediate_8 = true;
	//pointer to script instanced logic node
	uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10 = new uScriptAct_WaitTime( );
	float logic_uScriptAct_WaitTime_delay_10;
	bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_10;
	bool logic_uScriptAct_WaitTime_Immediate_10 = true;
	//pointer to script instanced logic node
	uScriptAct_ShowCustomPopUp logic_uScriptAct_ShowCustomPopUp_uScriptAct_ShowCustomPopUp_13 = new uScriptAct_ShowCustomPopUp( );
	/// <summary>
	/// Staging fields for the pop-up node. Relay_In_13 fills sprite, display time and last-message
	/// key from the public settings just before calling In.
	/// </summary>
	Sprite logic_uScriptAct_ShowCustomPopUp_sprite_13;
	float logic_uScriptAct_ShowCustomPopUp_displayTime_13;
	string logic_uScriptAct_ShowCustomPopUp_headerKey_13 = (string)string.Empty;
	string logic_uScriptAct_ShowCustomPopUp_descriptionKey_13 = (string)string.Empty;
	string logic_uScriptAct_ShowCustomPopUp_lastMessageKey_13 = (string)string.Empty;
	bool logic_uScriptAct_ShowCustomPopUp_Out_13 = true;
	
	public Component_ShowCustomPopUpAfterTriggerInteractWithSpeed ()
	{
	}
	
	/// <summary>
	/// Calls SyncEventListeners, then brings each _previous field in line with its current value.
	/// Start calls this before it sets m_RegisteredForEvents, so on that call both copies happen
	/// whether or not the values changed.
	/// </summary>
	void SyncUnityHooks()
	{
		SyncEventListeners();
		
		if(local_0_UnityEngine_GameObject_previous != local_0_UnityEngine_GameObject || !m_RegisteredForEvents)
		{
			local_0_UnityEngine_GameObject_previous = local_0_UnityEngine_GameObject;
		}
		if(TriggerToInteract_previous != TriggerToInteract || !m_RegisteredForEvents)
		{
			TriggerToInteract_previous = TriggerToInteract;
		}
	}
	
	/// <summary>
	/// Performs the same steps as SyncUnityHooks, called from OnEnable. Unity runs OnEnable before
	/// Start, so this is the first sync on a newly enabled component.
	/// </summary>
	void RegisterForUnityHooks()
	{
		SyncEventListeners();
		
		if(local_0_UnityEngine_GameObject_previous != local_0_UnityEngine_GameObject || !m_RegisteredForEvents)
		{
			local_0_UnityEngine_GameObject_previous = local_0_UnityEngine_GameObject;
		}
		if(TriggerToInteract_previous != TriggerToInteract || !m_RegisteredForEvents)
		{
			TriggerToInteract_previous = TriggerToInteract;
		}
	}
	
	void SyncEventListeners()
	{
	}
	
	void UnregisterEventListeners()
	{
	}
	
	/// <summary>
	/// Stores g and forwards it to all six nodes. Any node added to this class also needs its
	/// SetParent call here.
	/// </summary>
	public override void SetParent(GameObject g)
	{
		parentGameObject = g;
		logic_uScript_GraphEvents_uScript_GraphEvents_3.SetParent(g);
		logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_6.SetParent(g);
		logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_7.SetParent(g);
		logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_8.SetParent(g);
		logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10.SetParent(g);
		logic_uScriptAct_ShowCustomPopUp_uScriptAct_ShowCustomPopUp_13.SetParent(g);
	}
	/// <summary>
	/// Subscribes six handlers: enable, disable and destroy on the graph-events node, plus the
	/// completion events of the three waiting nodes. Unity calls Awake before OnEnable, so these
	/// handlers are in place before the graph-events node's OnEnable runs. OnDestroy removes the
	/// same six.
	/// </summary>
	public void Awake()
	{
		logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptEnable_3 );
		logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptDisable_3 );
		logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptDestroy_3 );
		logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_7.OnPlayerAirplaneExist += new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler( uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_7 );
		logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_8.AfterInteract += new uScriptAct_WaitForStartInteractionWithPlaneSpeed.uScriptEventHandler( uScriptAct_WaitForStartInteractionWithPlaneSpeed_AfterInteract_8 );
		logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_10 );
	}
	/// <summary>
	/// Syncs the hooks first, then marks the component as registered. While the flag is still
	/// false, the sync copies every tracked value.
	/// </summary>
	public void Start()
	{
		SyncUnityHooks();
		
		m_RegisteredForEvents = true;
	}
	
	/// <summary>
	/// Syncs and marks the component registered before calling the graph-events node's OnEnable.
	/// The uScriptEnable handler subscribed in Awake is what starts the chain through
	/// Relay_uScriptEnable_3.
	/// </summary>
	public void OnEnable()
	{
		RegisterForUnityHooks();
		
		m_RegisteredForEvents = true;
		logic_uScript_GraphEvents_uScript_GraphEvents_3.OnEnable();
	}
	
	/// <summary>
	/// Passes the disable to the graph-events node first, then clears the flag so the next sync
	/// copies every tracked value again.
	/// </summary>
	public void OnDisable()
	{
		logic_uScript_GraphEvents_uScript_GraphEvents_3.OnDisable();
		
		UnregisterEventListeners();
		
		m_RegisteredForEvents = false;
	}
	
	/// <summary>
	/// Runs once per frame. If a breakpoint continuation is pending, Update runs only that
	/// continuation and returns, which skips the editor values and the node polling for that frame.
	/// Otherwise it publishes the editor values and polls the three waiting nodes; their completion
	/// events carry the chain forward. The get-airplane and pop-up nodes are reached only through
	/// In.
	/// </summary>
	public void Update()
	{
		// Resets the per-frame relay budget, but only while the count is below the limit.
		if(relayCallCount < MaxRelayCallCount)
		{
			relayCallCount = 0;
		}
		
		if(m_ContinueExecution != null)
		{
			// The field is cleared before the call, so a resumed relay that hits another
			// breakpoint can store a new continuation without it being lost.
			var temp = m_ContinueExecution;
			m_ContinueExecution = null;
			// Clears the flag so that CheckDebugBreak, on the resumed relay, does not refuse at
			// its first check.
			m_Breakpoint = false;
			temp();
			return;
		}
		
		UpdateEditorValues();
		
		SyncEventListeners();
		
		// The polling order is airplane wait, interaction wait, then time wait.
		logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_7.Update();
		logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_8.Update();
		logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10.Update();
	}
	
	/// <summary>
	/// Tears down the graph-events node, then removes the six handlers added in Awake. Removing a
	/// new delegate instance works because C# delegate equality compares the target and the method.
	/// </summary>
	public void OnDestroy()
	{
		logic_uScript_GraphEvents_uScript_GraphEvents_3.OnDestroy();
		logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptEnable_3 );
		logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptDisable_3 );
		logic_uScript_GraphEvents_uScript_GraphEvents_3.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptDestroy_3 );
		logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_7.OnPlayerAirplaneExist -= new uScriptAct_WaitForPlayerAirplane.uScriptEventHandler( uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_7 );
		logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_8.AfterInteract -= new uScriptAct_WaitForStartInteractionWithPlaneSpeed.uScriptEventHandler( uScriptAct_WaitForStartInteractionWithPlaneSpeed_AfterInteract_8 );
		logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler( uScriptAct_WaitTime_AfterDelay_10 );
	}
	
	/// <summary>
	/// Each event handler ignores its sender and arguments and forwards to the matching Relay
	/// method, which does the counting and the breakpoint check.
	/// </summary>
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
	
	void uScriptAct_WaitForPlayerAirplane_OnPlayerAirplaneExist_7(System.Object o, System.EventArgs e)
	{
		
		
		
		
		Relay_OnPlayerAirplaneExist_7();
	}
	
	void uScriptAct_WaitForStartInteractionWithPlaneSpeed_AfterInteract_8(System.Object o, System.EventArgs e)
	{
		
		
		
		
		
		
		
		Relay_AfterInteract_8();
	}
	
	void uScriptAct_WaitTime_AfterDelay_10(System.Object o, System.EventArgs e)
	{
		Relay_AfterDelay_10();
	}
	
	
	/// <summary>
	/// Entry point of the chain. After the count and breakpoint checks, it starts the airplane wait
	/// through Relay_In_7.
	/// </summary>
	private void Relay_uScriptEnable_3()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			// The relay passes itself as the continuation. A break here therefore resumes at this
			// same relay, and on that second pass CheckDebugBreak lets it through.
			if (CheckDebugBreak("ff439f98-ae74-4e67-a5db-5be9cbd47979", "Graph_Events", new ContinueExecution(this.Relay_uScriptEnable_3))) return;
			
			
			Relay_In_7();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
		}
	}
	
	/// <summary>
	/// No node is wired after the disable event, so this relay only counts the call and checks for
	/// a breakpoint. The destroy relay below does the same.
	/// </summary>
	private void Relay_uScriptDisable_3()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("ff439f98-ae74-4e67-a5db-5be9cbd47979", "Graph_Events", new ContinueExecution(this.Relay_uScriptDisable_3))) return;
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
		}
	}
	
	private void Relay_uScriptDestroy_3()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			if (CheckDebugBreak("ff439f98-ae74-4e67-a5db-5be9cbd47979", "Graph_Events", new ContinueExecution(this.Relay_uScriptDestroy_3))) return;
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
		}
	}
	
	/// <summary>
	/// Calls the get-airplane node, which returns the controller and the GameObject through out
	/// parameters, and stores both in the locals. The chain moves on to the interaction wait only
	/// if the node's Out flag is true. Otherwise it ends here, and this class does not enter it
	/// again unless the airplane-wait node raises its event again.
	/// </summary>
	private void Relay_In_6()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			// branch on debug breakpoint
			if (CheckDebugBreak("e56cfc6d-c345-40f2-88fb-1a13644e4f06", "Get_Player_Airplane", new ContinueExecution(this.Relay_In_6))) return;
			
			logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_6.In(out logic_uScriptAct_GetPlayerAirplane_airplaneController_6, out logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_6);
			local_1_AirplaneController = logic_uScriptAct_GetPlayerAirplane_airplaneController_6;
			local_0_UnityEngine_GameObject = logic_uScriptAct_GetPlayerAirplane_airplaneGameObject_6;
			// Keeps the previous copy of the airplane object in step with the new value.
			if(local_0_UnityEngine_GameObject_previous != local_0_UnityEngine_GameObject || !m_RegisteredForEvents)
			{
				local_0_UnityEngine_GameObject_previous = local_0_UnityEngine_GameObject;
			}
			// test bool value for branching
			bool test_6 = logic_uScriptAct_GetPlayerAirplane_uScriptAct_GetPlayerAirplane_6.Out;
			// Out decides the branch; there is no handler for the false case.
			if (test_6 == true) 
			{Relay_In_8();}
			
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript at Get Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
		}
	}
	
	/// <summary>
	/// Fired by the airplane-wait node while Update polls it. It continues the chain by fetching
	/// the airplane through Relay_In_6.
	/// </summary>
	private void Relay_OnPlayerAirplaneExist_7()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			// branch on debug breakpoint
			if (CheckDebugBreak("daf41891-eed3-4f55-b50f-0729cd148336", "Wait_For_Player_Airplane", new ContinueExecution(this.Relay_OnPlayerAirplaneExist_7))) return;
			
			Relay_In_6();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
		}
	}
	
	/// <summary>
	/// Only starts the airplane wait. The result arrives later through OnPlayerAirplaneExist while
	/// Update polls the node.
	/// </summary>
	private void Relay_In_7()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			// branch on debug breakpoint
			if (CheckDebugBreak("daf41891-eed3-4f55-b50f-0729cd148336", "Wait_For_Player_Airplane", new ContinueExecution(this.Relay_In_7))) return;
			
			logic_uScriptAct_WaitForPlayerAirplane_uScriptAct_WaitForPlayerAirplane_7.In();
			
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript at Wait For Player Airplane.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
		}
	}
	
	/// <summary>
	/// Fired by the interaction-wait node during polling. It continues the chain by starting the
	/// delay through Relay_In_10.
	/// </summary>
	private void Relay_AfterInteract_8()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			// branch on debug breakpoint
			if (CheckDebugBreak("06bf7fa0-61dc-4e64-a3a4-693dc16e131d", "Wait_For_Start_Interaction_With_Plane_Speed", new ContinueExecution(this.Relay_AfterInteract_8))) return;
			
			Relay_In_10();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript at Wait For Start Interaction With Plane Speed.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
		}
	}
	
	/// <summary>
	/// Stages the controller captured in Relay_In_6, the trigger, the target speed and the
	/// inaccuracy, then starts the interaction wait. Completion comes back through AfterInteract
	/// while Update polls the node.
	/// </summary>
	private void Relay_In_8()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			// branch on debug breakpoint
			if (CheckDebugBreak("06bf7fa0-61dc-4e64-a3a4-693dc16e131d", "Wait_For_Start_Interaction_With_Plane_Speed", new ContinueExecution(this.Relay_In_8))) return;
			
			logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_airplaneController_8 = local_1_AirplaneController;
			if(TriggerToInteract_previous != TriggerToInteract || !m_RegisteredForEvents)
			{
				TriggerToInteract_previous = TriggerToInteract;
			}
			logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_trigger_8 = TriggerToInteract;
			logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_targetSpeed_8 = TargetSpeed;
			logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_speedInaccuracy_8 = SpeedInaccuracy;
			logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_uScriptAct_WaitForStartInteractionWithPlaneSpeed_8.In(logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_airplaneController_8, logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_trigger_8, logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_targetSpeed_8, logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_speedInaccuracy_8, logic_uScriptAct_WaitForStartInteractionWithPlaneSpeed_overlapSphereRange_8);
			
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript at Wait For Start Interaction With Plane Speed.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
		}
	}
	
	/// <summary>
	/// Fired by the wait node once the delay has elapsed. It continues the chain by showing the
	/// pop-up through Relay_In_13.
	/// </summary>
	private void Relay_AfterDelay_10()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			// branch on debug breakpoint
			if (CheckDebugBreak("9c377de7-58a7-4d70-88d5-150915e97c8d", "Wait_Time", new ContinueExecution(this.Relay_AfterDelay_10))) return;
			
			Relay_In_13();
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
		}
	}
	
	/// <summary>
	/// Stages DelayAfterTriggerInteraction and UseUnscaledDeltaTime as they stand at this moment,
	/// then starts the wait. Completion comes back through AfterDelay.
	/// </summary>
	private void Relay_In_10()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			// branch on debug breakpoint
			if (CheckDebugBreak("9c377de7-58a7-4d70-88d5-150915e97c8d", "Wait_Time", new ContinueExecution(this.Relay_In_10))) return;
			
			logic_uScriptAct_WaitTime_delay_10 = DelayAfterTriggerInteraction;
			logic_uScriptAct_WaitTime_useUnscaledDeltaTime_10 = UseUnscaledDeltaTime;
			logic_uScriptAct_WaitTime_uScriptAct_WaitTime_10.In(logic_uScriptAct_WaitTime_delay_10, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_10);
			
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
		}
	}
	
	/// <summary>
	/// Last step of the chain; no relay follows the pop-up node.
	/// </summary>
	private void Relay_In_13()
	{
		if (relayCallCount++ < MaxRelayCallCount)
		{
			// branch on debug breakpoint
			if (CheckDebugBreak("ab85ca59-e95c-4fc6-b487-2c6f0bd499a4", "Show_Custom_Pop_Up", new ContinueExecution(this.Relay_In_13))) return;
			
			logic_uScriptAct_ShowCustomPopUp_sprite_13 = PopUpSprite;
			logic_uScriptAct_ShowCustomPopUp_displayTime_13 = DisplayTime;
			logic_uScriptAct_ShowCustomPopUp_lastMessageKey_13 = LastMessageKey;
			logic_uScriptAct_ShowCustomPopUp_uScriptAct_ShowCustomPopUp_13.In(logic_uScriptAct_ShowCustomPopUp_sprite_13, logic_uScriptAct_ShowCustomPopUp_displayTime_13, logic_uScriptAct_ShowCustomPopUp_headerKey_13, logic_uScriptAct_ShowCustomPopUp_descriptionKey_13, logic_uScriptAct_ShowCustomPopUp_lastMessageKey_13);
			
			
		}
		else
		{
			uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript at Show Custom Pop Up.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
		}
	}
	
	/// <summary>
	/// Publishes each variable to the master component twice: once under a key built from the
	/// script name and the variable, and once under a separate fixed id. It is called from Update,
	/// and from CheckDebugBreak before the editor pauses, so the editor shows the values at the
	/// break.
	/// </summary>
	private void UpdateEditorValues()
	{
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript:0", local_0_UnityEngine_GameObject);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("6530cf32-60c8-4f9a-b952-9a1cbded7e04", local_0_UnityEngine_GameObject);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript:1", local_1_AirplaneController);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("daf3a758-25ad-46fc-a1af-5ed776ced6e8", local_1_AirplaneController);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript:DelayAfterTriggerInteraction", DelayAfterTriggerInteraction);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("3038059e-f71f-42ce-af1a-11f6dd7c41d1", DelayAfterTriggerInteraction);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript:SpeedInaccuracy", SpeedInaccuracy);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("ce132c23-bbe2-4ebe-97bd-ff13d084ab9e", SpeedInaccuracy);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript:TriggerToInteract", TriggerToInteract);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("1956cbab-e087-4515-a663-59a471f562d4", TriggerToInteract);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript:TargetSpeed", TargetSpeed);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("73ba58f2-f6ef-4388-aa94-6376637ccff2", TargetSpeed);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript:PopUpSprite", PopUpSprite);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("3fb35db3-f5ee-41de-bd32-4abcabb2d75a", PopUpSprite);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript:DisplayTime", DisplayTime);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("d283944f-df11-4bc9-aeb1-9c40d060bda4", DisplayTime);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript:LastMessageKey", LastMessageKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("d5539e4e-1390-4a4b-913c-d911c5253f08", LastMessageKey);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_ShowCustomPopUpAfterTriggerInteractWithSpeed.uscript:UseUnscaledDeltaTime", UseUnscaledDeltaTime);
		uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("5873bfde-0bc9-43d0-876f-9df003c57ff0", UseUnscaledDeltaTime);
	}
	/// <summary>
	/// Returns true when the calling relay must stop. Trace: on the first hit the node id is stored
	/// as CurrentBreakpoint, the editor pauses and the relay is saved. On the next Update the saved
	/// relay runs again; this time CurrentBreakpoint matches, so it is cleared, false comes back
	/// and the node executes.
	/// </summary>
	private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
	{
		// A break is already pending, so every relay stops until Update resumes the saved one.
		if (m_Breakpoint) {
			return(true);
		}
		
		if (uScript_MasterComponent.FindBreakpoint(guid) == true)
		{
			// This is the resumed pass of the same node: the stored id is cleared and execution is
			// allowed through.
			if ( uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid ) {
				uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
				return false;
			}
			else {
				// First arrival at this breakpoint: the id is recorded so that the resumed pass
				// can be recognised.
				uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
			}
			UpdateEditorValues();
			Debug.Log ("uScript BREAK Node:" + name + " ((Time: " + Time.time + ")");
			// Debug.Break pauses the Unity Editor; the saved continuation runs on the first Update
			// after play resumes.
			Debug.Break ();
			// The continuation is stored and m_Breakpoint is set, so later relays are refused
			// until Update resumes this one.
			m_ContinueExecution = new ContinueExecution(method);
			m_Breakpoint = true;
			return true;
		}else
		{
			return(false);
		}
	}
}
