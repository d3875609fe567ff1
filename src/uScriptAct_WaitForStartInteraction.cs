/*
 * Waits for an actor to enter a trigger. In records the actor, the trigger's collider and a sphere
 * radius, and makes the trigger the current tracking target. Each Update then looks for that
 * collider in an overlap sphere around the actor. Finding it sets IsEventSend and raises After
 * Interact, and checks then stop until In is called again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[NodePath("Actions/InteractionWithTrigger")]
[FriendlyName("Wait For Start Interaction")]
public class uScriptAct_WaitForStartInteraction : uScriptLogic 
{
    #region Events

    public delegate void uScriptEventHandler(System.Object sender, EventArgs args);
    
    [FriendlyName("After Interact")]
    public event uScriptEventHandler AfterInteract;

    #endregion

    #region Public members

    [FriendlyName("Immediate")]
    public bool Immediate
    {
        get { return true; }
    }

    #endregion

    #region Private members

    private Collider TriggerColliderToInteract { get; set; }

    private bool IsEventSend { get; set; }

    private GameObject Actor { get; set; }

    private float OverlapSphereRange { get; set; }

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
        // A null argument leaves all earlier state in place, so a node still waiting on an earlier
        // trigger keeps waiting on it.
        if (trigger == null || actor == null)
        {
            return;
        }

        Actor = actor;
        // The first Collider on the trigger is watched. Without one, this is null and Update never
        // checks.
        TriggerColliderToInteract = trigger.transform.GetComponent<Collider>();
        IsEventSend = false;
        // Radii below 0.01 are raised to 0.01; for example, 0.001 becomes 0.01, while 3.0 stays
        // 3.0.
        OverlapSphereRange = Mathf.Clamp(overlapSphereRange, MinOverlapSphereRange, overlapSphereRange);

        // Points TargetTrackingManager at the new trigger when that manager exists.
        if (TargetTrackingManager.Instance != null)
        {
            TargetTrackingManager.Instance.CurrentTarget = trigger;
        }
    }

    #endregion

    #region uScript members

    public virtual void Update()
    {
        if (CheckConditionsToCheckBounds())
        {
            List<Collider> firstCollider = new List<Collider>(Physics.OverlapSphere(Actor.transform.position, OverlapSphereRange));

            foreach (Collider collider in firstCollider)
            {
                // Matches only the exact Collider reference taken in In, not other colliders on
                // the same object.
                if (collider == TriggerColliderToInteract)
                {
                    IsEventSend = true;
                    AfterInteract(this, new EventArgs());
                }
            }
        }
    }

    #endregion

    #region Private members

    /// <summary>
    /// Stops the per-frame check after the event has fired, or while the actor or the trigger
    /// collider is missing.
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
