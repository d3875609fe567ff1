// Stand-in for the uScript runtime (stock node Get Position From Transform): not uScript.
using UnityEngine;

/// <summary>Reads a Transform's position (world or local), directions and local-to-world matrix.</summary>
[NodePath("Actions/GameObjects")]
[FriendlyName("Get Position From Transform", "Gets the position and directions of a Transform.")]
public class uScriptAct_GetPositionFromTransform : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(Transform target, bool getLocal, out Vector3 position, out Vector3 forward, out Vector3 right, out Vector3 up, out Matrix4x4 worldMatrix)
    {
        position = getLocal ? target.localPosition : target.position;
        forward = target.forward;
        right = target.right;
        up = target.up;
        worldMatrix = Matrix4x4.TRS(target.position, target.rotation, target.lossyScale);
    }
}
