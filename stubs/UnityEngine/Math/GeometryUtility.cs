// Stand-in for the Unity engine (GeometryUtility): not the engine.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Builds six inward-facing planes from sums and differences of the matrix rows, and rejects a
    /// box only when it lies fully behind one of them.
    /// </summary>
    public static class GeometryUtility
    {
        public static Plane[] CalculateFrustumPlanes(Camera camera)
        {
            return CalculateFrustumPlanes(camera.projectionMatrix * camera.worldToCameraMatrix);
        }

        // Planes left, right, bottom, top, near, far, normals pointing inside.
        public static Plane[] CalculateFrustumPlanes(Matrix4x4 worldToProjectionMatrix)
        {
            Matrix4x4 m = worldToProjectionMatrix;
            Vector4 r0 = m.GetRow(0), r1 = m.GetRow(1), r2 = m.GetRow(2), r3 = m.GetRow(3);
            Vector4[] rows = { r3 + r0, r3 - r0, r3 + r1, r3 - r1, r3 + r2, r3 - r2 };
            Plane[] planes = new Plane[6];
            for (int i = 0; i < 6; i++)
            {
                Vector3 n = new Vector3(rows[i].x, rows[i].y, rows[i].z);
                float mag = n.magnitude;
                planes[i] = new Plane(n, mag > 0f ? rows[i].w / mag : 0f);
            }
            return planes;
        }

        public static bool TestPlanesAABB(Plane[] planes, Bounds bounds)
        {
            Vector3 c = bounds.center, e = bounds.extents;
            for (int i = 0; i < planes.Length; i++)
            {
                Vector3 n = planes[i].normal;
                float r = e.x * Math.Abs(n.x) + e.y * Math.Abs(n.y) + e.z * Math.Abs(n.z);
                if (Vector3.Dot(n, c) + planes[i].distance + r < 0f) return false;
            }
            return true;
        }
    }
}
