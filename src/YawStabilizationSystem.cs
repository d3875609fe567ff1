/*
 * Helps the airplane point its nose into the airflow by adding a sideslip-based correction to the
 * player's rudder input every frame. The sideslip angle comes from the body velocity in local
 * space, a curve turns its size into a correction signed like the slip, and the clamped sum goes
 * to every yaw control surface. Nothing is corrected after a crash, when not moving forward or
 * below the minimum speed, and the whole object is destroyed at start when it has no yaw surfaces.
 */
using System.Collections.Generic;
using UnityEngine;

public class YawStabilizationSystem : AirplaneSystem
{
    [Tooltip("Yaw correction against sideslip. X - sideslip angle in degrees (absolute value), Y - rudder force (0 to 1) turning the nose into the airflow.")]
    [SerializeField]
    private AnimationCurve sideslipAngleToYawForce = AnimationCurve.Linear(0.0f, 0.0f, 10.0f, 0.5f);

    [Tooltip("Below this speed (in knots) the system does not correct the yaw, e.g. while taxiing.")]
    [SerializeField]
    private float minSpeedInKnotsToStabilize = 40.0f;

    public List<ControlSurface> ControlSurfacesYawCollection
    {
        get;
        set;
    }

    private AnimationCurve SideslipAngleToYawForce
    {
        get
        {
            return sideslipAngleToYawForce;
        }
    }

    private float MinSpeedInKnotsToStabilize
    {
        get
        {
            return minSpeedInKnotsToStabilize;
        }
    }

    // Angle in degrees between the nose and the airflow, positive when the airplane slips to its right
    private float SideslipAngle
    {
        get
        {
            Vector3 localVelocity = Owner.transform.InverseTransformDirection(Owner.CachedRigidbody.velocity);
            // Example: 5 m/s sideways at 50 m/s forward gives about 5.7 degrees.
            return Mathf.Atan2(localVelocity.x, localVelocity.z) * Mathf.Rad2Deg;
        }
    }

    private float PlayerYawForce
    {
        get
        {
            return Owner.CurrentFlyingSystem != null ? Owner.CurrentFlyingSystem.YawTurningForce : 0.0f;
        }
    }

    protected override void Start()
    {
        base.Start();

        if (ControlSurfacesYawCollection == null || ControlSurfacesYawCollection.Count == 0)
        {
            // Destroys the whole game object, not just this component, so
            // ControlSurfacesYawCollection must be assigned before Start runs.
            Destroy(gameObject);
        }
    }

    protected override void Update()
    {
        base.Update();

        if (Owner.IsAirplaneCrashed || !IsMovingForward || SpeedInKnots < MinSpeedInKnotsToStabilize)
        {
            return;
        }

        StabilizeYaw();
    }

    protected override void Awake()
    {
        base.Awake();
    }

    // Adds to the player's rudder the force that turns the nose into the airflow
    private void StabilizeYaw()
    {
        float sideslipAngle = SideslipAngle;
        // With the default curve, 5 degrees of slip gives 0.25 and -5 degrees gives -0.25.
        float correction = SideslipAngleToYawForce.Evaluate(Mathf.Abs(sideslipAngle)) * Mathf.Sign(sideslipAngle);
        float yawForce = Mathf.Clamp(PlayerYawForce + correction, -InputAction.MaxValue, InputAction.MaxValue);

        foreach (ControlSurface controlSurfaceYaw in ControlSurfacesYawCollection)
        {
            controlSurfaceYaw.SetYawAxis(yawForce);
        }
    }
}
