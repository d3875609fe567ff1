/*
 * When the graph is enabled, the component waits a configured delay and then shows a pop-up built
 * from the inspector fields. Awake subscribes the relay handlers to the wait and graph-event
 * nodes, and OnDestroy unsubscribes the same four. Control runs from the graph-events enable event
 * to Relay_In_WaitTime, which starts the timer; Update ticks the timer, whose AfterDelay event
 * leads to Relay_In_ShowPopUp. Every relay shares relayCallCount as a recursion guard and calls
 * CheckDebugBreak, which can pause the editor and save the relay so that Update can resume it
 * later.
 */
using UnityEngine;

[System.Serializable]
[NodePath("Graphs")]
[FriendlyName("Untitled", "")]
public class Component_ShowDefinedPopUpOnGraphEnable : uScriptLogic
{
	private GameObject parentGameObject;
	private uScript_GUI thisScriptsOnGuiListener;
	private bool m_RegisteredForEvents;
	/// <summary>
	/// Relay saved by CheckDebugBreak at a breakpoint; Update runs it once and then clears it.
	/// </summary>
	private ContinueExecution m_ContinueExecution;
	/// <summary>
	/// While true, CheckDebugBreak returns true, so every relay stops before doing its work.
	/// </summary>
	private bool m_Breakpoint;
	private const int MaxRelayCallCount = 1000;
	/// <summary>
	/// Each relay increments this and gives up once it has reached MaxRelayCallCount, so 1000
	/// relays in one frame are allowed and the next one is refused.
	/// </summary>
	private int relayCallCount;

	public float DelayAfterTriggerInteraction;

	public SpritesManager.PopUpImagesKeys ImagesKey;

	public float DisplayTime = 3f;

	[Multiline(3)]
	public string LastMessageKey = string.Empty;

	public bool UseUnscaledDeltaTime = true;

	private float waitTimeDelay;
	private bool waitTimeUseUnscaledDeltaTime;
	private uScriptAct_WaitTime waitTimeAction = new uScriptAct_WaitTime();
	private bool waitTimeImmediate = true;

	private uScript_GraphEvents graphEvents = new uScript_GraphEvents();

	private uScriptAct_ShowDefinedPopUp showPopUpAction = new uScriptAct_ShowDefinedPopUp();
	private SpritesManager.PopUpImagesKeys showPopUpImageKey;
	private float showPopUpDisplayTime;
	/// <summary>
	/// These two keys are never assigned here, so the pop-up always receives empty header and
	/// description keys.
	/// </summary>
	private string showPopUpHeaderKey = string.Empty;
	private string showPopUpDescriptionKey = string.Empty;
	private string showPopUpLastMessageKey = string.Empty;
	private bool showPopUpOut = true;

	private void SyncUnityHooks()
	{
		SyncEventListeners();
	}

	private void RegisterForUnityHooks()
	{
		SyncEventListeners();
	}

	private void SyncEventListeners()
	{
	}

	private void UnregisterEventListeners()
	{
	}

	/// <summary>
	/// The same parent is passed to all three nodes so that they act on this object.
	/// </summary>
	public override void SetParent(GameObject g)
	{
		parentGameObject = g;
		waitTimeAction.SetParent(g);
		graphEvents.SetParent(g);
		showPopUpAction.SetParent(g);
	}

	public void Awake()
	{
		waitTimeAction.AfterDelay += WaitTime_AfterDelay;
		graphEvents.uScriptEnable += GraphEvents_Enable;
		graphEvents.uScriptDisable += GraphEvents_Disable;
		graphEvents.uScriptDestroy += GraphEvents_Destroy;
	}

	public void Start()
	{
		SyncUnityHooks();
		m_RegisteredForEvents = true;
	}

	public void OnEnable()
	{
		RegisterForUnityHooks();
		m_RegisteredForEvents = true;
		// The handlers subscribed in Awake are already in place when the node is enabled.
		graphEvents.OnEnable();
	}

	public void OnDisable()
	{
		graphEvents.OnDisable();
		UnregisterEventListeners();
		m_RegisteredForEvents = false;
	}

	public void Update()
	{
		// The counter is cleared each frame only while it is below the limit; a count that has
		// reached the limit is not reset.
		if (relayCallCount < MaxRelayCallCount)
		{
			relayCallCount = 0;
		}
		// Resuming from a breakpoint takes the whole frame, so the editor values are not pushed
		// and the timer is not ticked until the next Update.
		if (m_ContinueExecution != null)
		{
			ContinueExecution continuation = m_ContinueExecution;
			// Clearing these before the call lets the resumed relay pass CheckDebugBreak instead
			// of stopping again.
			m_ContinueExecution = null;
			m_Breakpoint = false;
			continuation();
			return;
		}
		UpdateEditorValues();
		SyncEventListeners();
		// The timer advances only here, so AfterDelay, and with it the pop-up, can only fire from
		// inside Update.
		waitTimeAction.Update();
	}

	public void OnDestroy()
	{
		graphEvents.OnDestroy();
		waitTimeAction.AfterDelay -= WaitTime_AfterDelay;
		graphEvents.uScriptEnable -= GraphEvents_Enable;
		graphEvents.uScriptDisable -= GraphEvents_Disable;
		graphEvents.uScriptDestroy -= GraphEvents_Destroy;
	}

	private void WaitTime_AfterDelay(object o, System.EventArgs e)
	{
		Relay_AfterDelay_WaitTime();
	}

	private void GraphEvents_Enable(object o, System.EventArgs e)
	{
		Relay_Enable_GraphEvents();
	}

	private void GraphEvents_Disable(object o, System.EventArgs e)
	{
		Relay_Disable_GraphEvents();
	}

	private void GraphEvents_Destroy(object o, System.EventArgs e)
	{
		Relay_Destroy_GraphEvents();
	}

	private void LogPossibleInfiniteLoop(string nodeName)
	{
		uScriptDebug.Log("Possible infinite loop detected in uScript Component_ShowDefinedPopUpOnGraphEnable.uscript at " + nodeName + ".  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Error);
	}

	private void Relay_AfterDelay_WaitTime()
	{
		if (relayCallCount++ >= MaxRelayCallCount)
		{
			LogPossibleInfiniteLoop("Wait Time");
			return;
		}
		if (CheckDebugBreak("083338d6-b296-4540-85fa-aa69cafaf276", "Wait_Time", Relay_AfterDelay_WaitTime))
		{
			return;
		}
		Relay_In_ShowPopUp();
	}

	private void Relay_In_WaitTime()
	{
		if (relayCallCount++ >= MaxRelayCallCount)
		{
			LogPossibleInfiniteLoop("Wait Time");
			return;
		}
		if (CheckDebugBreak("083338d6-b296-4540-85fa-aa69cafaf276", "Wait_Time", Relay_In_WaitTime))
		{
			return;
		}
		// The inspector values are read each time the wait starts, so changes made while the
		// object is disabled take effect on the next enable.
		waitTimeDelay = DelayAfterTriggerInteraction;
		waitTimeUseUnscaledDeltaTime = UseUnscaledDeltaTime;
		waitTimeAction.In(waitTimeDelay, waitTimeUseUnscaledDeltaTime);
	}

	private void Relay_Enable_GraphEvents()
	{
		if (relayCallCount++ >= MaxRelayCallCount)
		{
			LogPossibleInfiniteLoop("Graph Events");
			return;
		}
		if (CheckDebugBreak("c688e7af-b042-4487-8dd1-417f6215b118", "Graph_Events", Relay_Enable_GraphEvents))
		{
			return;
		}
		Relay_In_WaitTime();
	}

	private void Relay_Disable_GraphEvents()
	{
		if (relayCallCount++ >= MaxRelayCallCount)
		{
			LogPossibleInfiniteLoop("Graph Events");
			return;
		}
		// Nothing follows the disable and destroy events; these relays only count the call and
		// honour breakpoints.
		CheckDebugBreak("c688e7af-b042-4487-8dd1-417f6215b118", "Graph_Events", Relay_Disable_GraphEvents);
	}

	private void Relay_Destroy_GraphEvents()
	{
		if (relayCallCount++ >= MaxRelayCallCount)
		{
			LogPossibleInfiniteLoop("Graph Events");
			return;
		}
		CheckDebugBreak("c688e7af-b042-4487-8dd1-417f6215b118", "Graph_Events", Relay_Destroy_GraphEvents);
	}

	private void Relay_In_ShowPopUp()
	{
		if (relayCallCount++ >= MaxRelayCallCount)
		{
			LogPossibleInfiniteLoop("Show Defined Pop Up");
			return;
		}
		if (CheckDebugBreak("f5763fba-79f3-4c17-a1a5-2dec3fb56901", "Show_Defined_Pop_Up", Relay_In_ShowPopUp))
		{
			return;
		}
		// The pop-up inputs are copied at the moment it is shown, not when the delay started.
		showPopUpImageKey = ImagesKey;
		showPopUpDisplayTime = DisplayTime;
		showPopUpLastMessageKey = LastMessageKey;
		showPopUpAction.In(showPopUpImageKey, showPopUpDisplayTime, showPopUpHeaderKey, showPopUpDescriptionKey, showPopUpLastMessageKey);
	}

	private void UpdateEditorValues()
	{
		// Each value is published under both its script-qualified name and its node id.
		uScript_MasterComponent master = uScript_MasterComponent.LatestMasterComponent;
		master.UpdateNodeValue("Component_ShowDefinedPopUpOnGraphEnable.uscript:DelayAfterTriggerInteraction", DelayAfterTriggerInteraction);
		master.UpdateNodeValue("069d86d2-68cf-4bf0-9803-066cfcd879c9", DelayAfterTriggerInteraction);
		master.UpdateNodeValue("Component_ShowDefinedPopUpOnGraphEnable.uscript:ImagesKey", ImagesKey);
		master.UpdateNodeValue("e107155b-3d2c-4fa4-9f68-56442e3d28b2", ImagesKey);
		master.UpdateNodeValue("Component_ShowDefinedPopUpOnGraphEnable.uscript:DisplayTime", DisplayTime);
		master.UpdateNodeValue("7d33ada0-73b5-4afa-b570-46a3b2e4752b", DisplayTime);
		master.UpdateNodeValue("Component_ShowDefinedPopUpOnGraphEnable.uscript:LastMessageKey", LastMessageKey);
		master.UpdateNodeValue("7daa449e-fad9-43b9-9ec4-6630c0b02635", LastMessageKey);
		master.UpdateNodeValue("Component_ShowDefinedPopUpOnGraphEnable.uscript:UseUnscaledDeltaTime", UseUnscaledDeltaTime);
		master.UpdateNodeValue("c42101b6-8789-458f-a3b5-9e972a43f0d7", UseUnscaledDeltaTime);
	}

	/// <summary>
	/// Returns true when the caller must stop. If a breakpoint is set for guid, the first pass
	/// records it in CurrentBreakpoint, pauses the editor and saves method. When Update reruns
	/// method, this check finds the same guid, clears it and returns false, so execution carries
	/// on.
	/// </summary>
	private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
	{
		if (m_Breakpoint)
		{
			return true;
		}
		if (!uScript_MasterComponent.FindBreakpoint(guid))
		{
			return false;
		}
		uScript_MasterComponent master = uScript_MasterComponent.LatestMasterComponent;
		if (master.CurrentBreakpoint == guid)
		{
			master.CurrentBreakpoint = string.Empty;
			return false;
		}
		master.CurrentBreakpoint = guid;
		UpdateEditorValues();
		Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + string.Empty);
		Debug.Break();
		// Saved so that Update can rerun this relay from its start after the pause.
		m_ContinueExecution = method;
		m_Breakpoint = true;
		return true;
	}

	private delegate void ContinueExecution();
}
