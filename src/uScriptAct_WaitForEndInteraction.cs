/*
 * Waits for an actor to leave a trigger. In records the actor, the trigger's collider and a sphere
 * radius. Each Update then checks whether that collider still lies inside the sphere around the
 * actor. The first Update that finds it gone raises After Interact once, and checking stops until
 * In runs again. If the actor is already outside when In runs, the event fires on the next Update.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[NodePath("Actions/InteractionWithTrigger")]
[FriendlyName("Wait For End Interaction")]
public class uScriptAct_WaitForEndInteraction : uScriptLogic
{
    #region Events

    public delegate void uScriptEventHandler(System.Object sender, EventArgs args);

    [FriendlyName("After Interact")]
    public event uScriptEventHandler AfterInteract;

    #endregion

    #region Methods

    [FriendlyName("Immediate")]
    public bool Immediate
    {
        get { return true; }
    }

    /// <param name="actor">Object whoose must interact with trigger, e.g. Plane</param>
    public void In
    (
        [FriendlyName("Actor", "Object whoose must interact with trigger, e.g. Plane")] GameObject actor,
        [FriendlyName("Trigger")] GameObject trigger,
        [FriendlyName("Overlap Sphere Range")] float overlapSphereRange = 1.0f
    )
    {
        Actor = actor;
        // Only the first Collider returned by GetComponent is watched. If the trigger has no
        // Collider, this is null and Update never checks.
        TriggerColliderToInteract = trigger.transform.GetComponent<Collider>();
        // Reset so that a node that has already fired can wait again.
        IsEventSend = false;
        // Values below 0.01 become 0.01; for example, 0 becomes 0.01.
        OverlapSphereRange = Mathf.Clamp(overlapSphereRange, MinOverlapSphereRange, overlapSphereRange);
    }

    #endregion

    #region Uscript members

    public virtual void Update()
    {
        if (CheckConditionsToCheckBounds())
        {
            List<Collider> firstCollider = new List<Collider>(Physics.OverlapSphere(Actor.transform.position, OverlapSphereRange));

            foreach (Collider collider in firstCollider)
            {
                // Compares Collider references, so another collider on the same trigger object
                // does not count as the actor still being inside.
                if (collider == TriggerColliderToInteract)
                {
                    return;
                }
            }

            // Set before the event is raised so that later Update calls skip the check.
            IsEventSend = true;

            AfterInteract(this, new EventArgs());
        }
    }

    #endregion

    #region Private members

    private bool IsEventSend { get; set; }
    private Collider TriggerColliderToInteract { get; set; }
    private GameObject Actor { get; set; }
    private float OverlapSphereRange { get; set; }

    private float MinOverlapSphereRange
    {
        get { return 0.01f; }
    }

    /// <summary>
    /// Blocks the per-frame check once the event has fired, or while the actor or the trigger
    /// collider is missing. This also keeps Update from using a null actor.
    /// </summary>
    private bool CheckConditionsToCheckBounds()
    {
        if (IsEventSend)
        {
            return false;
        }

        if (Actor == null)
        {
            return false;
        }

        if (TriggerColliderToInteract == null)
        {
            return false;
        }

        return true;
    }

    #endregion
}
