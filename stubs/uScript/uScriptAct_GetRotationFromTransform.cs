// Stand-in for the uScript runtime (stock node Get Rotation From Transform): not uScript.
using UnityEngine;

/// <summary>Reads a Transform's rotation (world or local) as a quaternion and as Euler angles.</summary>
[NodePath("Actions/GameObjects")]
[FriendlyName("Get Rotation From Transform", "Gets the rotation of a Transform.")]
public class uScriptAct_GetRotationFromTransform : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(Transform target, bool getLocal, out Quaternion rotation, out Vector3 eulerAngle)
    {
        rotation = getLocal ? target.localRotation : target.rotation;
        eulerAngle = rotation.eulerAngles;
    }
}
