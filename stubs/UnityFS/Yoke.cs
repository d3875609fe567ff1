// Stand-in for the third-party flight kit (Yoke): not the kit.
using UnityEngine;

/// <summary>
/// The cockpit yoke: it tilts forward/back with the pitch amount and turns with the roll amount (both -1 to 1).
/// </summary>
public class Yoke : AircraftAttachment
{
    // --------------------------------- FIELDS

    [Tooltip("Tilt in degrees at full pitch.")]
    [SerializeField] private float maxPitchAngle = 15.0f;
    [Tooltip("Turn in degrees at full roll.")]
    [SerializeField] private float maxRollAngle = 60.0f;

    // --------------------------------- PROPERTIES

    private float MaxPitchAngle { get { return maxPitchAngle; } }
    private float MaxRollAngle { get { return maxRollAngle; } }
    private Quaternion StartLocalRotation { get; set; }
    private float PitchAmount { get; set; }
    private float RollAmount { get; set; }

    // --------------------------------- API

    public void SetPitchAmount(float value)
    {
        PitchAmount = Mathf.Clamp(value, -1.0f, 1.0f);
        UpdatePose();
    }

    public void SetRollAmount(float value)
    {
        RollAmount = Mathf.Clamp(value, -1.0f, 1.0f);
        UpdatePose();
    }

    // --------------------------------- UNITY

    protected override void Awake()
    {
        base.Awake();
        StartLocalRotation = transform.localRotation;
    }

    // --------------------------------- BEHAVIOUR

    private void UpdatePose()
    {
        transform.localRotation = StartLocalRotation * Quaternion.Euler(-PitchAmount * MaxPitchAngle, 0.0f, -RollAmount * MaxRollAngle);
    }
}
