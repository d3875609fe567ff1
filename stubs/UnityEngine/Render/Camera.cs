// Stand-in for the Unity engine (Camera): not the engine; nothing is rendered, the projections are real.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum CameraClearFlags
    {
        Skybox = 1,
        Color = 2,
        SolidColor = 2,
        Depth = 3,
        Nothing = 4
    }

    public class Camera : Behaviour
    {
        private float m_Aspect = -1f;

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19215687f, 0.3019608f, 0.4745098f, 0f);
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
        public RenderTexture targetTexture { get; set; }

        // Enabled cameras on active objects, in the order they render (by depth).
        public static Camera[] allCameras
        {
            get
            {
                List<Camera> cameras = new List<Camera>();
                foreach (Camera c in FindObjectsOfType<Camera>())
                {
                    if (c.enabled && c.gameObject.activeInHierarchy) cameras.Add(c);
                }
                cameras.Sort((a, b) => a.depth.CompareTo(b.depth));
                return cameras.ToArray();
            }
        }
        public static int allCamerasCount { get { return allCameras.Length; } }

        // The first enabled camera tagged MainCamera.
        public static Camera main
        {
            get
            {
                foreach (Camera c in allCameras)
                {
                    if (c.gameObject.tag == "MainCamera") return c;
                }
                return null;
            }
        }

        // The camera that rendered last (the deepest enabled one); nothing renders here.
        public static Camera current
        {
            get
            {
                Camera[] cameras = allCameras;
                // Unity gives null outside rendering; here it is the deepest enabled camera at any
                // time.
                return cameras.Length > 0 ? cameras[cameras.Length - 1] : null;
            }
        }

        public Rect pixelRect
        {
            get
            {
                Rect r = rect;
                float w = ScreenWidth, h = ScreenHeight;
                return new Rect(r.x * w, r.y * h, r.width * w, r.height * h);
            }
        }

        public float aspect
        {
            get
            {
                if (m_Aspect > 0f) return m_Aspect;
                Rect p = pixelRect;
                return p.height > 0f ? p.width / p.height : 1f;
            }
            set { m_Aspect = value; }
        }
        public void ResetAspect() { m_Aspect = -1f; }

        private float ScreenWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        private float ScreenHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }

        public Matrix4x4 projectionMatrix
        {
            get
            {
                if (orthographic)
                {
                    float w = orthographicSize * aspect;
                    return Matrix4x4.Ortho(-w, w, -orthographicSize, orthographicSize, nearClipPlane, farClipPlane);
                }
                return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
            }
        }
        // Camera space looks down -z, as in Unity.
        public Matrix4x4 worldToCameraMatrix
        {
            get
            {
                return Matrix4x4.Scale(new Vector3(1f, 1f, -1f)) * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;
            }
        }

        // Viewport: x, y in 0..1 over the camera's rect, z the distance along the camera's forward.
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float halfH, halfW;
            if (orthographic)
            {
                halfH = orthographicSize;
                halfW = halfH * aspect;
            }
            else
            {
                float tan = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
                float z = local.z == 0f ? 1e-6f : local.z;
                halfH = tan * z;
                halfW = halfH * aspect;
            }
            return new Vector3(local.x / halfW * 0.5f + 0.5f, local.y / halfH * 0.5f + 0.5f, local.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            float halfH;
            if (orthographic) halfH = orthographicSize;
            else halfH = Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * position.z;
            float halfW = halfH * aspect;
            Vector3 local = new Vector3((position.x - 0.5f) * 2f * halfW, (position.y - 0.5f) * 2f * halfH, position.z);
            return transform.position + transform.rotation * local;
        }

        public Vector3 ViewportToScreenPoint(Vector3 position)
        {
            Rect p = pixelRect;
            return new Vector3(p.x + position.x * p.width, p.y + position.y * p.height, position.z);
        }
        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            Rect p = pixelRect;
            return new Vector3((position.x - p.x) / p.width, (position.y - p.y) / p.height, position.z);
        }
        public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreenPoint(WorldToViewportPoint(position)); }
        public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }

        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            if (orthographic) return new Ray(near, transform.rotation * Vector3.forward);
            // The ray starts at the camera's position, where Unity starts it on the near plane.
            return new Ray(transform.position, near - transform.position);
        }
        public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }
    }
}
