// Stand-in for the third-party flight kit (SteerableNosewheel): not the kit.
using UnityEngine;

/// <summary>
/// A nose wheel that turns its WheelCollider by the steering value (-1 to 1, positive to the right).
/// </summary>
[RequireComponent(typeof(WheelCollider))]
public class SteerableNosewheel : AircraftAttachment
{
    // --------------------------------- FIELDS

    [Tooltip("Steer angle in degrees at full steering.")]
    [SerializeField] private float maxSteerAngle = 30.0f;

    // --------------------------------- PROPERTIES

    private float MaxSteerAngle { get { return maxSteerAngle; } }
    private WheelCollider CurrentWheelCollider { get; set; }

    // --------------------------------- API

    public void SetSteerValue(float value)
    {
        if (IsDisabled || IsDestroyed)
        {
            value = 0.0f;
        }

        CurrentWheelCollider.steerAngle = Mathf.Clamp(value, -1.0f, 1.0f) * MaxSteerAngle;
    }

    // --------------------------------- UNITY

    protected override void Awake()
    {
        base.Awake();
        CurrentWheelCollider = GetComponent<WheelCollider>();
    }
}
