// Stand-in for the third-party flight kit (ControlSurface): not the kit.
using UnityEngine;

/// <summary>
/// An aileron, elevator or rudder together with the tail or wing part that carries it. The flying systems set its
/// roll/pitch/yaw axis inputs (-1 to 1); the deflection, scaled by the deflection efficiency, turns the airplane's rigidbody
/// about that axis with an angular acceleration growing with the dynamic pressure. Like a tail, a pitch or yaw surface also
/// turns the nose back into the airflow, and every surface damps the turning rate about its axes.
/// </summary>
public class ControlSurface : AircraftAttachment
{
    public enum Side
    {
        LEFT,
        RIGHT,
        CENTER
    }

    // --------------------------------- FIELDS

    [SerializeField] private Side side = Side.CENTER;
    [Tooltip("Angular acceleration in degrees per second squared at full deflection and at the reference speed.")]
    [SerializeField] private float turningAcceleration = 60.0f;
    [Tooltip("Angular acceleration in degrees per second squared, per degree between the nose and the airflow, at the reference speed (pitch and yaw surfaces).")]
    [SerializeField] private float stability = 1.5f;
    [Tooltip("Angular deceleration per second, per degree per second of turning rate, at the reference speed.")]
    [SerializeField] private float rateDamping = 1.5f;
    [Tooltip("Airspeed in meters per second at which the values above apply.")]
    [SerializeField] private float referenceSpeed = 50.0f;

    // --------------------------------- PROPERTIES

    public Side CurrentSide { get { return side; } }

    private float TurningAcceleration { get { return turningAcceleration; } }
    private float Stability { get { return stability; } }
    private float RateDamping { get { return rateDamping; } }
    private float ReferenceSpeed { get { return referenceSpeed; } }
    private float CurrentDeflectionEfficiency { get; set; } = 1.0f;
    private float RollAxis { get; set; }
    private float PitchAxis { get; set; }
    private float YawAxis { get; set; }
    // The axes the flying systems drive this surface on
    private bool IsRollSurface { get; set; }
    private bool IsPitchSurface { get; set; }
    private bool IsYawSurface { get; set; }

    // --------------------------------- API

    /// <param name="value">From -1 to 1; positive rolls to the right.</param>
    public void SetRollAxis(float value)
    {
        RollAxis = Mathf.Clamp(value, -1.0f, 1.0f);
        IsRollSurface = true;
    }

    /// <param name="value">From -1 to 1; positive raises the nose.</param>
    public void SetPitchAxis(float value)
    {
        PitchAxis = Mathf.Clamp(value, -1.0f, 1.0f);
        IsPitchSurface = true;
    }

    /// <param name="value">From -1 to 1; positive turns the nose to the right.</param>
    public void SetYawAxis(float value)
    {
        YawAxis = Mathf.Clamp(value, -1.0f, 1.0f);
        IsYawSurface = true;
    }

    /// <param name="efficiency">From 0 (no deflection) to 1 (full deflection).</param>
    public void SetCurrentDeflectionEfficiency(float efficiency)
    {
        CurrentDeflectionEfficiency = Mathf.Clamp01(efficiency);
    }

    // --------------------------------- UNITY

    protected override void FixedUpdate()
    {
        base.FixedUpdate();

        if (IsDestroyed)
        {
            return;
        }

        ApplyTurning();
    }

    // --------------------------------- BEHAVIOUR

    private void ApplyTurning()
    {
        Rigidbody airplaneRigidbody = AirplaneRigidbody;

        if (airplaneRigidbody == null || airplaneRigidbody.isKinematic)
        {
            return;
        }

        Transform airplane = Parent.transform;
        Vector3 localVelocity = airplane.InverseTransformDirection(airplaneRigidbody.velocity);

        if (localVelocity.z <= 0.0f)
        {
            return;
        }

        float speedRatio = localVelocity.z / ReferenceSpeed;
        float densityRatio = AirDensityAtAltitude(airplane.position.y) / AirDensityAtAltitude(0.0f);
        float pressureRatio = speedRatio * speedRatio * densityRatio;
        float deflection = IsDisabled ? 0.0f : CurrentDeflectionEfficiency * TurningAcceleration * pressureRatio;
        Vector3 angularVelocityInDegrees = airplaneRigidbody.angularVelocity * Mathf.Rad2Deg;
        Vector3 angularAcceleration = Vector3.zero;

        if (IsRollSurface)
        {
            angularAcceleration += -airplane.forward * (RollAxis * deflection);
            angularAcceleration += DampingAbout(airplane.forward, angularVelocityInDegrees, speedRatio);
        }

        if (IsPitchSurface)
        {
            float angleOfAttack = Mathf.Atan2(-localVelocity.y, localVelocity.z) * Mathf.Rad2Deg;
            angularAcceleration += -airplane.right * (PitchAxis * deflection);
            angularAcceleration += airplane.right * (Stability * angleOfAttack * pressureRatio);
            angularAcceleration += DampingAbout(airplane.right, angularVelocityInDegrees, speedRatio);
        }

        if (IsYawSurface)
        {
            float sideslipAngle = Mathf.Atan2(localVelocity.x, localVelocity.z) * Mathf.Rad2Deg;
            angularAcceleration += airplane.up * (YawAxis * deflection);
            angularAcceleration += airplane.up * (Stability * sideslipAngle * pressureRatio);
            angularAcceleration += DampingAbout(airplane.up, angularVelocityInDegrees, speedRatio);
        }

        airplaneRigidbody.AddTorque(angularAcceleration * Mathf.Deg2Rad, ForceMode.Acceleration);
    }

    private Vector3 DampingAbout(Vector3 axis, Vector3 angularVelocityInDegrees, float speedRatio)
    {
        return -axis * (RateDamping * Vector3.Dot(angularVelocityInDegrees, axis) * speedRatio);
    }
}
