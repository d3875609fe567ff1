// Stand-in for the uScript runtime (stock node Group Signals / Do Nothing): not uScript.

/// <summary>Joins signals: whatever comes in goes straight out.</summary>
[NodePath("Actions/Events")]
[FriendlyName("Group Signals (Do Nothing)", "Passes the signal on unchanged.")]
public class uScriptAct_GroupSignals_DoNothing : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In()
    {
    }
}
