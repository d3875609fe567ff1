// Stand-in for the uScript runtime (stock node Subtract Float): not uScript.
using System;

/// <summary>Subtracts B from A; gives the difference as a float and as the nearest int.</summary>
[NodePath("Actions/Math/Float")]
[FriendlyName("Subtract Float", "Subtracts two floats.")]
public class uScriptAct_SubtractFloat : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(float A, float B, out float FloatResult, out int IntResult)
    {
        FloatResult = A - B;
        IntResult = Convert.ToInt32(FloatResult);
    }
}
