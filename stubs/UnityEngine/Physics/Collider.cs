// Stand-in for the Unity engine (Collider and its Box, Sphere, Capsule, Terrain kinds): not the engine.
// A collider is its world bounds (a terrain collider its height field), used by triggers and ray casts.
using System;

namespace UnityEngine
{
    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }

        // The Rigidbody on this object or the nearest parent.
        public Rigidbody attachedRigidbody { get { return gameObject.GetComponentInParent<Rigidbody>(); } }

        // World axis-aligned box; a point at the object's position for a plain collider.
        public virtual Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }

        // World box of a local box (center, size) under the transform's position, rotation and scale.
        internal Bounds OrientedBox(Vector3 localCenter, Vector3 localSize)
        {
            Vector3 scale = transform.lossyScale;
            Vector3 half = Vector3.Scale(localSize, scale) * 0.5f;
            half = new Vector3(Math.Abs(half.x), Math.Abs(half.y), Math.Abs(half.z));
            Quaternion r = transform.rotation;
            Vector3 ax = r * Vector3.right, ay = r * Vector3.up, az = r * Vector3.forward;
            Vector3 extents = new Vector3(
                Math.Abs(ax.x) * half.x + Math.Abs(ay.x) * half.y + Math.Abs(az.x) * half.z,
                Math.Abs(ax.y) * half.x + Math.Abs(ay.y) * half.y + Math.Abs(az.y) * half.z,
                Math.Abs(ax.z) * half.x + Math.Abs(ay.z) * half.y + Math.Abs(az.z) * half.z);
            Bounds b = new Bounds(transform.TransformPoint(localCenter), Vector3.zero);
            b.extents = extents;
            return b;
        }

        public Vector3 ClosestPointOnBounds(Vector3 position) { return bounds.ClosestPoint(position); }
        public virtual Vector3 ClosestPoint(Vector3 position) { return bounds.ClosestPoint(position); }

        // Hits from outside only, as Unity's ray casts do.
        public virtual bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            Bounds b = bounds;
            if (b.Contains(ray.origin)) return false;
            float distance;
            if (!b.IntersectRay(ray, out distance) || distance > maxDistance) return false;
            Vector3 point = ray.GetPoint(distance);
            hitInfo = new RaycastHit(this, point, BoxNormal(b, point), distance);
            return true;
        }

        // Normal of the box face a point lies on.
        internal static Vector3 BoxNormal(Bounds b, Vector3 point)
        {
            Vector3 local = point - b.center, e = b.extents;
            float best = -1f;
            Vector3 normal = Vector3.up;
            for (int i = 0; i < 3; i++)
            {
                float d = e[i] > 0f ? Math.Abs(local[i]) / e[i] : 1f;
                if (d > best)
                {
                    best = d;
                    normal = Vector3.zero;
                    normal[i] = local[i] >= 0f ? 1f : -1f;
                }
            }
            return normal;
        }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center { get; set; }
        public Vector3 size { get; set; } = Vector3.one;

        /// <summary>
        /// Ray casts and closest points on a box use this world axis-aligned box, so a rotated box
        /// is tested by its aligned hull, where Unity tests the rotated box itself.
        /// </summary>
        public override Bounds bounds { get { return OrientedBox(center, size); } }
    }

    public class SphereCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;

        private float WorldRadius
        {
            get
            {
                Vector3 s = transform.lossyScale;
                return radius * Math.Max(Math.Abs(s.x), Math.Max(Math.Abs(s.y), Math.Abs(s.z)));
            }
        }

        public override Bounds bounds
        {
            get
            {
                float r = WorldRadius;
                return new Bounds(transform.TransformPoint(center), new Vector3(r, r, r) * 2f);
            }
        }

        public override Vector3 ClosestPoint(Vector3 position)
        {
            Vector3 c = transform.TransformPoint(center);
            Vector3 d = position - c;
            float r = WorldRadius;
            if (d.sqrMagnitude <= r * r) return position;
            return c + d.normalized * r;
        }

        public override bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            Vector3 c = transform.TransformPoint(center);
            float r = WorldRadius;
            Vector3 oc = ray.origin - c;
            if (oc.sqrMagnitude <= r * r) return false;
            float b = Vector3.Dot(oc, ray.direction);
            float disc = b * b - (oc.sqrMagnitude - r * r);
            if (disc < 0f) return false;
            float t = -b - (float)Math.Sqrt(disc);
            if (t < 0f || t > maxDistance) return false;
            Vector3 point = ray.GetPoint(t);
            hitInfo = new RaycastHit(this, point, (point - c).normalized, t);
            return true;
        }
    }

    public class CapsuleCollider : Collider
    {
        public Vector3 center { get; set; }
        public float radius { get; set; } = 0.5f;
        public float height { get; set; } = 2f;
        // 0 = X, 1 = Y, 2 = Z.
        public int direction { get; set; } = 1;

        public override Bounds bounds
        {
            get
            {
                Vector3 size = new Vector3(radius, radius, radius) * 2f;
                size[Mathf.Clamp(direction, 0, 2)] = Math.Max(height, radius * 2f);
                // Ray casts and closest points treat the capsule as this box with square ends,
                // where Unity tests the rounded capsule shape.
                return OrientedBox(center, size);
            }
        }
    }

    public class TerrainCollider : Collider
    {
        public TerrainData terrainData { get; set; }

        public override Bounds bounds
        {
            get
            {
                if (terrainData == null) return base.bounds;
                Vector3 size = terrainData.size;
                Bounds b = new Bounds();
                b.SetMinMax(transform.position, transform.position + size);
                return b;
            }
        }

        private float SurfaceHeight(Vector3 world)
        {
            Vector3 size = terrainData.size;
            Vector3 local = world - transform.position;
            return transform.position.y + terrainData.GetInterpolatedHeight(size.x != 0f ? local.x / size.x : 0f, size.z != 0f ? local.z / size.z : 0f);
        }

        // Marches along the ray over the height field, then refines the crossing.
        public override bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = new RaycastHit();
            if (terrainData == null) return base.Raycast(ray, out hitInfo, maxDistance);
            Bounds b = bounds;
            float enter;
            if (!b.IntersectRay(ray, out enter) || enter > maxDistance) return false;
            // The step is half a height-map cell and at least 0.25: a 1000-wide terrain at
            // resolution 513 gives 1000 / 512 * 0.5 ≈ 0.98. Only points one step apart are tested
            // for crossing the surface, where Unity intersects the height field's triangles.
            float step = Math.Max(0.25f, Math.Min(terrainData.size.x, terrainData.size.z) / Math.Max(1, terrainData.heightmapResolution - 1) * 0.5f);
            float far = Math.Min(maxDistance, enter + b.size.magnitude);
            float prevT = enter;
            if (!InsideXZ(b, ray.GetPoint(prevT)) || ray.GetPoint(prevT).y < SurfaceHeight(ray.GetPoint(prevT))) return false;
            for (float t = enter + step; ; t += step)
            {
                if (t > far) t = far;
                Vector3 p = ray.GetPoint(t);
                if (!InsideXZ(b, p)) return false;
                if (p.y <= SurfaceHeight(p))
                {
                    float lo = prevT, hi = t;
                    for (int i = 0; i < 20; i++)
                    {
                        float mid = (lo + hi) * 0.5f;
                        Vector3 m = ray.GetPoint(mid);
                        if (m.y <= SurfaceHeight(m)) hi = mid;
                        else lo = mid;
                    }
                    Vector3 point = ray.GetPoint(hi);
                    point.y = SurfaceHeight(point);
                    hitInfo = new RaycastHit(this, point, SurfaceNormal(point), hi);
                    return true;
                }
                if (t >= far) return false;
                prevT = t;
            }
        }

        private static bool InsideXZ(Bounds b, Vector3 p)
        {
            Vector3 mn = b.min, mx = b.max;
            return p.x >= mn.x - 1e-3f && p.x <= mx.x + 1e-3f && p.z >= mn.z - 1e-3f && p.z <= mx.z + 1e-3f;
        }

        private Vector3 SurfaceNormal(Vector3 p)
        {
            const float d = 0.5f;
            float hx = SurfaceHeight(p + new Vector3(d, 0f, 0f)) - SurfaceHeight(p - new Vector3(d, 0f, 0f));
            float hz = SurfaceHeight(p + new Vector3(0f, 0f, d)) - SurfaceHeight(p - new Vector3(0f, 0f, d));
            // The normal comes from heights 0.5 units to either side of the point on x and z,
            // where Unity gives the normal of the triangle that was hit.
            return new Vector3(-hx, 2f * d, -hz).normalized;
        }

        public override Vector3 ClosestPoint(Vector3 position)
        {
            if (terrainData == null) return base.ClosestPoint(position);
            Vector3 p = bounds.ClosestPoint(position);
            float h = SurfaceHeight(p);
            if (p.y < h) p.y = h;
            return p;
        }
    }

    public struct RaycastHit
    {
        private Collider m_Collider;
        private Vector3 m_Point;
        private Vector3 m_Normal;
        private float m_Distance;

        internal RaycastHit(Collider collider, Vector3 point, Vector3 normal, float distance)
        {
            m_Collider = collider;
            m_Point = point;
            m_Normal = normal;
            m_Distance = distance;
        }

        public Collider collider { get { return m_Collider; } }
        public Vector3 point { get { return m_Point; } set { m_Point = value; } }
        public Vector3 normal { get { return m_Normal; } set { m_Normal = value; } }
        public float distance { get { return m_Distance; } set { m_Distance = value; } }
        public Transform transform { get { return m_Collider != null ? m_Collider.transform : null; } }
        public Rigidbody rigidbody { get { return m_Collider != null ? m_Collider.attachedRigidbody : null; } }
    }
}
