/*
 * When the graph's enable event fires, waits DelayAfterGraphEnable seconds through a WaitTime node
 * and then plays SoundName as a 2D sound through a PlayMasterAudioSound2D node; when the graph's
 * destroy event fires, it stops the same sound name. Awake attaches handler methods to the node
 * events, each handler forwards to a Relay_ method, and each relay copies the public fields into
 * that node's input fields before calling its In. Update ticks the wait node every frame, or
 * resumes a relay parked at an editor breakpoint instead. relayCallCount is shared by every relay
 * and caps how many can run before a warning is logged.
 */
using System;

[System.Serializable]
[NodePath("Graphs")]

[FriendlyNameAttribute("Untitled", "")]
public class Component_PlaySound2DOnGraphEnable : uScriptLogic
{
    /// <summary>
    /// Set true in Start and OnEnable and false in OnDisable.
    /// </summary>
    private bool m_RegisteredForEvents = false;
    
    
    #pragma warning disable 414

    /// <summary>
    /// Holds the relay that was stopped at a breakpoint, so Update can call it again on a later
    /// frame.
    /// </summary>
    private delegate void ContinueExecution();
    private ContinueExecution m_ContinueExecution = null;
    /// <summary>
    /// While true, CheckDebugBreak returns true for every relay, so nothing else in the graph runs
    /// until Update resumes the parked relay.
    /// </summary>
    private bool m_Breakpoint = false;
    
    #pragma warning restore 414

    private UnityEngine.GameObject parentGameObject;
    
    /// <summary>
    /// Every relay call increments relayCallCount; past this many calls, relays log a warning
    /// instead of running.
    /// </summary>
    private const int MaxRelayCallCount = 1000;
    private int relayCallCount = 0;

    /// <summary>
    /// Passed to both the play node and the stop node, so the sound that is stopped is the one
    /// named here when destroy fires.
    /// </summary>
    [UnityEngine.MultilineAttribute(3)]
    public string SoundName = @"";

    /// <summary>
    /// Seconds to wait after the enable event before playing; read each time the wait starts.
    /// </summary>
    public float DelayAfterGraphEnable = (float)0.0;

    public bool UseUnscaledDeltaTime = (bool)(bool)true;
    
    //owner nodes
	uScriptAct_WaitTime logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0 = new uScriptAct_WaitTime( );
    private uScript_GUI thisScriptsOnGuiListener;
    /// <summary>
    /// Input caches for the wait node, overwritten in Relay_In_0 just before each call to In.
    /// </summary>
    private float logic_uScriptAct_WaitTime_delay_0 = (float)0;
    private bool logic_uScriptAct_WaitTime_Immediate_0 = (bool)true;
    private bool logic_uScriptAct_WaitTime_useUnscaledDeltaTime_0 = (bool)false;
    
    
    //event nodes
	uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_1 = new uScript_GraphEvents( );
    
    
	uScriptAct_PlayMasterAudioSound2D logic_uScriptAct_PlayMasterAudioSound2D_uScriptAct_PlayMasterAudioSound2D_5 = new uScriptAct_PlayMasterAudioSound2D( );
    private string logic_uScriptAct_PlayMasterAudioSound2D_soundName_5 = "";
    private bool logic_uScriptAct_PlayMasterAudioSound2D_Out_5 = (bool)true;
    
	uScriptAct_StopMasterAudioSound2D logic_uScriptAct_StopMasterAudioSound2D_uScriptAct_StopMasterAudioSound2D_6 = new uScriptAct_StopMasterAudioSound2D( );
    private string logic_uScriptAct_StopMasterAudioSound2D_soundName_6 = "";
    private bool logic_uScriptAct_StopMasterAudioSound2D_Out_6 = (bool)true;
    
    
    /// <summary>
    /// Gives the same GameObject to every node so they all act on the object that owns this graph.
    /// </summary>
    public override void SetParent(UnityEngine.GameObject g)
    {
        parentGameObject = g;
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.SetParent(g);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.SetParent(g);
        logic_uScriptAct_PlayMasterAudioSound2D_uScriptAct_PlayMasterAudioSound2D_5.SetParent(g);
        logic_uScriptAct_StopMasterAudioSound2D_uScriptAct_StopMasterAudioSound2D_6.SetParent(g);
    }
    
    #region Functions
    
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
    #endregion
    /// <summary>
    /// Unity calls Awake before OnEnable, so these subscriptions already exist when OnEnable makes
    /// the graph-events node report the enable.
    /// </summary>
    public void Awake()
    {
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.AfterDelay += new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_0);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_1);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_1);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_1);
    }
    
    // Use this for initialization
    public void Start()
    {
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    public void OnEnable()
    {
        RegisterForUnityHooks();
        m_RegisteredForEvents = true;
        // Forwards the Unity enable to the graph-events node, whose uScriptEnable event starts the
        // delay and then the sound.
        logic_uScript_GraphEvents_uScript_GraphEvents_1.OnEnable();
    }
    

    public void OnDisable()
    {
        // Forwards the disable to the graph-events node; the disable relay does nothing beyond its
        // breakpoint check.
        logic_uScript_GraphEvents_uScript_GraphEvents_1.OnDisable();
        UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    
    // Update is called once per frame
    public void Update()
    {
        // The counter is zeroed at the start of a frame only while it is below MaxRelayCallCount.
        if (relayCallCount < MaxRelayCallCount)
        {
            relayCallCount = 0;
        }
        
        if (null != m_ContinueExecution)
        {
            // The pending relay is copied and the field cleared before the call, so if the resumed
            // relay stops at another breakpoint, the new continuation it stores is kept.
            ContinueExecution c = m_ContinueExecution;
        
            m_ContinueExecution = null;
            // Clearing the flag lets the resumed relay's own CheckDebugBreak get past the
            // breakpoint instead of returning true at once.
            m_Breakpoint = false;
        
            c();
        }
        else
        {
                // Runs only on frames with no pending continuation, so the wait timer does not
                // advance on the frame a paused relay is resumed.
                UpdateEditorValues();
            SyncEventListeners();
            // Advances the wait node's timer; when the delay runs out, its AfterDelay event leads
            // to Relay_AfterDelay_0 and the sound plays.
            logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.Update();
        }
    }

    public void OnDestroy()
    {
        // The destroy is forwarded before the handlers are removed, so the destroy relay can still
        // run and stop the sound.
        logic_uScript_GraphEvents_uScript_GraphEvents_1.OnDestroy();
        // Removing a newly created delegate works because C# delegates compare equal when they
        // have the same target and method.
        logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.AfterDelay -= new uScriptAct_WaitTime.uScriptEventHandler(uScriptAct_WaitTime_AfterDelay_0);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptEnable_1);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDisable_1);
        logic_uScript_GraphEvents_uScript_GraphEvents_1.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(uScript_GraphEvents_uScriptDestroy_1);
    }
    
    /// <summary>
    /// These handlers ignore the sender and arguments and only forward to the matching relay.
    /// </summary>
    void uScriptAct_WaitTime_AfterDelay_0(object o, System.EventArgs e)
    {
        Relay_AfterDelay_0();
    }
    
    void uScript_GraphEvents_uScriptEnable_1(object o, System.EventArgs e)
    {
        Relay_uScriptEnable_1();
    }
    void uScript_GraphEvents_uScriptDisable_1(object o, System.EventArgs e)
    {
        Relay_uScriptDisable_1();
    }
    
    void uScript_GraphEvents_uScriptDestroy_1(object o, System.EventArgs e)
    {
        Relay_uScriptDestroy_1();
    }
    
    
    void Relay_AfterDelay_0()
    {
        // Post-increment: at a count of 999 the check passes and the count becomes 1000, so the
        // next relay call logs the warning instead.
        if (relayCallCount++ < MaxRelayCallCount)
        {
            // The relay passes itself, so after a breakpoint pause Update can call it again from
            // the top.
            if (CheckDebugBreak("c0f4d0b2-c322-439f-8d03-72831297a5db", "Wait_Time", Relay_AfterDelay_0)) return;
            // Once the wait ends, play the sound.
            Relay_In_5();
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_PlaySound2DOnGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
     
    void Relay_In_0()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("c0f4d0b2-c322-439f-8d03-72831297a5db", "Wait_Time", Relay_In_0)) return;
            // The delay and time mode are copied from the public fields at the moment the wait
            // starts, so later edits do not change a wait already running.
            logic_uScriptAct_WaitTime_delay_0 = DelayAfterGraphEnable;
            
            logic_uScriptAct_WaitTime_useUnscaledDeltaTime_0 = UseUnscaledDeltaTime;
            logic_uScriptAct_WaitTime_uScriptAct_WaitTime_0.In(logic_uScriptAct_WaitTime_delay_0, logic_uScriptAct_WaitTime_useUnscaledDeltaTime_0);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_PlaySound2DOnGraphEnable.uscript at Wait Time.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
     
    void Relay_uScriptEnable_1()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("2e9a122e-cf15-49c0-aca5-2fdc881910c9", "Graph_Events", Relay_uScriptEnable_1)) return;
            // A graph enable always starts the wait first; the sound plays only from the wait
            // node's AfterDelay path.
            Relay_In_0();
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_PlaySound2DOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
     
    void Relay_uScriptDisable_1()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            // A graph disable leads to no further node.
            if (CheckDebugBreak("2e9a122e-cf15-49c0-aca5-2fdc881910c9", "Graph_Events", Relay_uScriptDisable_1)) return;
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_PlaySound2DOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
     
    void Relay_uScriptDestroy_1()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("2e9a122e-cf15-49c0-aca5-2fdc881910c9", "Graph_Events", Relay_uScriptDestroy_1)) return;
            // A graph destroy leads straight to stopping the sound, with no delay.
            Relay_In_6();
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_PlaySound2DOnGraphEnable.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
  
    void Relay_In_5()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("a4f67d4a-705e-4e43-a629-5ebdab4b019e", "Play_Master_Audio_Sound2D", Relay_In_5)) return;
            // SoundName is read when playback starts; if it changes before destroy, Relay_In_6
            // stops the new name instead.
            logic_uScriptAct_PlayMasterAudioSound2D_soundName_5 = SoundName;
            logic_uScriptAct_PlayMasterAudioSound2D_uScriptAct_PlayMasterAudioSound2D_5.In(logic_uScriptAct_PlayMasterAudioSound2D_soundName_5);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_PlaySound2DOnGraphEnable.uscript at Play Master Audio Sound2D.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
  
    void Relay_In_6()
    {
        if (relayCallCount++ < MaxRelayCallCount)
        {
            if (CheckDebugBreak("b4b5876b-5364-4b8a-bd48-b95971cbe46a", "Stop_Master_Audio_Sound2D", Relay_In_6)) return;
            logic_uScriptAct_StopMasterAudioSound2D_soundName_6 = SoundName;
            logic_uScriptAct_StopMasterAudioSound2D_uScriptAct_StopMasterAudioSound2D_6.In(logic_uScriptAct_StopMasterAudioSound2D_soundName_6);
        }
        else
        {
            uScriptDebug.Log("Possible infinite loop detected in uScript Component_PlaySound2DOnGraphEnable.uscript at Stop Master Audio Sound2D.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning);
        }
    }
    
    
    /// <summary>
    /// Sends each public field to the master component twice, once under a script-and-field key and
    /// once under an id key, so the editor can show the live values.
    /// </summary>
    private void UpdateEditorValues()
    {
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_PlaySound2DOnGraphEnable.uscript:DelayAfterGraphEnable", DelayAfterGraphEnable);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("fc025b44-12e8-4992-ac4d-82ad5a02acb2", DelayAfterGraphEnable);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_PlaySound2DOnGraphEnable.uscript:UseUnscaledDeltaTime", UseUnscaledDeltaTime);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("3851f57b-57e5-4737-990f-e97e1e065e29", UseUnscaledDeltaTime);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("Component_PlaySound2DOnGraphEnable.uscript:SoundName", SoundName);
        uScript_MasterComponent.LatestMasterComponent.UpdateNodeValue("adea279d-fcf5-4907-8c24-1f7ef030cad5", SoundName);
    }
    
    /// <summary>
    /// Returns true when the calling relay must stop now. On the first hit at a breakpoint id it
    /// records that id, pauses the editor and stores the caller; when Update calls the caller
    /// again, the id equals CurrentBreakpoint, so the id is cleared and false lets the relay
    /// continue. Each breakpoint therefore stops once and then passes once.
    /// </summary>
    private bool CheckDebugBreak(string guid, string name, ContinueExecution method)
    {
        if (m_Breakpoint)
        {
            // Another relay is already parked, so this one also aborts.
            return true;
        }
        else
        {
            if (uScript_MasterComponent.FindBreakpoint(guid))
            {            
                if(uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid)
                {
                    uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
                }
                else
                {
                    uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
                
                    UpdateEditorValues();
                
                    UnityEngine.Debug.Log("uScript BREAK Node:" + name + " ((Time: " + UnityEngine.Time.time + ")");
                    // Pauses the Unity editor; the stored continuation runs on the Update after
                    // play resumes.
                    UnityEngine.Debug.Break();
                
                    m_ContinueExecution = new ContinueExecution(method);
                    m_Breakpoint = true;
                    return true;
                }
            }
        }
        return false;
    }


}
