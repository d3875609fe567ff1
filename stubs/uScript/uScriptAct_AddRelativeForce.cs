// Stand-in for the uScript runtime (stock node Add Relative Force): not uScript.
using UnityEngine;

/// <summary>Pushes the Target's Rigidbody by Force times Scale in its own axes.</summary>
[NodePath("Actions/Physics")]
[FriendlyName("Add Relative Force", "Adds a force to a Rigidbody relative to its own axes.")]
public class uScriptAct_AddRelativeForce : uScriptLogic
{
    public void In(GameObject Target, Vector3 Force, float Scale, bool UseForceMode, ForceMode ForceModeType)
    {
        Rigidbody body = Target.GetComponent<Rigidbody>();
        if (UseForceMode)
        {
            body.AddRelativeForce(Force * Scale, ForceModeType);
        }
        else
        {
            body.AddRelativeForce(Force * Scale);
        }
    }
}
