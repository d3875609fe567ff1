// Stand-in for the uScript runtime (stock node Multiply Vector3 With Float): not uScript.
using UnityEngine;

/// <summary>Scales a Vector3 by a float.</summary>
[NodePath("Actions/Math/Vectors")]
[FriendlyName("Multiply Vector3 With Float", "Multiplies a Vector3 by a float.")]
public class uScriptAct_MultiplyVector3WithFloat : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(Vector3 targetVector3, float targetFloat, out Vector3 Result)
    {
        Result = targetVector3 * targetFloat;
    }
}
