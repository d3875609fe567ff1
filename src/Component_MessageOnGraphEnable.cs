/*
 * Shows a player message a set time after the graph is enabled. Awake wires the graph-events node
 * and the wait node to private handlers. When the graph-events node raises its enable event, the
 * chain copies DelayAfterGraphEnable and UseUnscaledDeltaTime into the wait node and starts it.
 * Update ticks that node each frame, and its AfterDelay event copies the two localization keys and
 * the sound flag into the show-information node and calls it. Each relay step counts against
 * relayCallCount and can halt at an editor breakpoint, saving itself in m_ContinueExecution so
 * that a later Update resumes it.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;

[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", "")]
[Serializable()]
public class Component_MessageOnGraphEnable : uScriptLogic
{
    private UnityEngine.GameObject parentGameObject = null;
    
    private uScript_GUI thisScriptsOnGuiListener;
    private bool m_RegisteredForEvents = false;
    
    
    private delegate void ContinueExecution();
    
    /// <summary>
    /// Relay step saved when a breakpoint halts the graph. Update takes it, clears it and calls it
    /// once, so at most one halted step is pending at a time.
    /// </summary>
    private Component_MessageOnGraphEnable.ContinueExecution m_ContinueExecution = null;
    
    /// <summary>
    /// Cap on relay calls. Once relayCallCount reaches it, every relay logs a warning instead of
    /// running its step.
    /// </summary>
    private const int MaxRelayCallCount = 1000;
    
    /// <summary>
    /// Each relay method increments this before it checks the cap. Enabling the graph costs two
    /// (Relay_uScriptEnable_1, then Relay_In_3), and the delayed message costs another two
    /// (Relay_AfterDelay_3, then Relay_In_2).
    /// </summary>
    private int relayCallCount;
    
    /// <summary>
    /// Set while execution is halted at a breakpoint. CheckDebugBreak then returns true for every
    /// relay, so no other step runs until Update clears it.
    /// </summary>
    private bool m_Breakpoint = false;
    
    [UnityEngine.MultilineAttribute(3)]
    public string MessageLocalizationKey = string.Empty;
    
    /// <summary>
    /// Passed as the wait node's delay each time the enable chain runs. It is read at that moment,
    /// so a later change only affects the next enable.
    /// </summary>
    public float DelayAfterGraphEnable = (float)0;
    
    [UnityEngine.MultilineAttribute(3)]
    public string MessageShortLocalizationKey = string.Empty;
    
    public bool UseUnscaledDeltaTime = (bool)true;
    
    public bool UseOtherThanDefaultSound = (bool)false;
    
    /// <summary>
    /// Node whose enable, disable and destroy events start this graph's chains. This component
    /// forwards its own OnEnable, OnDisable and OnDestroy to it.
    /// </summary>
    uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_1 = new uScript_GraphEvents();

    uScriptAct_ShowPlayerInformation logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_2 = new uScriptAct_ShowPlayerInformation( );
    /// <summary>
    /// Arguments for the show-information node. Relay_In_2 overwrites the key and sound fields from
    /// the public fields just before each call.
    /// </summary>
    System.String logic_uScriptAct_ShowPlayerInformation_playerMessageKey_2 = string.Empty;
    /// <summary>
    /// The two value arrays stay empty and the grayed-popup flag stays false, because nothing here
    /// assigns them.
    /// </summary>
    System.String[] logic_uScriptAct_ShowPlayerInformation_playerMessageValues_2 = new System.String[]{};
    System.String logic_uScriptAct_ShowPlayerInformation_lastMessageKey_2 = string.Empty;
    System.String[] logic_uScriptAct_ShowPlayerInformation_lastMessageValues_2 = new System.String[]{};
    System.Boolean logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_2 = (bool)false;
    System.Boolean logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_2 = (bool)false;
    bool logic_uScriptAct_ShowPlayerInformation_Out_2 = true;
    
    uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_3 = new uScriptAct_WaitTime( );
    /// <summary>
    /// Overwritten from the public fields in Relay_In_3 before each start of the wait node.
    /// </summary>
    System.Single logic_uScriptAct_WaitTime_delay_3 = (float)0;
    System.Boolean logic_uScriptAct_WaitTime_useUnscaledDeltaTime_3 = (bool)true;
    System.Boolean logic_uScriptAct_WaitTime_Immediate_3 = (bool)true;

    /// <summary>
    /// Also hands the owning GameObject to each of the three nodes, so they act on the same object.
    /// </summary>
    public override void SetParent(GameObject g) 
    {
        parentGameObject = g;

        logic_uScript_GraphEvents_uScript_GraphEvents_1.SetParent(g);
        logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_2.SetParent(g);
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_3.SetParent(g);
    }
    
    /// <summary>
    /// SyncUnityHooks and RegisterForUnityHooks both defer to SyncEventListeners, which has an
    /// empty body, so all three have no effect.
    /// </summary>
    void SyncUnityHooks()
    {
        SyncEventListeners();
    }
    
    void RegisterForUnityHooks()
    {
        SyncEventListeners();
    }
    
    void SyncEventListeners()
    {
    }
    
    void UnregisterEventListeners()
    {
    }
    
    /// <summary>
    /// Subscribes the four handlers that OnDestroy later removes. Because this runs in Awake, the
    /// handlers are in place before OnEnable forwards to the graph-events node.
    /// </summary>
    public void Awake()
    {
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_1);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_1);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_1);
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_3.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_3);
    }
    
    // The Start function is called directly after the logic component wakes up.
    
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    // OnEnable is called every time the logic component is enabled. It is also called after logic is constructed.
    
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
        // Forwarded to the graph-events node, whose uScriptEnable event Awake routed into the
        // wait-then-show chain.
        logic_uScript_GraphEvents_uScript_GraphEvents_1.OnEnable();
    }
    
    // OnDisable is called every time the logic component is disabled. It is also called before logic is destroyed.

    public void OnDisable()
    {
        // The node is told before the listeners are dropped and the flag is cleared.
        logic_uScript_GraphEvents_uScript_GraphEvents_1.OnDisable();
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    
    // Update is called once per frame
    
    public void Update()
    {
        // Resets the relay budget only while the count is under the cap. A count that has reached
        // 1000 stays there.
        if (relayCallCount < MaxRelayCallCount)
        {
            relayCallCount = 0;
        }
        // Resuming from a breakpoint. The saved step is cleared before it runs, so CheckDebugBreak
        // can store a new one if it halts again. m_Breakpoint is cleared so the step is not
        // blocked at once.
        if (m_ContinueExecution != null)
        {
            Component_MessageOnGraphEnable.ContinueExecution executeMe = m_ContinueExecution;
            m_ContinueExecution = null;
            m_Breakpoint = false;
            executeMe();
            // Returning skips the editor value push and the wait-node tick for this frame.
            return;
        }
        UpdateEditorValues();
        SyncEventListeners();
        // Advances the wait node's timer. Its AfterDelay event, wired in Awake, leads to
        // Relay_AfterDelay_3.
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_3.Update();
    }
    
    /// <summary>
    /// Removing with new delegate instances works because delegate equality compares target and
    /// method, which matches the instances added in Awake.
    /// </summary>
    public void OnDestroy()
    {
        logic_uScript_GraphEvents_uScript_GraphEvents_1.OnDestroy();
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_1);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_1);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_1);
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_3.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_3);
    }
    
    /// <summary>
    /// The four handlers drop the sender and event arguments and forward to the matching relay
    /// method.
    /// </summary>
    private void uScript_GraphEvents_uScriptEnable_1(object o, EventArgs e)
    {
        Relay_uScriptEnable_1();
    }
    
    private void uScript_GraphEvents_uScriptDisable_1(object o, EventArgs e)
    {
        Relay_uScriptDisable_1();
    }
    
    private void uScript_GraphEvents_uScriptDestroy_1(object o, EventArgs e)
    {
        Relay_uScriptDestroy_1();
    }
    
    private void uScriptAct_WaitTime_AfterDelay_3(object o, EventArgs e)
    {
        Relay_AfterDelay_3();
    }
    
    /// <summary>
    /// Every relay follows the same pattern. It counts the call against the cap, lets the
    /// breakpoint check halt it (passing itself so Update can rerun it), and then runs its step.
    /// </summary>
    void Relay_uScriptEnable_1()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            // The three graph-event relays share this id, so one breakpoint on the node halts
            // whichever event fires.
            if (CheckDebugBreak("056afd50-0897-438a-8c96-030e9d976b64", "Graph_Events", Relay_uScriptEnable_1))
            {
                return;
            }
            // Enable leads to the wait node, not straight to the message.
            Relay_In_3();
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    /// <summary>
    /// Nothing is wired after disable or destroy. These relays only count the call and check for
    /// breakpoints.
    /// </summary>
    void Relay_uScriptDisable_1()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("056afd50-0897-438a-8c96-030e9d976b64", "Graph_Events", Relay_uScriptDisable_1))
            {
                return;
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    void Relay_uScriptDestroy_1()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("056afd50-0897-438a-8c96-030e9d976b64", "Graph_Events", Relay_uScriptDestroy_1))
            {
                return;
            }
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    void Relay_In_2()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("87ef73e5-2287-4aa9-8536-50e9135e7104", "Show_Player_Information", Relay_In_2))
            {
                return;
            }
            // Public fields are read at call time, so the message uses whatever keys are set when
            // the delay ends, not when the graph was enabled.
            logic_uScriptAct_ShowPlayerInformation_playerMessageKey_2 = MessageLocalizationKey;
            logic_uScriptAct_ShowPlayerInformation_lastMessageKey_2 = MessageShortLocalizationKey;
            logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_2 = UseOtherThanDefaultSound;
            // No relay follows the show-information node, so the chain ends here.
            logic_uScriptAct_ShowPlayerInformation_uScriptAct_ShowPlayerInformation_2.In(logic_uScriptAct_ShowPlayerInformation_playerMessageKey_2, logic_uScriptAct_ShowPlayerInformation_playerMessageValues_2, logic_uScriptAct_ShowPlayerInformation_lastMessageKey_2, logic_uScriptAct_ShowPlayerInformation_lastMessageValues_2, logic_uScriptAct_ShowPlayerInformation_useOtherThanDefaultSound_2, logic_uScriptAct_ShowPlayerInformation_useGrayedMentorPopup_2);
            //let action run without a flow out
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageOnGraphEnable.uscript at Show Player Information.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    void Relay_AfterDelay_3()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("165c50a6-7945-4bf5-b0a4-a0b7c2ef669b", "Wait_Time", Relay_AfterDelay_3))
            {
                return;
            }
            // Once the wait ends, the message is shown.
            Relay_In_2();
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageOnGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    void Relay_In_3()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            // Shares the wait node's id with Relay_AfterDelay_3, so one breakpoint there halts
            // both the start of the wait and its completion.
            if (CheckDebugBreak("165c50a6-7945-4bf5-b0a4-a0b7c2ef669b", "Wait_Time", Relay_In_3))
            {
                return;
            }
            // The delay and time-scale choice are sampled here and passed by value. Changing the
            // public fields during a wait does not change what this call passed.
            logic_uScriptAct_WaitTime_delay_3 = DelayAfterGraphEnable;
            logic_uScriptAct_WaitTime_useUnscaledDeltaTime_3 = UseUnscaledDeltaTime;
            logic_uScriptAct_WaitTime_uScriptAct_WaitTime_3.In(logic_uScriptAct_WaitTime_delay_3, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_3);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_MessageOnGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    /// <summary>
    /// Pushes each public field to the latest master component twice, once under a script-qualified
    /// name and once under a node id. It runs in every Update that is not resuming a breakpoint,
    /// and on each breakpoint hit.
    /// </summary>
    void UpdateEditorValues()
    {
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MessageOnGraphEnable.uscript:MessageLocalizationKey", MessageLocalizationKey);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("22ce92d7-6375-43d4-bbdf-b9aa9344b9de", MessageLocalizationKey);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MessageOnGraphEnable.uscript:DelayAfterGraphEnable", DelayAfterGraphEnable);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("308c9854-7e3b-4a9e-a31c-3a34bfe957d3", DelayAfterGraphEnable);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MessageOnGraphEnable.uscript:MessageShortLocalizationKey", MessageShortLocalizationKey);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("30407d24-b897-4046-a894-72d65c983e4e", MessageShortLocalizationKey);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MessageOnGraphEnable.uscript:UseUnscaledDeltaTime", UseUnscaledDeltaTime);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("0f869d1b-df54-498b-b3a1-d293eff47f9a", UseUnscaledDeltaTime);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_MessageOnGraphEnable.uscript:UseOtherThanDefaultSound", UseOtherThanDefaultSound);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("37e3a82b-0202-486e-90cc-73ad35724135", UseOtherThanDefaultSound);
    }
    
    /// <summary>
    /// Returns true when the calling relay must stop. For example, with a breakpoint on the wait
    /// node, the first Relay_In_3 records the id as current, pauses the editor and stores
    /// Relay_In_3. The next Update reruns it; this time the current id matches, is cleared, and the
    /// call returns false, so the wait starts.
    /// </summary>
    private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
    {
        if (m_Breakpoint)
        {
            // already at a breakpoint
            return true;
        }
        // check for breakpoints
        if (uScript_MasterComponent.FindBreakpoint(guid))
        {
            // if we are at the breakpoint, remove it and then don't break anymore
            if (uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
            {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
            }
            else
            {
                // hit the breakpoint
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
                UpdateEditorValues();
                UnityEngine.Debug.Log("uScript BREAK Node:" + name + " ((Time: " + Time.time + "");
                // Debug.Break pauses the editor. The stored method lets play continue from this
                // node instead of dropping the rest of the chain.
                UnityEngine.Debug.Break();
                m_ContinueExecution = new ContinueExecution(method);
                m_Breakpoint = true;
                return true;
            }
        }
        // Also reached when no breakpoint is set for this id.
        return false;
    }
}
