// Stand-in for the third-party flight kit (LandingGear): not the kit.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A retractable gear leg with its wheels. Toggling starts a retraction or extension that takes a while; a leg in
/// motion can't be toggled. The wheels (WheelColliders below the leg) touch the ground only while the gear is down,
/// and a lowered gear adds drag. When a lowering ends the player's gear-down-end event is raised.
/// </summary>
public class LandingGear : AircraftAttachment
{
    // --------------------------------- FIELDS

    [Tooltip("Time in seconds to raise or lower the gear.")]
    [SerializeField] private float transitionTime = 3.0f;
    [Tooltip("Drag area of the lowered gear in square meters (drag coefficient times frontal area).")]
    [SerializeField] private float gearDragArea = 0.1f;

    // --------------------------------- PROPERTIES

    private bool IsGearDown { get; set; } = true;
    private bool IsInTransition { get { return TransitionTimeLeft > 0.0f; } }
    private float TransitionTimeLeft { get; set; }
    private float TransitionTime { get { return transitionTime; } }
    private float GearDragArea { get { return gearDragArea; } }
    private List<WheelCollider> Wheels { get; set; } = new List<WheelCollider>();

    // --------------------------------- API

    // Starts raising or lowering the gear; false while the gear is still moving or can't move
    public bool TryToggleLandingGear()
    {
        if (IsInTransition || IsDisabled || IsDestroyed)
        {
            return false;
        }

        IsGearDown = !IsGearDown;
        TransitionTimeLeft = TransitionTime;

        if (!IsGearDown)
        {
            // Wheels leave the ground as soon as they start going up
            SetWheelsEnabled(false);
        }

        return true;
    }

    public bool IsLandingGearGrounded()
    {
        if (!IsGearDown || IsInTransition)
        {
            return false;
        }

        foreach (WheelCollider wheel in Wheels)
        {
            if (wheel.isGrounded)
            {
                return true;
            }
        }

        return false;
    }

    // Puts the gear at once into its state at the start of a flight
    public void SetStartLandingGearValues(bool isGearDown)
    {
        IsGearDown = isGearDown;
        TransitionTimeLeft = 0.0f;
        SetWheelsEnabled(isGearDown);
    }

    // --------------------------------- UNITY

    protected override void Awake()
    {
        base.Awake();
        Wheels = new List<WheelCollider>(GetComponentsInChildren<WheelCollider>());
    }

    protected override void Update()
    {
        base.Update();

        if (!IsInTransition)
        {
            return;
        }

        TransitionTimeLeft -= Time.deltaTime;

        if (!IsInTransition && IsGearDown)
        {
            SetWheelsEnabled(true);
            GameplayActions.Instance.NotifyOnPlayerGearDownEnd();
        }
    }

    protected override void FixedUpdate()
    {
        base.FixedUpdate();

        Rigidbody airplaneRigidbody = AirplaneRigidbody;

        if (!IsGearDown || IsDestroyed || airplaneRigidbody == null || airplaneRigidbody.isKinematic)
        {
            return;
        }

        Vector3 velocity = airplaneRigidbody.velocity;
        float drag = 0.5f * AirDensityAtAltitude(transform.position.y) * velocity.sqrMagnitude * GearDragArea;
        airplaneRigidbody.AddForceAtPosition(-velocity.normalized * drag, transform.position);
    }

    // --------------------------------- BEHAVIOUR

    private void SetWheelsEnabled(bool isEnabled)
    {
        foreach (WheelCollider wheel in Wheels)
        {
            wheel.enabled = isEnabled;
        }
    }
}
