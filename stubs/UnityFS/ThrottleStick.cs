// Stand-in for the third-party flight kit (ThrottleStick): not the kit.
using UnityEngine;

/// <summary>
/// The cockpit throttle lever: it tilts forward with the throttle amount (0 to 1).
/// </summary>
public class ThrottleStick : AircraftAttachment
{
    // --------------------------------- FIELDS

    [Tooltip("Tilt in degrees at full throttle.")]
    [SerializeField] private float maxThrottleAngle = 40.0f;

    // --------------------------------- PROPERTIES

    private float MaxThrottleAngle { get { return maxThrottleAngle; } }
    private Quaternion StartLocalRotation { get; set; }

    // --------------------------------- API

    public void SetThrottleAmount(float value)
    {
        transform.localRotation = StartLocalRotation * Quaternion.Euler(Mathf.Clamp01(value) * MaxThrottleAngle, 0.0f, 0.0f);
    }

    // --------------------------------- UNITY

    protected override void Awake()
    {
        base.Awake();
        StartLocalRotation = transform.localRotation;
    }
}
