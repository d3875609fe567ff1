// Stand-in for the uScript runtime (stock node Is Float In Section): not uScript.
using System;

/// <summary>Checks whether value lies within inaccuracy of target.</summary>
[NodePath("Conditions/Comparison")]
[FriendlyName("Is Float In Section", "Checks whether a float is within a range around a target.")]
public class uScriptAct_IsFloatInSection : uScriptLogic
{
    private bool m_Correct;

    [FriendlyName("Not Correct")]
    public bool NotCorrect { get { return !m_Correct; } }

    public void In(float value, float inaccuracy, float target)
    {
        m_Correct = Math.Abs(value - target) <= inaccuracy;
    }
}
