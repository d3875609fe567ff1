// Stand-in for the uScript runtime (stock node Set Rotation (Quaternion)): not uScript.
using UnityEngine;

/// <summary>
/// Sets GameObjects' rotation in world or self space, or turns them by it when AsOffset.
/// </summary>
[NodePath("Actions/GameObjects")]
[FriendlyName("Set Rotation (Quaternion)", "Sets the rotation of GameObjects.")]
public class uScriptAct_SetGameObjectRotationQ : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(GameObject[] Target, Quaternion Rotation, Space CoordinateSystem, bool AsOffset)
    {
        foreach (GameObject target in Target)
        {
            if (target == null)
            {
                continue;
            }
            Transform transform = target.transform;
            if (CoordinateSystem == Space.World)
            {
                transform.rotation = AsOffset ? Rotation * transform.rotation : Rotation;
            }
            else
            {
                transform.localRotation = AsOffset ? transform.localRotation * Rotation : Rotation;
            }
        }
    }
}
