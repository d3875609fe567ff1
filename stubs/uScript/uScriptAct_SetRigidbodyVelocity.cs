// Stand-in for the uScript runtime (stock node Set Rigidbody Velocity): not uScript.
using UnityEngine;

/// <summary>Sets the velocity of the Rigidbody on each target GameObject.</summary>
[NodePath("Actions/Physics")]
[FriendlyName("Set Rigidbody Velocity", "Sets the velocity of GameObjects' Rigidbodies.")]
public class uScriptAct_SetRigidbodyVelocity : uScriptLogic
{
    public bool Out { get { return true; } }

    public void In(GameObject[] Target, Vector3 Velocity)
    {
        foreach (GameObject target in Target)
        {
            if (target == null)
            {
                continue;
            }
            Rigidbody rigidbody = target.GetComponent<Rigidbody>();
            if (rigidbody != null)
            {
                rigidbody.velocity = Velocity;
            }
        }
    }
}
