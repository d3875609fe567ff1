// Stand-in for the uScript runtime (stock node Add Float): not uScript.
using System;

/// <summary>Adds A and B; gives the sum as a float and as the nearest int.</summary>
[NodePath("Actions/Math/Float")]
[FriendlyName("Add Float", "Adds two floats.")]
public class uScriptAct_AddFloat_v2 : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(float A, float B, out float FloatResult, out int IntResult)
    {
        FloatResult = A + B;
        IntResult = Convert.ToInt32(FloatResult);
    }
}
