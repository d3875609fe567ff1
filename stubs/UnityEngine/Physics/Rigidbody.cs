// Stand-in for the Unity engine (Rigidbody): not the engine; Physics.Simulate integrates it each fixed step.
using System;

namespace UnityEngine
{
    public class Rigidbody : Component
    {
        private Vector3 m_Velocity;
        private Vector3 m_AngularVelocity;
        private bool m_Sleeping;
        private Vector3? m_CenterOfMass;
        private Vector3? m_InertiaTensor;

        // Accumulated until the next fixed step: acceleration (m/s^2) and velocity change (m/s), linear and angular.
        internal Vector3 m_Acceleration;
        internal Vector3 m_VelocityChange;
        internal Vector3 m_AngularAcceleration;
        internal Vector3 m_AngularVelocityChange;
        internal Vector3? m_MovePosition;
        internal Quaternion? m_MoveRotation;

        public float mass { get; set; } = 1f;
        public float drag { get; set; }
        public float angularDrag { get; set; } = 0.05f;
        public bool useGravity { get; set; } = true;
        public bool isKinematic { get; set; }
        public RigidbodyConstraints constraints { get; set; }
        /// <summary>
        /// Stored only: Step reads neither this nor collisionDetectionMode, while Unity uses them
        /// to smooth the rendered Transform and to catch contacts of fast bodies.
        /// </summary>
        public RigidbodyInterpolation interpolation { get; set; }
        public CollisionDetectionMode collisionDetectionMode { get; set; }
        public float maxAngularVelocity { get; set; } = 7f;
        public Quaternion inertiaTensorRotation { get; set; } = Quaternion.identity;

        public Vector3 velocity
        {
            get { return m_Velocity; }
            set { m_Velocity = value; m_Sleeping = false; }
        }
        public Vector3 angularVelocity
        {
            get { return m_AngularVelocity; }
            set { m_AngularVelocity = value; m_Sleeping = false; }
        }

        // Local; by default the centre of the attached colliders' bounds (the object's origin without colliders).
        public Vector3 centerOfMass
        {
            get
            {
                // Unity derives the default from the colliders' shapes, but this stub takes the
                // centre of their combined world-axis bounds, so a rotated or non-box collider
                // gives another point.
                if (m_CenterOfMass.HasValue) return m_CenterOfMass.Value;
                Bounds b;
                if (!CollidersBounds(out b)) return Vector3.zero;
                return Quaternion.Inverse(transform.rotation) * (b.center - transform.position);
            }
            set { m_CenterOfMass = value; }
        }
        public Vector3 worldCenterOfMass { get { return transform.position + transform.rotation * centerOfMass; } }

        // Diagonal inertia of a solid box over the colliders' bounds (a unit box without colliders).
        public Vector3 inertiaTensor
        {
            get
            {
                // Unity computes the default from the colliders' shapes, but this stub always uses
                // a solid box over their world-axis bounds, with each component at least 1e-4; for
                // example, mass 1 over a 1×1×1 box gives (1/6, 1/6, 1/6).
                if (m_InertiaTensor.HasValue) return m_InertiaTensor.Value;
                Vector3 s = Vector3.one;
                Bounds b;
                if (CollidersBounds(out b)) s = b.size;
                float k = mass / 12f;
                Vector3 t = new Vector3(k * (s.y * s.y + s.z * s.z), k * (s.x * s.x + s.z * s.z), k * (s.x * s.x + s.y * s.y));
                return Vector3.Max(t, new Vector3(1e-4f, 1e-4f, 1e-4f));
            }
            set { m_InertiaTensor = value; }
        }

        private bool CollidersBounds(out Bounds bounds)
        {
            bounds = new Bounds();
            bool any = false;
            foreach (Collider c in gameObject.GetComponentsInChildren<Collider>())
            {
                if (!c.enabled || c.isTrigger || c.attachedRigidbody != this) continue;
                if (!any) bounds = c.bounds;
                else bounds.Encapsulate(c.bounds);
                any = true;
            }
            return any;
        }

        public Vector3 position
        {
            get { return transform.position; }
            // The Transform is written at once, whereas in Unity setting Rigidbody.position moves
            // the body and the Transform follows only after the next physics step.
            set { transform.position = value; }
        }
        public Quaternion rotation
        {
            get { return transform.rotation; }
            set { transform.rotation = value; }
        }

        public void MovePosition(Vector3 position) { m_MovePosition = position; }
        public void MoveRotation(Quaternion rot) { m_MoveRotation = rot; }

        public void Sleep()
        {
            m_Sleeping = true;
            m_Velocity = Vector3.zero;
            m_AngularVelocity = Vector3.zero;
        }
        public void WakeUp() { m_Sleeping = false; }
        public bool IsSleeping() { return m_Sleeping; }

        public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
        public void AddForce(Vector3 force, ForceMode mode)
        {
            m_Sleeping = false;
            switch (mode)
            {
                case ForceMode.Force: m_Acceleration += force / mass; break;
                case ForceMode.Acceleration: m_Acceleration += force; break;
                case ForceMode.Impulse: m_VelocityChange += force / mass; break;
                case ForceMode.VelocityChange: m_VelocityChange += force; break;
            }
        }
        public void AddRelativeForce(Vector3 force) { AddForce(transform.rotation * force, ForceMode.Force); }
        public void AddRelativeForce(Vector3 force, ForceMode mode) { AddForce(transform.rotation * force, mode); }

        public void AddTorque(Vector3 torque) { AddTorque(torque, ForceMode.Force); }
        public void AddTorque(Vector3 torque, ForceMode mode)
        {
            m_Sleeping = false;
            switch (mode)
            {
                case ForceMode.Force: m_AngularAcceleration += InverseInertia(torque); break;
                case ForceMode.Acceleration: m_AngularAcceleration += torque; break;
                case ForceMode.Impulse: m_AngularVelocityChange += InverseInertia(torque); break;
                case ForceMode.VelocityChange: m_AngularVelocityChange += torque; break;
            }
        }
        public void AddRelativeTorque(Vector3 torque) { AddTorque(transform.rotation * torque, ForceMode.Force); }
        public void AddRelativeTorque(Vector3 torque, ForceMode mode) { AddTorque(transform.rotation * torque, mode); }

        public void AddForceAtPosition(Vector3 force, Vector3 position) { AddForceAtPosition(force, position, ForceMode.Force); }
        public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode)
        {
            AddForce(force, mode);
            AddTorque(Vector3.Cross(position - worldCenterOfMass, force), mode);
        }

        // World torque to angular acceleration through the inertia tensor (in the body's frame).
        private Vector3 InverseInertia(Vector3 torque)
        {
            Quaternion frame = transform.rotation * inertiaTensorRotation;
            Vector3 local = Quaternion.Inverse(frame) * torque;
            Vector3 inertia = inertiaTensor;
            return frame * new Vector3(local.x / inertia.x, local.y / inertia.y, local.z / inertia.z);
        }

        public Vector3 GetPointVelocity(Vector3 worldPoint)
        {
            return m_Velocity + Vector3.Cross(m_AngularVelocity, worldPoint - worldCenterOfMass);
        }
        public Vector3 GetRelativePointVelocity(Vector3 relativePoint)
        {
            return GetPointVelocity(transform.TransformPoint(relativePoint));
        }

        // One fixed step: moves, forces, gravity, drag, constraints, then position and rotation.
        internal void Step(float dt)
        {
            if (m_MovePosition.HasValue) transform.position = m_MovePosition.Value;
            if (m_MoveRotation.HasValue) transform.rotation = m_MoveRotation.Value;
            m_MovePosition = null;
            m_MoveRotation = null;

            // A body sleeps here only after Sleep is called; Step never puts one to sleep, unlike
            // Unity, which does so once its motion falls below a threshold.
            if (isKinematic || m_Sleeping)
            {
                ClearForces();
                return;
            }

            Vector3 v = m_Velocity + m_Acceleration * dt + m_VelocityChange;
            if (useGravity) v += Physics.gravity * dt;
            v *= 1f / (1f + drag * dt);

            Vector3 w = m_AngularVelocity + m_AngularAcceleration * dt + m_AngularVelocityChange;
            w *= 1f / (1f + angularDrag * dt);
            if (w.magnitude > maxAngularVelocity) w = w.normalized * maxAngularVelocity;
            ClearForces();

            RigidbodyConstraints c = constraints;
            if ((c & RigidbodyConstraints.FreezePositionX) != 0) v.x = 0f;
            if ((c & RigidbodyConstraints.FreezePositionY) != 0) v.y = 0f;
            if ((c & RigidbodyConstraints.FreezePositionZ) != 0) v.z = 0f;
            if ((c & RigidbodyConstraints.FreezeRotationX) != 0) w.x = 0f;
            if ((c & RigidbodyConstraints.FreezeRotationY) != 0) w.y = 0f;
            if ((c & RigidbodyConstraints.FreezeRotationZ) != 0) w.z = 0f;
            m_Velocity = v;
            m_AngularVelocity = w;

            // Turn about the centre of mass, then move.
            float angle = w.magnitude * dt * Mathf.Rad2Deg;
            if (angle > 0f)
            {
                Vector3 com = worldCenterOfMass;
                Quaternion turn = Quaternion.AngleAxis(angle, w);
                transform.rotation = Quaternion.Normalize(turn * transform.rotation);
                transform.position = com + turn * (transform.position - com);
            }
            transform.position += v * dt;
        }

        private void ClearForces()
        {
            m_Acceleration = Vector3.zero;
            m_VelocityChange = Vector3.zero;
            m_AngularAcceleration = Vector3.zero;
            m_AngularVelocityChange = Vector3.zero;
        }
    }
}
