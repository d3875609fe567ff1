// Stand-in for the third-party flight kit (Wing): not the kit.
using UnityEngine;

/// <summary>
/// A lifting surface. From the airflow over it (the airplane's speed and the angle of attack in the wing's own
/// forward/up plane) it makes lift across the airflow and drag against it: 0.5 * air density * speed^2 * area * coefficient,
/// the coefficients read from its curves. Flap sets are wings of their own that the flaps collection switches on.
/// </summary>
public class Wing : AircraftAttachment
{
    // --------------------------------- FIELDS

    [Tooltip("Wing area in square meters.")]
    [SerializeField] private float wingArea = 8.0f;
    [Tooltip("Lift coefficient. X - angle of attack in degrees, Y - lift coefficient.")]
    [SerializeField] private AnimationCurve liftCoefficientToAngleOfAttack = LinearSegments(
        -90.0f, 0.0f, -16.0f, -1.2f, 0.0f, 0.25f, 16.0f, 1.6f, 22.0f, 0.9f, 90.0f, 0.0f);
    [Tooltip("Drag coefficient. X - angle of attack in degrees, Y - drag coefficient.")]
    [SerializeField] private AnimationCurve dragCoefficientToAngleOfAttack = LinearSegments(
        -90.0f, 1.2f, -16.0f, 0.12f, 0.0f, 0.03f, 16.0f, 0.12f, 22.0f, 0.3f, 90.0f, 1.2f);

    // --------------------------------- PROPERTIES

    // Multiplies the lift (SetWingsLiftMultiplier sets it from the airplane's speed)
    public float WingLiftMultiplier { get; set; } = 1.0f;

    // Angle in degrees the wing is turned by (a failed surface stuck at an angle); adds to the angle of attack
    public float WingTipAngle { get; set; }

    private float WingArea { get { return wingArea; } }
    private AnimationCurve LiftCoefficientToAngleOfAttack { get { return liftCoefficientToAngleOfAttack; } }
    private AnimationCurve DragCoefficientToAngleOfAttack { get { return dragCoefficientToAngleOfAttack; } }

    // --------------------------------- UNITY

    protected override void FixedUpdate()
    {
        base.FixedUpdate();

        if (IsDestroyed)
        {
            return;
        }

        ApplyAerodynamicForces();
    }

    // --------------------------------- BEHAVIOUR

    // A curve through the given (angle, coefficient) points, straight between them
    private static AnimationCurve LinearSegments(params float[] points)
    {
        int count = points.Length / 2;
        Keyframe[] keys = new Keyframe[count];

        for (int i = 0; i < count; i++)
        {
            float inTangent = i > 0 ? (points[2 * i + 1] - points[2 * i - 1]) / (points[2 * i] - points[2 * i - 2]) : 0.0f;
            float outTangent = i < count - 1 ? (points[2 * i + 3] - points[2 * i + 1]) / (points[2 * i + 2] - points[2 * i]) : 0.0f;
            keys[i] = new Keyframe(points[2 * i], points[2 * i + 1], inTangent, outTangent);
        }

        return new AnimationCurve(keys);
    }

    private void ApplyAerodynamicForces()
    {
        Rigidbody airplaneRigidbody = AirplaneRigidbody;

        if (airplaneRigidbody == null || airplaneRigidbody.isKinematic)
        {
            return;
        }

        // Airflow in the wing's forward/up plane (the span-wise part makes no lift)
        Vector3 localVelocity = transform.InverseTransformDirection(airplaneRigidbody.velocity);
        localVelocity.x = 0.0f;
        float speed = localVelocity.magnitude;

        if (speed < 0.01f)
        {
            return;
        }

        float angleOfAttack = Mathf.Atan2(-localVelocity.y, localVelocity.z) * Mathf.Rad2Deg + WingTipAngle;
        float dynamicPressure = 0.5f * AirDensityAtAltitude(transform.position.y) * speed * speed;

        float lift = dynamicPressure * WingArea * LiftCoefficientToAngleOfAttack.Evaluate(angleOfAttack) * WingLiftMultiplier;
        float drag = dynamicPressure * WingArea * DragCoefficientToAngleOfAttack.Evaluate(angleOfAttack);

        Vector3 airflowDirection = transform.TransformDirection(localVelocity / speed);
        Vector3 liftDirection = Vector3.Cross(airflowDirection, transform.right).normalized;

        airplaneRigidbody.AddForceAtPosition(liftDirection * lift - airflowDirection * drag, transform.position);
    }
}
