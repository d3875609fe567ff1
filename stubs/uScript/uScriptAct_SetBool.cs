// Stand-in for the uScript runtime (stock node Set Bool): not uScript.

/// <summary>Writes true or false into its Target socket.</summary>
[NodePath("Actions/Variables/Bool")]
[FriendlyName("Set Bool", "Sets a bool to true or false.")]
public class uScriptAct_SetBool : uScriptLogic
{
    public bool Out { get { return true; } }

    [FriendlyName("True")]
    public void True([FriendlyName("Target")] out bool Target)
    {
        Target = true;
    }

    [FriendlyName("False")]
    public void False([FriendlyName("Target")] out bool Target)
    {
        Target = false;
    }
}
