// Stand-in for the uScript runtime (stock node Get Transform): not uScript.
using UnityEngine;

/// <summary>Gives the Transform of a GameObject.</summary>
[NodePath("Actions/GameObjects")]
[FriendlyName("Get Transform", "Gets the Transform of a GameObject.")]
public class uScriptAct_GetTransform : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(GameObject Target, out Transform targetTransform)
    {
        targetTransform = Target.transform;
    }
}
