// Stand-in for the Unity engine's UI (UnityEngine.RectTransformUtility): not the engine.
namespace UnityEngine
{
    public static class RectTransformUtility
    {
        /// <summary>
        /// The point of the rectangle's plane under a screen point, in the rectangle's local space.
        /// A null camera means a screen-space overlay canvas: screen pixels are world units there.
        /// False when the ray from the screen point runs parallel to the rectangle or meets its plane behind it.
        /// </summary>
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            Vector3 origin, direction;
            if (cam == null)
            {
                origin = new Vector3(screenPoint.x, screenPoint.y, -100f);
                direction = Vector3.forward;
            }
            else
            {
                Ray ray = cam.ScreenPointToRay(screenPoint);
                origin = ray.origin;
                direction = ray.direction;
            }

            // In the rectangle's local space its plane is z = 0.
            Vector3 a = rect.InverseTransformPoint(origin);
            Vector3 b = rect.InverseTransformPoint(origin + direction);
            float dz = b.z - a.z;
            if (Mathf.Abs(dz) < 1e-6f)
                return false;
            float t = -a.z / dz;
            if (t < 0f)
                return false;
            Vector3 hit = a + (b - a) * t;
            localPoint = new Vector2(hit.x, hit.y);
            return true;
        }
    }
}
