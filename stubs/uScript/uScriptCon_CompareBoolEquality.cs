// Stand-in for the uScript runtime (stock node Compare Bool Equality): not uScript.

/// <summary>Sets EqualTo when its two bools are the same.</summary>
[NodePath("Conditions/Comparison")]
[FriendlyName("Compare Bool Equality", "Checks whether two bools are equal.")]
public class uScriptCon_CompareBoolEquality : uScriptLogic
{
    private bool m_EqualTo;

    [FriendlyName("A == B")]
    public bool EqualTo { get { return m_EqualTo; } }

    public void In([FriendlyName("A")] bool A, [FriendlyName("B")] bool B)
    {
        m_EqualTo = A == B;
    }
}
