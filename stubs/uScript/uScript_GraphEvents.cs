// Stand-in for the uScript runtime (uScript_GraphEvents): not uScript.
using System;

/// <summary>Raised by a graph's own OnEnable, OnDisable and OnDestroy.</summary>
[NodePath("Events")]
[FriendlyName("Graph Events", "Fires when the graph is enabled, disabled or destroyed.")]
public class uScript_GraphEvents : uScriptLogic
{
    public delegate void uScriptEventHandler(object sender, EventArgs args);

    [FriendlyName("On Graph Enable")]
    public event uScriptEventHandler uScriptEnable;
    [FriendlyName("On Graph Disable")]
    public event uScriptEventHandler uScriptDisable;
    [FriendlyName("On Graph Destroy")]
    public event uScriptEventHandler uScriptDestroy;

    public void OnEnable()
    {
        if (uScriptEnable != null)
        {
            uScriptEnable(this, EventArgs.Empty);
        }
    }

    public void OnDisable()
    {
        if (uScriptDisable != null)
        {
            uScriptDisable(this, EventArgs.Empty);
        }
    }

    public void OnDestroy()
    {
        if (uScriptDestroy != null)
        {
            uScriptDestroy(this, EventArgs.Empty);
        }
    }
}
