/*
 * Runs a StopScalingGUICollection node, with no inputs, when this object is enabled. Awake
 * subscribes three handlers to a uScript_GraphEvents node, and Unity's OnEnable, OnDisable and
 * OnDestroy are forwarded to it. Its enable event runs Relay_uScriptEnable_0 and then Relay_In_1,
 * which calls the node's In; the disable and destroy relays reach no node. Every relay shares a
 * per-frame call counter capped at 1000 and a breakpoint check that can pause the editor and
 * re-run the stored relay from Update later.
 */
using UnityEngine;

[System.Serializable]
[NodePath("Graphs")]
[FriendlyNameAttribute("Untitled", "")]
public class Component_StopScalingGUI : uScriptLogic
{
    /// <summary>
    /// Stores the object given to SetParent, which passes it on to both nodes as well.
    /// </summary>
    private GameObject parentGameObject;
    private uScript_GUI thisScriptsOnGuiListener;
    private bool m_RegisteredForEvents = false;
    
    
    // Instantiate a Node instance.
    // GraphEvents node is sort of a special node that every graph has exactly one instance.
    // It contains event implementations for every event type we support.
    uScript_GraphEvents logic_uScript_GraphEvents_uScript_GraphEvents_0 = new uScript_GraphEvents();
    // Instantiate a Node instance.
    uScriptAct_StopScalingGUICollection logic_uScriptAct_StopScalingGUICollection_uScriptAct_StopScalingGUICollection_1 = new uScriptAct_StopScalingGUICollection( );
    // Output variables for uScriptAct_StopScalingGUICollection.
    bool logic_uScriptAct_StopScalingGUICollection_Out_1 = true;
    
    
    public Component_StopScalingGUI () {}
    
    private new void SyncUnityHooks () {
        this.SyncEventListeners( );
    }
    
    private new void RegisterForUnityHooks() {
        this.SyncEventListeners( );
    }
    
    private void SyncEventListeners () {
        
    }
    
    private new void UnregisterEventListeners() {
    }
    
    // Set the gameobject that this graph is running on.
    // Potentially used by dependant components for optimization.
    public override void SetParent(GameObject g) {
        parentGameObject = g;
        logic_uScript_GraphEvents_uScript_GraphEvents_0.SetParent(g);
        logic_uScriptAct_StopScalingGUICollection_uScriptAct_StopScalingGUICollection_1.SetParent(g);
    }

    // All Unity Awake/Start/Update/OnDestroy functions are defered until all
    // graphs are setup.  This ensures that all graphs in the scene can rely upon
    // the whole set being initialized before any start logic is executed.
    
    public void Awake() {
        // Because Unity runs Awake before OnEnable, these handlers are attached before the enable
        // call is forwarded to the node.
        logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptEnable += new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptEnable_0 );
        logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptDisable += new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptDisable_0 );
        logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptDestroy += new uScript_GraphEvents.uScriptEventHandler( uScript_GraphEvents_uScriptDestroy_0 );
    }
    
    public void Start() {
        // SyncUnityHooks reaches only SyncEventListeners, which has no statements, so Start just
        // sets m_RegisteredForEvents.
        SyncUnityHooks();
        m_RegisteredForEvents = true;
    }
    
    
    public void OnEnable() {
        this.RegisterForUnityHooks();
        m_RegisteredForEvents = true;
        // A uScriptEnable event raised by the node from this call is handled by the method
        // subscribed in Awake and starts the relay chain.
        logic_uScript_GraphEvents_uScript_GraphEvents_0.OnEnable( );
    }
    
    public void OnDisable() {
        // Order here is the reverse of OnEnable: node first, then listeners, then the flag.
        logic_uScript_GraphEvents_uScript_GraphEvents_0.OnDisable( );
        this.UnregisterEventListeners();
        m_RegisteredForEvents = false;
    }
    
    /// <summary>
    /// A relay paused by CheckDebugBreak waits here until Update runs it once; meanwhile
    /// m_Breakpoint makes every CheckDebugBreak call return true, so all relays on this object are
    /// held.
    /// </summary>
    private new delegate void ContinueExecution();
    private ContinueExecution m_ContinueExecution = null;
    private bool m_Breakpoint = false;
    
    /// <summary>
    /// Relays increment relayCallCount before testing it and Update clears it each frame, so over
    /// 1000 chained relays in one frame end with a warning instead of further recursion.
    /// </summary>
    private const int MaxRelayCallCount = 1000;
    private int relayCallCount = 0;

    public void Update( ) {
        // Cleared only below the limit; once the count reaches 1000 it is not reset here and all
        // later relays log the warning. Example: one enable counts two relays, ends the frame at
        // 2, and is reset to 0.
        if( relayCallCount < MaxRelayCallCount ) {
            relayCallCount = 0;
        }
        if( null != m_ContinueExecution ) {
            // Both fields are cleared before the call so the resumed relay gets past m_Breakpoint
            // and any new pause it sets is kept.
            var temp = m_ContinueExecution;
            m_ContinueExecution = null;
            m_Breakpoint = false;
            temp( );
        }
        else {
            UpdateEditorValues();
            this.SyncEventListeners();
        }
    }
    
    public void OnDestroy() {
        // Forwarding destruction before detaching the handlers lets a uScriptDestroy raised from
        // this call still be handled.
        logic_uScript_GraphEvents_uScript_GraphEvents_0.OnDestroy( );
        // A new delegate for the same method removes the one added in Awake, since C# delegates
        // compare by target and method.
        logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptEnable -= new uScript_GraphEvents.uScriptEventHandler(  uScript_GraphEvents_uScriptEnable_0 );
        logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptDisable -= new uScript_GraphEvents.uScriptEventHandler(  uScript_GraphEvents_uScriptDisable_0 );
        logic_uScript_GraphEvents_uScript_GraphEvents_0.uScriptDestroy -= new uScript_GraphEvents.uScriptEventHandler(  uScript_GraphEvents_uScriptDestroy_0 );
    }
    
    private void uScript_GraphEvents_uScriptEnable_0( object o, System.EventArgs e ) {
        Relay_uScriptEnable_0();
    }
    
    private void uScript_GraphEvents_uScriptDisable_0( object o, System.EventArgs e ) {
        Relay_uScriptDisable_0();
    }
    
    private void uScript_GraphEvents_uScriptDestroy_0( object o, System.EventArgs e ) {
        Relay_uScriptDestroy_0();
    }
    
    void Relay_uScriptEnable_0() {
        // The pre-increment value is compared: 999 passes and leaves 1000; 1000 logs instead.
        if( relayCallCount++ < MaxRelayCallCount ) {
            // If paused or held, the relay returns; Update invokes it again after the pause.
            if( CheckDebugBreak( "7bbb104c-b476-4c66-8e2e-4e7e81b4b6a3", "Graph_Events", new ContinueExecution( Relay_uScriptEnable_0 ) ) )
                return;
            // This step counts again, so an enable uses two of the 1000 calls.
            Relay_In_1();
        }
        else {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Component_StopScalingGUI.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }
    
    /// <summary>
    /// Counts and may pause, but no node follows, so disabling does nothing further.
    /// </summary>
    void Relay_uScriptDisable_0() {
        if( relayCallCount++ < MaxRelayCallCount ) {
            if( CheckDebugBreak( "7bbb104c-b476-4c66-8e2e-4e7e81b4b6a3", "Graph_Events", new ContinueExecution( Relay_uScriptDisable_0 ) ) )
                return;
        }
        else {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Component_StopScalingGUI.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }
    
    void Relay_uScriptDestroy_0() {
        if( relayCallCount++ < MaxRelayCallCount ) {
            if( CheckDebugBreak( "7bbb104c-b476-4c66-8e2e-4e7e81b4b6a3", "Graph_Events", new ContinueExecution( Relay_uScriptDestroy_0 ) ) )
                return;
        }
        else {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Component_StopScalingGUI.uscript at Graph Events.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }
    
    ///////////////////////////////////////////////////////////////////////////////
    //
    // Relay_In or all targets that pass through to the next node.
    //
    ///////////////////////////////////////////////////////////////////////////////
    
    void Relay_In_1() {
        
        if( relayCallCount++ < MaxRelayCallCount ) {
            // Its own identifier lets a pause be placed on this node separately from Graph Events.
            if( CheckDebugBreak( "3ae0b03f-a6ec-4983-93ce-ce55acbfb70a", "Stop_Scaling_GUI_Collection", new ContinueExecution( Relay_In_1 ) ) )
                return;
            // The only call that runs the stop action.
            logic_uScriptAct_StopScalingGUICollection_uScriptAct_StopScalingGUICollection_1.In();
        }
        else {
            uScriptDebug.Log( "Possible infinite loop detected in uScript Component_StopScalingGUI.uscript at Stop Scaling GUI Collection.  If this is in error you can change the Maximum Node Recursion in the Preferences Panel and regenerate the script.", uScriptDebug.Type.Warning );
        }
    }

    private void UpdateEditorValues() {
        
    }
    
    private bool CheckDebugBreak( string guid, string name, ContinueExecution method ) {
        // While a pause is pending, every relay is held, even ones other than the stored
        // continuation.
        if( m_Breakpoint == true ) {
            return true;
        }
        else if( uScript_MasterComponent.FindBreakpoint( guid ) ) {
            // Equal means this is Update's re-run of the paused relay, so the identifier is
            // cleared and false lets it proceed. Trace: first call stores the identifier and
            // pauses; the re-run matches, clears it and continues.
            if( uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint == guid ) {
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = string.Empty;
            }
            else {
                // Sets this node as current, logs its name and time, pauses the editor with
                // Debug.Break and keeps method so Update can resume it.
                uScript_MasterComponent.LatestMasterComponent.CurrentBreakpoint = guid;
                UpdateEditorValues();
                Debug.Log( "uScript BREAK Node:" + name + " ((Time: " + Time.time + ")" );
                Debug.Break();
                m_ContinueExecution = new ContinueExecution( method );
                m_Breakpoint = true;
                return true;
            }
        }
        // Either no breakpoint matches or a pause was just consumed, so execution continues.
        return false;
    }
}
