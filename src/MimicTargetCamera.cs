/*
 * Every frame, copies field of view and the near and far clip planes from a referenced camera onto
 * this object's cached camera. Each value is copied only when its own flag is set.
 */
using UnityEngine;

public class MimicTargetCamera : PropertiesCache {
    private Camera Target {
        get {
            return target;
        }
    }

    private bool MimicFieldOfView {
        get {
            return mimicFieldOfView;
        }
    }

    private bool MimicNearClippingPlane {
        get {
            return mimicNearClippingPlane;
        }
    }

    private bool MimicFarClippingPlane {
        get {
            return mimicFarClippingPlane;
        }
    }

    [Header("References")]
    [SerializeField]
    private Camera target;
    [Header("Settings")]
    [SerializeField]
    private bool mimicFieldOfView = false;
    [SerializeField]
    private bool mimicNearClippingPlane = false;
    [SerializeField]
    private bool mimicFarClippingPlane = false;

    protected override void Start() {
        base.Start();
    }

    protected override void Update() {
        base.Update();
        UpdateCamera();
    }

    protected override void Awake() {
        base.Awake();
    }

    private void UpdateCamera() {
        if (MimicFieldOfView) {
            CachedCamera.fieldOfView = Target.fieldOfView;
        }
        if (MimicNearClippingPlane) {
            CachedCamera.nearClipPlane = Target.nearClipPlane;
        }
        if (MimicFarClippingPlane) {
            CachedCamera.farClipPlane = Target.farClipPlane;
        }
    }
}
