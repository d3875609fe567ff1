// Stand-in for the uScript runtime (stock node Compare Float): not uScript.

/// <summary>Compares A with B and sets the outputs that hold.</summary>
[NodePath("Conditions/Comparison")]
[FriendlyName("Compare Float", "Compares two floats.")]
public class uScriptCon_CompareFloat : uScriptLogic
{
    private float m_A;
    private float m_B;

    [FriendlyName(">=")]
    public bool GreaterThanOrEqualTo { get { return m_A >= m_B; } }
    [FriendlyName("<")]
    public bool LessThan { get { return m_A < m_B; } }
    [FriendlyName("<=")]
    public bool LessThanOrEqualTo { get { return m_A <= m_B; } }

    public void In([FriendlyName("A")] float A, [FriendlyName("B")] float B)
    {
        m_A = A;
        m_B = B;
    }
}
