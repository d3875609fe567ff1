// Stand-in for Unity Standard Assets (Cameras: ProtectCameraFromWallClip): not the asset.
using UnityEngine;

namespace UnityStandardAssets.Cameras
{
    /// <summary>
    /// Sits on a camera pivot and keeps its child camera behind the pivot at FurthestDistance, the zoom its owner
    /// sets, but never nearer than ClosestDistance (the owner sets it to where a ray from outside meets a collider,
    /// so the camera stays out of it).
    /// </summary>
    public class ProtectCameraFromWallClip : MonoBehaviour
    {
        private float closestDistance = 0.5f;
        private float furthestDistance = 10f;

        public float ClosestDistance
        {
            get { return closestDistance; }
            set { closestDistance = value; }
        }

        public float FurthestDistance
        {
            get { return furthestDistance; }
            set { furthestDistance = value; }
        }

        private void LateUpdate()
        {
            Camera camera = GetComponentInChildren<Camera>();
            if (camera == null || camera.transform == transform)
            {
                return;
            }
            camera.transform.localPosition = new Vector3(0f, 0f, -Mathf.Max(FurthestDistance, ClosestDistance));
        }
    }
}
