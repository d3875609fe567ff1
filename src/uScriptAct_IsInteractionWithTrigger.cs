/*
 * Checks once per In call whether a given trigger object lies inside a sphere around an actor. The
 * answer is stored for the Have and Don't Have outputs, which are always opposite. The result
 * stays in place until the next In call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[NodePath("Actions/InteractionWithTrigger")]
[FriendlyName("Is Interaction With Trigger")]
public class uScriptAct_IsInteractionWithTrigger : uScriptLogic
{
    #region Events

    public delegate void uScriptEventHandler(System.Object sender, EventArgs args);
    
    #endregion

    #region Public members

    public uScriptAct_IsInteractionWithTrigger() { }

    [FriendlyName("Have")]
    public bool Have
    {
        get { return HaveCollisionWithTrigger; }
    }

    [FriendlyName("Don't Have")]
    public bool DontHave
    {
        get { return !HaveCollisionWithTrigger; }
    }

    #endregion

    #region Private members

    private bool HaveCollisionWithTrigger { get; set; }

    private float MinOverlapSphereRange
    {
        get { return 0.01f; }
    }

    #endregion

    #region Public methods

    /// <param name="actor">Object whoose must interact with trigger, e.g. Plane</param>
    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Actor", "Object whoose must interact with trigger, e.g. Plane")] GameObject actor,
        [FriendlyName("Trigger")] GameObject trigger,
        [FriendlyName("Overlap Sphere Range")] float overlapSphereRange = 1.0f
    )
    {
        // A null actor or a null trigger counts as no interaction rather than as an error.
        if (actor == null || trigger == null)
        {
            HaveCollisionWithTrigger = false;
            return;
        }

        // Raises a range below MinOverlapSphereRange to 0.01 and leaves larger ones as they are.
        // For example, 0.005 becomes 0.01, while 2.0 stays 2.0.
        overlapSphereRange = Mathf.Clamp(overlapSphereRange, MinOverlapSphereRange, overlapSphereRange);

        // Cleared before the search so that a true result from an earlier call does not carry
        // over.
        HaveCollisionWithTrigger = false;
        
        List<Collider> firstCollider = new List<Collider>(Physics.OverlapSphere(actor.transform.position, overlapSphereRange));

        foreach (Collider collider in firstCollider)
        {
            // Matches on the owning GameObject, so any collider on the trigger object counts. The
            // sphere query above applies no layer mask.
            if (collider.gameObject == trigger)
            {
                HaveCollisionWithTrigger = true;
                break;
            }
        }
    }

    #endregion
}
