// Stand-in for the Unity engine (WheelCollider, JointSpring, WheelFrictionCurve): not the engine.
// A wheel keeps its settings, casts down for the ground each fixed step and, when grounded, pushes its
// Rigidbody simply (spring, motor, brake, side grip).
using System;

namespace UnityEngine
{
    public struct JointSpring
    {
        public float spring;
        public float damper;
        public float targetPosition;
    }

    public struct WheelFrictionCurve
    {
        public float extremumSlip { get; set; }
        public float extremumValue { get; set; }
        public float asymptoteSlip { get; set; }
        public float asymptoteValue { get; set; }
        public float stiffness { get; set; }
    }

    public class WheelCollider : Collider
    {
        public WheelCollider()
        {
            suspensionSpring = new JointSpring { spring = 35000f, damper = 4500f, targetPosition = 0.5f };
            sidewaysFriction = new WheelFrictionCurve { extremumSlip = 0.2f, extremumValue = 1f, asymptoteSlip = 0.5f, asymptoteValue = 0.75f, stiffness = 1f };
        }

        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float suspensionDistance { get; set; } = 0.3f;
        public JointSpring suspensionSpring { get; set; }
        public float mass { get; set; } = 20f;
        public float wheelDampingRate { get; set; } = 0.25f;
        public WheelFrictionCurve sidewaysFriction { get; set; }
        public float motorTorque { get; set; }
        public float brakeTorque { get; set; }
        public float steerAngle { get; set; }
        public float rpm { get; private set; }
        public bool isGrounded { get; private set; }

        public override Bounds bounds
        {
            get { return new Bounds(transform.TransformPoint(center), new Vector3(radius, radius, radius) * 2f); }
        }

        // Ground cast from the top of the suspension; the body's own colliders, triggers and wheels are not ground.
        internal bool CastGround(out RaycastHit ground)
        {
            ground = new RaycastHit();
            Vector3 up = transform.rotation * Vector3.up;
            Ray ray = new Ray(transform.TransformPoint(center), -up);
            float length = suspensionDistance + radius;
            Rigidbody own = attachedRigidbody;
            bool found = false;
            foreach (Collider c in Physics.ActiveColliders())
            {
                if (c.isTrigger || c is WheelCollider || (own != null && c.attachedRigidbody == own)) continue;
                if (Physics.GetIgnoreLayerCollision(c.gameObject.layer, gameObject.layer)) continue;
                RaycastHit h;
                if (c.Raycast(ray, out h, length) && (!found || h.distance < ground.distance))
                {
                    ground = h;
                    found = true;
                }
            }
            return found;
        }

        // One fixed step; groundedShare divides the body among its grounded wheels.
        internal void Step(float dt, int groundedWheels)
        {
            Rigidbody body = attachedRigidbody;
            RaycastHit ground = new RaycastHit();
            isGrounded = enabled && CastGround(out ground);
            Vector3 up = transform.rotation * Vector3.up;
            Vector3 forward = transform.rotation * Quaternion.Euler(0f, steerAngle, 0f) * Vector3.forward;

            if (!isGrounded)
            {
                float inertia = Math.Max(0.01f, 0.5f * mass * radius * radius);
                float spin = rpm * 2f * Mathf.PI / 60f;
                spin += (motorTorque - Math.Sign(spin) * brakeTorque) / inertia * dt;
                spin *= 1f / (1f + wheelDampingRate * dt);
                rpm = spin * 60f / (2f * Mathf.PI);
                return;
            }

            float share = groundedWheels > 0 ? 1f / groundedWheels : 1f;
            float bodyMass = body != null ? body.mass * share : 0f;
            Vector3 n = ground.normal;
            Vector3 fwd = Vector3.ProjectOnPlane(forward, n).normalized;
            Vector3 side = Vector3.Cross(n, fwd).normalized;
            Vector3 pointVelocity = body != null ? body.GetPointVelocity(ground.point) : Vector3.zero;
            float vf = Vector3.Dot(pointVelocity, fwd);
            float vs = Vector3.Dot(pointVelocity, side);
            float vn = Vector3.Dot(pointVelocity, up);

            // Suspension: spring over the compression, damper over its speed; it only pushes, never pulls.
            // Spring and damper are held under what one step of this mass can take without blowing up.
            float compression = Mathf.Clamp(suspensionDistance + radius - ground.distance, 0f, suspensionDistance + radius);
            float spring = suspensionSpring.spring, damper = suspensionSpring.damper;
            if (bodyMass > 0f)
            {
                spring = Math.Min(spring, 0.5f * bodyMass / (dt * dt));
                damper = Math.Min(damper, 0.5f * bodyMass / dt);
            }
            float suspension = Math.Max(0f, spring * compression - damper * vn);

            // Motor pushes along the wheel; the brake and the side grip resist the motion, never reversing it.
            float motor = radius > 0f ? motorTorque / radius : 0f;
            float brake = radius > 0f ? brakeTorque / radius : 0f;
            if (bodyMass > 0f) brake = Math.Min(brake, bodyMass * Math.Abs(vf) / dt);
            float grip = sidewaysFriction.stiffness * suspension;
            if (bodyMass > 0f) grip = Math.Min(grip, bodyMass * Math.Abs(vs) / dt);

            Vector3 force = n * suspension + fwd * (motor - Math.Sign(vf) * brake) - side * (Math.Sign(vs) * grip);
            if (body != null && !body.isKinematic) body.AddForceAtPosition(force, ground.point);

            rpm = radius > 0f ? vf / (2f * Mathf.PI * radius) * 60f : 0f;
        }
    }
}
