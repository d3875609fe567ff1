// Stand-in for the uScript runtime (stock node Subtract Vector3): not uScript.
using UnityEngine;

/// <summary>Subtracts Vector3 B from A.</summary>
[NodePath("Actions/Math/Vectors")]
[FriendlyName("Subtract Vector3", "Subtracts two Vector3s.")]
public class uScriptAct_SubtractVector3 : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(Vector3 A, Vector3 B, out Vector3 Result)
    {
        Result = A - B;
    }
}
