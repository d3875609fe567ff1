/*
 * Waits for an airplane to reach a trigger while flying at a target speed. In stores the
 * controller, the trigger's collider, the speed window and the sphere radius, and makes the
 * trigger the tracking target. Each Update raises After Interact when three things hold: the
 * plane's rigidbody is not kinematic, its speed in knots lies within TargetSpeed plus or minus
 * SpeedInaccuracy, and the trigger collider is inside the sphere around the plane. Once the event
 * has fired, checks stop until In runs again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[NodePath("Actions/InteractionWithTrigger")]
[FriendlyName("Wait For Start Interaction With Plane Speed")]
public class uScriptAct_WaitForStartInteractionWithPlaneSpeed : uScriptLogic 
{
    public delegate void uScriptEventHandler(System.Object sender, EventArgs args);

    [FriendlyName("Immediate")]
    public bool Immediate
    {
        get { return true; }
    }

    [FriendlyName("After Interact")]
    public event uScriptEventHandler AfterInteract;

    #region Private members

    private Collider TriggerColliderToInteract { get; set; }
    private bool IsEventSend { get; set; }
    private AirplaneController ActorAirplaneController { get; set; }
    private float TargetSpeed { get; set; }
    private float SpeedInaccuracy { get; set; }
    private float OverlapSphereRange { get; set; }

    private float MinOverlapSphereRange
    {
        get { return 0.01f; }
    }
    #endregion

    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Airplane Controller")] AirplaneController airplaneController,
        [FriendlyName("Trigger")] GameObject trigger,
        [FriendlyName("Terget Speed")] float targetSpeed,
        [FriendlyName("Speed Inaccuracy")] float speedInaccuracy,
        [FriendlyName("Overlap Sphere Range")] float overlapSphereRange = 1.0f
    )
    {
        ActorAirplaneController = airplaneController;
        // Uses the first Collider on the trigger. Without one, the bounds check fails and Update
        // never looks.
        TriggerColliderToInteract = trigger.GetComponent<Collider>();
        // Reset so that the node can fire again after a fresh In call.
        IsEventSend = false;
        TargetSpeed = targetSpeed;
        SpeedInaccuracy = speedInaccuracy;
        // Radii below 0.01 are raised to 0.01; larger values pass through unchanged.
        OverlapSphereRange = Mathf.Clamp(overlapSphereRange, MinOverlapSphereRange, overlapSphereRange);

        if (TargetTrackingManager.Instance != null)
        {
            TargetTrackingManager.Instance.CurrentTarget = trigger;
        }
    }

    #region uScript members

    public virtual void Update()
    {
        // The bounds check runs first and short-circuits, so the speed check never reads a null
        // controller.
        if (CheckConditionsToCheckBounds() && CheckConditionsToApprovePlaneSpeed())
        {
            List<Collider> firstCollider = new List<Collider>(Physics.OverlapSphere(ActorAirplaneController.transform.position, OverlapSphereRange));

            foreach (Collider collider in firstCollider)
            {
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

    private bool CheckConditionsToApprovePlaneSpeed()
    {
        float currentSpeed = ActorAirplaneController.CurrentThrottleSystem.SpeedInKnots;

		// A kinematic rigidbody fails the check whatever speed is reported.
		if (ActorAirplaneController.CachedRigidbody.isKinematic)
		{
			return false;
		}

        // Both bounds are inclusive. With TargetSpeed 120 and SpeedInaccuracy 10, speeds from 110
        // to 130 knots pass and 130.5 fails. A negative inaccuracy makes the window empty, so
        // every speed fails.
        if (currentSpeed < TargetSpeed - SpeedInaccuracy)
        {
            return false;
        }

        if (currentSpeed > TargetSpeed + SpeedInaccuracy)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Stops the per-frame check after the event has fired, or while the controller or the trigger
    /// collider is missing.
    /// </summary>
    private bool CheckConditionsToCheckBounds()
    {
        if (IsEventSend)
        {
            return false;
        }

        if (ActorAirplaneController == null)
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
