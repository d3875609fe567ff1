// Stand-in for the uScript runtime (stock node Compare Bool): not uScript.

/// <summary>Sets True or False after the value of its Bool socket.</summary>
[NodePath("Conditions/Comparison")]
[FriendlyName("Compare Bool", "Checks whether a bool is true or false.")]
public class uScriptCon_CompareBool : uScriptLogic
{
    private bool m_True;

    public bool True { get { return m_True; } }
    public bool False { get { return !m_True; } }

    public void In([FriendlyName("Bool")] bool Bool)
    {
        m_True = Bool;
    }
}
