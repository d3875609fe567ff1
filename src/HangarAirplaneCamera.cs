/*
 * Drives a hangar orbit camera. Each frame it either turns toward a follow target or applies
 * drag-driven rotation momentum, then adjusts zoom from scroll or pinch input and pulls the near
 * clipping distance in when geometry lies between the pivot and the far zoom point. Drag and
 * scroll events from GameplayInputActions only store the latest pointer data; a drag also sets
 * momentum, and Update reads the stored data. Zoom lives in the ProtectCameraFromWallClip
 * component's FurthestDistance, so Awake must fetch that component before Update runs. Starting a
 * drag drops the follow target and re-reads the current rotation as pitch and yaw, so manual
 * rotation continues from the followed pose.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityStandardAssets.Cameras;

public class HangarAirplaneCamera : PropertiesCache {
    public Vector2 CameraLimits {
        get {
            return cameraLimits;
        }
    }

    public Vector2 ZoomRange {
        get {
            return zoomRange;
        }
        set {
            zoomRange = value;
        }
    }

    private Transform LookAtTarget {
        get {
            return lookAtTarget;
        }
    }

    private float RotateSpeedSensitivity {
        get {
            return rotateSpeedSensitivity;
        }
    }

    private LayerMask ZoomLayerMask {
        get {
            return zoomLayerMask;
        }
    }

    private float ScrollWheelZoomSpeed {
        get {
            return scrollWheelZoomSpeed;
        }
    }

    private float PinchZoomSpeed {
        get {
            return pinchZoomSpeed;
        }
    }

    private float SafeWallDistance {
        get {
            return safeWallDistance;
        }
    }

    private float DebugCameraRotateVelocity {
        get {
            return debugCameraRotateVelocity;
        }
    }

    private float MaxRotationSpeed {
        get {
            return maxRotationSpeed;
        }
    }

    private float CameraFollowSpeed {
        get {
            return cameraFollowSpeed;
        }
    }

    private float RotateSpeedDamping {
        get {
            return rotateSpeedDamping;
        }
    }

    private Transform TargetCamera {
        get {
            return targetCamera;
        }
    }

    /// <summary>
    /// Zoom is not stored in this class: it reads and writes FurthestDistance on the
    /// clip-protection component, so it only works after Awake has assigned ClippingProtector.
    /// </summary>
    private float CurrentZoom {
        get {
            return ClippingProtector.FurthestDistance;
        }
        set {
            ClippingProtector.FurthestDistance = value;
        }
    }

    /// <summary>
    /// Rotation speed from the last drag, with horizontal in x and vertical in y.
    /// RotateCameraManually swaps the axes into pitch and yaw and decays the speed toward zero each
    /// frame.
    /// </summary>
    private Vector2 CameraSpeedMomentum { get; set; }

    private PointerEventData EventPointerData { get; set; }
    private EventSystemSelectionController SelectionController { get; set; }
    private ProtectCameraFromWallClip ClippingProtector { get; set; }
    private InputAction LeftMouseButtonAction { get; set; }
    private Transform TargetToFollow { get; set; }
    /// <summary>
    /// Pitch in x and yaw in y, in degrees. Only x is clamped, to CameraLimits, when applied.
    /// </summary>
    private Vector2 CurrentCameraAngle { get; set; }

    [Header("References")]
    [SerializeField]
    private Transform lookAtTarget;
    [SerializeField]
    private Transform targetCamera;
    [Header("Zoom settings")]
    [SerializeField]
    private LayerMask zoomLayerMask;
    [Header("Rotation settings")]
    [SerializeField]
    private float maxRotationSpeed = 300;
    [SerializeField]
    private float cameraFollowSpeed = 50;
    [SerializeField]
    private float rotateSpeedSensitivity = 12000;
    [SerializeField]
    private float rotateSpeedDamping = 180;
    [SerializeField]
    private Vector2 zoomRange = new Vector2(0f,20f);
    [SerializeField]
    private float scrollWheelZoomSpeed = 60;
    [SerializeField]
    private float pinchZoomSpeed = 3000;
    [Header("Other")]
    [SerializeField]
    private Vector2 cameraLimits = new Vector2(40, 90);
    [SerializeField]
    private float safeWallDistance = 5;
    [SerializeField]
    private float debugCameraRotateVelocity = 20;

    public void SetFollowTarget(Transform target) {
        TargetToFollow = target;
    }

    /// <summary>
    /// Clearing momentum stops a leftover drag speed from carrying the camera away from the angle
    /// just set.
    /// </summary>
    public void SetCameraAngle(Vector2 newAngle) {
        CurrentCameraAngle = newAngle;
        CameraSpeedMomentum = Vector2.zero;
    }

    /// <summary>
    /// Resets to the furthest zoom, then overwrites it with the given value. The value is not
    /// clamped here, but ControlZooming clamps it into ZoomRange on the next Update.
    /// </summary>
    public void SetCameraZoom(float zoom) {
        ResetCameraZoom();
        CurrentZoom = zoom;
    }

    public void ResetCameraZoom() {
        CurrentZoom = ZoomRange.y;
    }

    protected override void Start() {
        base.Start();
        SelectionController = EventSystemSelectionController.Instance;
        SubscribeToEvents();
    }

    /// <summary>
    /// Nothing runs until a look-at target is assigned. Rotation is applied before the clip
    /// raycast, so the ray uses this frame's camera forward.
    /// </summary>
    protected override void Update() {
        base.Update();
        if (LookAtTarget == null) {
            return;
        }
        ControlCamera();
        ControlZooming();
        ControlZoomClipping();
        DebugStuff();
    }

    protected override void Awake() {
        base.Awake();
        ClippingProtector = GetComponent<ProtectCameraFromWallClip>();
        // Gives ControlZooming pointer data to read before any input event arrives; its scroll
        // delta starts at zero.
        EventPointerData = new PointerEventData(EventSystem.current);
        // Seeds the angles from the scene rotation so the first manual frame does not snap to
        // zero.
        ConvertCameraRotationToAngle();
        InitializeInput();
    }

    protected void OnDestroy() {
        UnsubsrcribeFromEvents();
    }

    private void SubscribeToEvents() {
        GameplayInputActions.Instance.OnDrag += HandleOnDragEvent;
        GameplayInputActions.Instance.OnBeginDrag += HandleOnBeginDragEvent;
        GameplayInputActions.Instance.OnEndDrag += HandleOnEndDragEvent;
        GameplayInputActions.Instance.OnScroll += HandleOnScrollEvent;
    }

    private void UnsubsrcribeFromEvents() {
        GameplayInputActions.Instance.OnDrag -= HandleOnDragEvent;
        GameplayInputActions.Instance.OnBeginDrag -= HandleOnBeginDragEvent;
        GameplayInputActions.Instance.OnEndDrag -= HandleOnEndDragEvent;
        GameplayInputActions.Instance.OnScroll -= HandleOnScrollEvent;
    }

    private void HandleOnDragEvent(PointerEventData pointerData) {
        EventPointerData = pointerData;
        ControlCameraInput();
    }

    /// <summary>
    /// Following changes transform.rotation without touching CurrentCameraAngle, so the angles are
    /// re-read only when a target was being followed. Clearing the target then hands control to
    /// RotateCameraManually.
    /// </summary>
    private void HandleOnBeginDragEvent(PointerEventData pointerData) {
        EventPointerData = pointerData;
        if(TargetToFollow != null) {
            ConvertCameraRotationToAngle();
        }
        TargetToFollow = null;
    }

    private void HandleOnEndDragEvent(PointerEventData pointerData) {
        EventPointerData = pointerData;
    }

    private void HandleOnScrollEvent(PointerEventData pointerData) {
        EventPointerData = pointerData;
    }

    /// <summary>
    /// The direction runs from the target to the camera, so the resulting forward points away from
    /// the target. The Slerp factor is speed times unscaled delta, about 50 × 0.016 = 0.8 per frame
    /// at 60 fps; Slerp clamps any factor above 1.
    /// </summary>
    private void FollowTarget() {
        Vector3 direction = transform.position - TargetToFollow.position;
        Quaternion rotation = Quaternion.LookRotation(direction);
        transform.rotation = Quaternion.Slerp(transform.rotation, rotation, CameraFollowSpeed * Time.unscaledDeltaTime);
    }

    private void InitializeInput() {
        LeftMouseButtonAction = new InputAction();
        LeftMouseButtonAction.InputType = InputAction.Type.BUTTON;
        LeftMouseButtonAction.PositiveKeyCode = KeyCode.Mouse0;
    }

    private void ControlCamera() {
        if(TargetToFollow == null) {
            RotateCameraManually();
        } else {
            FollowTarget();
        }
    }

    private void ConvertCameraRotationToAngle() {
        // Euler angles come back in the 0–360 range. Centering maps, for example, 350 to -10, so
        // the clamp works on signed pitch.
        Vector2 result = new Vector2(GetCenteredAngle(transform.localEulerAngles.x), GetCenteredAngle(transform.localEulerAngles.y));
        CurrentCameraAngle = result;
    }

    private void RotateCameraManually() {
        // With two or more touches, rotation pauses and pinch zoom handles the input. Momentum is
        // not decayed while paused.
        if (Input.touchCount > 1) {
            return;
        }
        // Caps momentum magnitude at MaxRotationSpeed degrees per second; for example, (400, 0)
        // becomes (300, 0).
        CameraSpeedMomentum = Vector2.ClampMagnitude(CameraSpeedMomentum, MaxRotationSpeed);
        // Horizontal drag speed becomes yaw (y) and vertical drag speed becomes pitch (x).
        Vector2 speed = new Vector3(CameraSpeedMomentum.y, CameraSpeedMomentum.x);
        Vector2 angle = CurrentCameraAngle;
        angle += speed * Time.unscaledDeltaTime;
        angle.x = Mathf.Clamp(angle.x, CameraLimits.x, CameraLimits.y);
        CurrentCameraAngle = angle;
        // Momentum decays linearly by RotateSpeedDamping per second. At 180 and 60 fps it loses 3
        // per frame, so a speed of 300 stops in about 1.7 seconds.
        CameraSpeedMomentum = Vector3.MoveTowards(CameraSpeedMomentum, Vector3.zero, RotateSpeedDamping * Time.unscaledDeltaTime);
        // The rotation is rebuilt from identity each frame, so the angles act as absolute values
        // rather than accumulating.
        transform.rotation = Quaternion.identity;
        transform.Rotate(new Vector3(CurrentCameraAngle.x, CurrentCameraAngle.y));
    }

    private void ControlCameraInput() {
        // The pointer delta is converted to a screen-relative amount and scaled by sensitivity.
        // Momentum is replaced, not added, so only the latest drag event sets the speed; negating
        // y means dragging up lowers the pitch.
        Vector2 delta = MathematicalCalculator.ScreenPointToPercentage(EventPointerData.delta) * RotateSpeedSensitivity;
        CameraSpeedMomentum = new Vector2(delta.x, -delta.y);
    }

    private void ControlZoomClipping() {
        // The ray starts ZoomRange.y behind the pivot along the camera's forward and ends at the
        // pivot, so it finds the blocker furthest from the pivot. With no hit, ClosestDistance
        // keeps its previous value.
        Vector3 startPoint = transform.position - TargetCamera.forward * ZoomRange.y;
        RaycastHit hit = new RaycastHit();
        bool hasCollision = Physics.Raycast(startPoint, TargetCamera.forward, out hit, ZoomRange.y, ZoomLayerMask);
        if (!hasCollision) {
            return;
        }
        float distance = Vector3.Distance(transform.position, hit.point);
        ClippingProtector.ClosestDistance = distance;
    }

    private void ControlZooming() {
        // Scrolling up gives a positive delta, which shrinks the zoom distance. On non-desktop
        // devices the pinch value replaces the scroll value entirely.
        float zoomValue = EventPointerData.scrollDelta.y * -ScrollWheelZoomSpeed;
        if (SystemInfo.deviceType != DeviceType.Desktop) {
            zoomValue = TouchInputFunction.GetTouchPinchInput() * PinchZoomSpeed;
        }
        CurrentZoom += zoomValue;
        // The clamp keeps zoom within ZoomRange; for example, 18 + 5 with a range of (0, 20)
        // becomes 20.
        CurrentZoom = Mathf.Clamp(CurrentZoom, ZoomRange.x, ZoomRange.y);
    }

    private float GetCenteredAngle(float toConvert) {
        if (toConvert > 180) {
            return (toConvert - 360);
        }
        return toConvert;
    }

    /// <summary>
    /// Arrow keys turn the yaw using scaled Time.deltaTime, unlike the rest of the class, which
    /// uses unscaled time. This input therefore stops when the time scale is zero.
    /// </summary>
    private void DebugStuff() {
        Vector2 angle = CurrentCameraAngle;
        if (Input.GetKey(KeyCode.LeftArrow)) {
            angle.y += Time.deltaTime * DebugCameraRotateVelocity;
        }
        if (Input.GetKey(KeyCode.RightArrow)) {
            angle.y += Time.deltaTime * -DebugCameraRotateVelocity;
        }
        CurrentCameraAngle = angle;
    }
}
