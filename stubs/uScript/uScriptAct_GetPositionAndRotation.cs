// Stand-in for the uScript runtime (stock node Get Position And Rotation): not uScript.
using UnityEngine;

/// <summary>Reads a GameObject's position, rotation and directions, in world or local space.</summary>
[NodePath("Actions/GameObjects")]
[FriendlyName("Get Position and Rotation", "Gets the position and rotation of a GameObject.")]
public class uScriptAct_GetPositionAndRotation : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(GameObject Target, bool GetLocal, out Vector3 Position, out Quaternion Rotation, out Vector3 EulerAngles, out Vector3 Forward, out Vector3 Up, out Vector3 Right)
    {
        Transform transform = Target.transform;
        if (GetLocal)
        {
            Position = transform.localPosition;
            Rotation = transform.localRotation;
            EulerAngles = transform.localEulerAngles;
        }
        else
        {
            Position = transform.position;
            Rotation = transform.rotation;
            EulerAngles = transform.eulerAngles;
        }
        Forward = transform.forward;
        Up = transform.up;
        Right = transform.right;
    }
}
