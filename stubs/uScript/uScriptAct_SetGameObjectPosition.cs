// Stand-in for the uScript runtime (stock node Set Position): not uScript.
using UnityEngine;

/// <summary>Moves GameObjects to a position, or by it when AsOffset, in world or local space.</summary>
[NodePath("Actions/GameObjects")]
[FriendlyName("Set Position", "Sets the position of GameObjects.")]
public class uScriptAct_SetGameObjectPosition : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(GameObject[] Target, Vector3 Position, bool AsOffset, bool AsLocal)
    {
        foreach (GameObject target in Target)
        {
            if (target == null)
            {
                continue;
            }
            Transform transform = target.transform;
            if (AsLocal)
            {
                transform.localPosition = AsOffset ? transform.localPosition + Position : Position;
            }
            else
            {
                transform.position = AsOffset ? transform.position + Position : Position;
            }
        }
    }
}
