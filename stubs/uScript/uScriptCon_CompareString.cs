// Stand-in for the uScript runtime (stock node Compare String): not uScript.

/// <summary>Sets Same when its two strings are equal.</summary>
[NodePath("Conditions/Comparison")]
[FriendlyName("Compare String", "Checks whether two strings are the same.")]
public class uScriptCon_CompareString : uScriptLogic
{
    private bool m_Same;

    public bool Same { get { return m_Same; } }

    public void In([FriendlyName("A")] string A, [FriendlyName("B")] string B)
    {
        m_Same = A == B;
    }
}
