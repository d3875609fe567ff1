/*
 * Lets the player orbit an aircraft camera by dragging. The first drag parents the camera to the
 * look-at target and enters manual control; drag deltas then accumulate into pitch and yaw angles,
 * and FixedUpdate rebuilds the camera pose from those angles. Each physics step clamps pitch to a
 * limit that TryToLimitClippingAngle derives from an arc of raycasts around the pivot and from the
 * height above water. Manual control ends on a UI double click or when the camera is enabled
 * again. Drag events are detached while the map is shown, and the mouse wheel changes field of
 * view every frame.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ManualCamera : AircraftCamera {
    protected Vector3 LookAtPointOffset {
        get {
            return lookAtPointOffset;
        }
    }

    protected Vector3 RotateAroundPointOffset {
        get {
            return rotateAroundPointOffset;
        }
    }

    /// <summary>
    /// Set once in Awake from the camera's local position: y is the height, z is the absolute
    /// distance behind the target, and x is 0.
    /// </summary>
    protected Vector3 BaseCameraPosition { get; set; }
    protected bool IsUnderManualControl { get; set; }

    private float ManualCameraLockOnSpeed {
        get {
            return manualCameraLockOnSpeed;
        }
    }

    private float CameraRotateSensitivity {
        get {
            return cameraRotateSensitivity;
        }
    }

    private int CircleRayPointsCount {
        get {
            return circleRayPointsCount;
        }
    }

    private LayerMask ClipCameraLayerMask {
        get {
            return clipCameraLayerMask;
        }
    }

    private float ClippingAngleOffset {
        get {
            return clippingAngleOffset;
        }
    }

    private Vector2 CameraRotationAnglesLimit {
        get {
            return cameraRotationAnglesLimit;
        }
    }

    /// <summary>
    /// Working pitch limits. They start as CameraRotationAnglesLimit and are rewritten on every
    /// manual physics step by TryToLimitClippingAngle.
    /// </summary>
    private Vector2 CurrentCameraXAxisRotationLimit { get; set; }

    private string ManualCameraActivationObjectName {
        get {
            return manualCameraActivationObjectName;
        }
    }

    private Vector2 DebugZoomRange {
        get {
            return debugZoomRange;
        }
    }

    private PointerEventData ActualPointerData { get; set; }
    private Vector2 CurrentCameraAngle { get; set; }
    /// <summary>
    /// Aim offset that starts at LookAtPointOffset when a manual session begins and eases toward
    /// zero, sliding the aim point onto the pivot.
    /// </summary>
    private Vector3 CurrentManualLookAtPoint { get; set; }
    private float CurrentClipZoom { get; set; }

    [Header("Basic settings")]
    [SerializeField]
    private Vector3 lookAtPointOffset;
    [SerializeField]
    private Vector3 rotateAroundPointOffset;
    [SerializeField]
    private float manualCameraLockOnSpeed = 10;
    [SerializeField]
    private LayerMask clipCameraLayerMask = (1 << 0) + (1 << 1) + (1 << 2) + (1 << 4) + (1 << 9) + (1 << 10) + (1 << 11) + (1 << 12) + (1 << 14) + (1 << 17);
    [SerializeField]
    private float clippingAngleOffset = 8;
    [Header("Orbit rotation settings")]
    [SerializeField]
    private float cameraRotateSensitivity = 14000;
    [SerializeField]
    private int circleRayPointsCount = 10;
    /// <summary>
    /// Pitch limits in degrees, with the minimum in x and the maximum in y. The magnitude of x also
    /// scales the water limit.
    /// </summary>
    [SerializeField]
    private Vector2 cameraRotationAnglesLimit = new Vector2(-100, 70);
    [SerializeField]
    private string manualCameraActivationObjectName = "LookAround";

    /// <summary>
    /// Field-of-view limits for the wheel zoom; this field is not exposed in the inspector.
    /// </summary>
    private Vector2 debugZoomRange = new Vector2(30f, 120f);

    protected override void Start() {
        base.Start();
        AttachToInputEvents();
        // While the map is shown the drag handlers are detached, so dragging does not orbit the
        // camera until the map hides again.
        GameplayGUIActions.Instance.OnShowHawaiiMap += DetachFromInputEvents;
        GameplayGUIActions.Instance.OnHideHawaiiMap += AttachToInputEvents;
    }

    protected override void Update() {
        base.Update();
        HandleDebugZoom();
    }

    protected override void Awake() {
        base.Awake();
        // Storing the absolute z means a camera placed at negative local z still gives a positive
        // orbit distance.
        BaseCameraPosition = new Vector3(0, transform.localPosition.y, Mathf.Abs(transform.localPosition.z));
        CurrentCameraXAxisRotationLimit = CameraRotationAnglesLimit;
    }

    protected override void OnDestroy() {
        base.OnDestroy();
        DetachFromInputEvents();
        GameplayGUIActions.Instance.OnShowHawaiiMap -= DetachFromInputEvents;
        GameplayGUIActions.Instance.OnHideHawaiiMap -= AttachToInputEvents;
        // Removing a handler that is not subscribed does nothing, so this line holds whether the
        // camera was last enabled or disabled.
        GameplayInputActions.Instance.OnUIButtonDoubleClick -= HandleUIButtonDoubleClickEvent;
    }

    /// <summary>
    /// The order matters: the clamp uses the limit from the previous step, the pose is then
    /// rebuilt, and the limit is recomputed from the new position for the next step.
    /// </summary>
    protected virtual void FixedUpdate() {
        if (!IsCameraActive || !IsUnderManualControl) {
            return;
        }
        ClampRotationAngle();
        UpdateManualCameraTransform();
        TryToLimitClippingAngle();
    }

    protected override void OnCameraEnabled() {
        base.OnCameraEnabled();
        // Enabling the camera returns it to non-manual mode, so the next drag re-seeds the angles
        // and parenting.
        IsUnderManualControl = false;
        GameplayInputActions.Instance.OnUIButtonDoubleClick += HandleUIButtonDoubleClickEvent;
    }

    protected override void OnCameraDisabled() {
        base.OnCameraDisabled();
        GameplayInputActions.Instance.OnUIButtonDoubleClick -= HandleUIButtonDoubleClickEvent;
        CurrentCameraTransform.SetParent(null);
    }

    /// <summary>
    /// Draws in red the same top-to-bottom arc behind the target that CircleRaycast walks, but
    /// centred on the target without RotateAroundPointOffset. The first hit from the offset arc is
    /// marked in green.
    /// </summary>
    protected virtual void OnDrawGizmos() {
        if (CurrentCameraTransform == null) {
            return;
        }
        Gizmos.color = Color.red;
        float length = Vector3.Distance(LookAtTarget.position, CurrentCameraTransform.position);
        float originOffsetPercentage = 0.5f;
        float drawRadiusPercentage = 0.5f;
        float z = Mathf.Sin(originOffsetPercentage * drawRadiusPercentage * Mathf.PI * 2);
        float x = Mathf.Cos(originOffsetPercentage * drawRadiusPercentage * Mathf.PI * 2);
        Vector3 point = LookAtTarget.TransformPoint(new Vector3(0, z, x) * length);
        Vector3 previousPoint;
        for (int i = 1; i <= CircleRayPointsCount; i++) {
            z = Mathf.Sin(((originOffsetPercentage + ((float)i / CircleRayPointsCount))) * drawRadiusPercentage * Mathf.PI * 2);
            x = Mathf.Cos(((originOffsetPercentage + ((float)i / CircleRayPointsCount))) * drawRadiusPercentage * Mathf.PI * 2);
            previousPoint = LookAtTarget.TransformPoint(new Vector3(0, z, x) * length);
            float ray = Vector3.Distance(point, previousPoint);
            Gizmos.DrawRay(point, (previousPoint - point).normalized * ray);
            point = previousPoint;
        }
        Gizmos.color = Color.green * 2;
        RaycastHit hit;
        if (CircleRaycast(LookAtTarget, RotateAroundPointOffset, out hit, length, originOffsetPercentage, drawRadiusPercentage, ClipCameraLayerMask)) {
            Gizmos.DrawSphere(hit.point, 0.3f);
        }
    }

    private void HandleDebugZoom() {
        // Wheel up lowers field of view; the result is clamped to DebugZoomRange, 30–120 degrees.
        float zoomValue = -Input.mouseScrollDelta.y;
        CurrentCamera.fieldOfView = Mathf.Clamp(CurrentCamera.fieldOfView + zoomValue, DebugZoomRange.x, DebugZoomRange.y);
    }

    private void AttachToInputEvents() {
        GameplayInputActions.Instance.OnDrag += HandleOnDragEvent;
        GameplayInputActions.Instance.OnBeginDrag += HandleOnBeginDragEvent;
        GameplayInputActions.Instance.OnEndDrag += HandleOnEndDragEvent;
    }

    private void DetachFromInputEvents() {
        GameplayInputActions.Instance.OnDrag -= HandleOnDragEvent;
        GameplayInputActions.Instance.OnBeginDrag -= HandleOnBeginDragEvent;
        GameplayInputActions.Instance.OnEndDrag -= HandleOnEndDragEvent;
    }

    /// <summary>
    /// Leaving manual mode stops FixedUpdate from positioning the camera, and unparenting detaches
    /// it from the aircraft.
    /// </summary>
    protected void HandleUIButtonDoubleClickEvent(PointerEventData pointerData) {
        IsUnderManualControl = false;
        CurrentCameraTransform.SetParent(null);
    }

    private void HandleOnDragEvent(PointerEventData pointerData) {
        ActualPointerData = pointerData;
        ManualCameraController();
    }

    private void HandleOnBeginDragEvent(PointerEventData pointerData) {
        // Seeding runs only on the first drag of a manual session, so later drags keep the
        // accumulated angles.
        if (!IsUnderManualControl) {
            CurrentManualLookAtPoint = LookAtPointOffset;
            IsUnderManualControl = true;
            CurrentClipZoom = BaseCameraPosition.z;
            CurrentCameraTransform.SetParent(LookAtTarget);
            ConvertCameraRotationToAngle();
        }
        ActualPointerData = pointerData;
    }

    private void HandleOnEndDragEvent(PointerEventData pointerData) {
        // Clears the stored delta so ActualPointerData reports no motion after the drag ends.
        ActualPointerData.delta = Vector2.zero;
    }

    private void ManualCameraController() {
        if (!IsUnderManualControl) {
            return;
        }

        // Vertical drag drives pitch and is negated, so dragging up lowers x; horizontal drag
        // drives yaw. Both are scaled by the player's input multipliers and
        // CameraRotateSensitivity. Pitch is clamped later in FixedUpdate, while yaw is never
        // bounded.
        Vector2 delta = MathematicalCalculator.ScreenPointToPercentage(ActualPointerData.delta);
        Vector2 speed = new Vector2(-delta.y * InputSettings.Instance.VerticalInputMultiplier, delta.x * InputSettings.Instance.HorizontalInputMultiplier) * CameraRotateSensitivity;
        Vector2 angle = CurrentCameraAngle;
        angle += speed * Time.unscaledDeltaTime;
        CurrentCameraAngle = angle;
    }

    private void ClampRotationAngle() {
        Vector3 result = CurrentCameraAngle;
        result.x = Mathf.Clamp(result.x, CurrentCameraXAxisRotationLimit.x, CurrentCameraXAxisRotationLimit.y);
        CurrentCameraAngle = result;
    }

    /// <summary>
    /// Rebuilds the pose from scratch each step. It places the camera BaseCameraPosition.z behind
    /// the target along the target's flattened forward, yaws it around the pivot about world up,
    /// and aims it at the look-at point. It then pitches it around the pivot about the camera's
    /// flattened right axis.
    /// </summary>
    private void UpdateManualCameraTransform() {
        Vector3 originDirection = LookAtTarget.forward;
        Vector3 rotateAroundPosition = LookAtTarget.TransformPoint(RotateAroundPointOffset);
        // The flattened forward is not renormalized, so a pitched aircraft shortens the distance:
        // a forward of (0, 0.6, 0.8) places the camera 0.8 × z behind.
        originDirection.y = 0;
        Vector3 cameraPosition = LookAtTarget.position - originDirection * BaseCameraPosition.z;
        CurrentCameraTransform.position = cameraPosition;
        Vector3 lookAtPoint = TargetRigidbody.transform.TransformPoint(CurrentManualLookAtPoint + RotateAroundPointOffset);
        CurrentCameraTransform.RotateAround(rotateAroundPosition, Vector3.up, CurrentCameraAngle.y);
        CurrentCameraTransform.rotation = Quaternion.LookRotation(lookAtPoint - CurrentCameraTransform.position);
        Vector3 rotateDirection = CurrentCameraTransform.right;
        rotateDirection.y = 0;
        // In FixedUpdate, deltaTime is the physics step; with 0.02 s and speed 10, about 80% of
        // the remaining offset is kept each step.
        CurrentManualLookAtPoint = Vector3.Lerp(CurrentManualLookAtPoint, Vector3.zero, Time.deltaTime * ManualCameraLockOnSpeed);
        CurrentCameraTransform.RotateAround(rotateAroundPosition, rotateDirection, CurrentCameraAngle.x);
    }

    /// <summary>
    /// Computes a starting pitch as the angle between the target's forward and the line from a
    /// nominal camera spot to the pivot. That spot sits behind the pivot and is raised by
    /// BaseCameraPosition.y, and yaw starts at 0. The result is unsigned; for example, height 3 and
    /// distance 10 on a level aircraft give about 16.7 degrees.
    /// </summary>
    private void ConvertCameraRotationToAngle() {
        Vector3 originDirection = LookAtTarget.forward;
        Vector3 rotateAroundPosition = LookAtTarget.TransformPoint(RotateAroundPointOffset);
        originDirection.y = 0;
        Vector3 cameraPosition = rotateAroundPosition - originDirection * BaseCameraPosition.z + Vector3.up * BaseCameraPosition.y;
        float xAngle = Vector3.Angle(LookAtTarget.forward, rotateAroundPosition - cameraPosition);
        Vector2 result = new Vector2(xAngle, 0);
        CurrentCameraAngle = result;
    }

    private void TryToLimitClippingAngle() {
        RaycastHit hit = new RaycastHit();
        Vector3 rotateAroundPosition = LookAtTarget.TransformPoint(RotateAroundPointOffset);
        float length = Vector3.Distance(rotateAroundPosition, CurrentCameraTransform.position);
        // The arc's radius is the camera's current distance from the pivot. It runs from above the
        // pivot, over the back, to below it.
        bool circleCast = CircleRaycast(LookAtTarget, RotateAroundPointOffset, out hit, length, 0.5f, 0.5f, ClipCameraLayerMask);
        float waterAngle = GetAllowedWaterAngle();
        // A default RaycastHit has a zero point, so a zero point is treated like no hit. With no
        // hit and water far enough below, the full configured limits apply.
        if ((!circleCast || hit.point == Vector3.zero) 
            && Mathf.Abs(waterAngle) >= Mathf.Abs(CameraRotationAnglesLimit.x)) {

            CurrentCameraXAxisRotationLimit = CameraRotationAnglesLimit;
            return;
        }
        // Converts the hit direction into an elevation angle; for example, a hit 30 degrees below
        // horizontal gives (120 - 90) × -1 = -30.
        float angle = (Vector3.Angle(Vector3.up, hit.point - rotateAroundPosition) - 90) * -1;
        // Whichever angle is closer to zero wins; for example, a hit at -60 with a water angle of
        // -20 uses -20.
        if (Mathf.Abs(angle) > Mathf.Abs(waterAngle) || hit.point == Vector3.zero) {
            angle = waterAngle;
        }
        Vector2 result = CameraRotationAnglesLimit;
        // Only the minimum changes: -30 + 8 = -22 stays inside (-100, 70), while anything past the
        // range is clamped back into it.
        result.x = angle + ClippingAngleOffset;
        result.x = Mathf.Clamp(result.x, CameraRotationAnglesLimit.x, CameraRotationAnglesLimit.y);
        CurrentCameraXAxisRotationLimit = result;
    }

    /// <summary>
    /// Scales the minimum pitch by height relative to the base camera distance. With a limit of
    /// -100, a height of 5 and a base magnitude of 10, it returns -50. The absolute value means a
    /// position below the water gives the same result as the same height above it. Without water
    /// properties it returns +100, which passes the full-limit check.
    /// </summary>
    private float GetAllowedWaterAngle() {
        if (WaterProperties.Instance == null) {
            return Mathf.Abs(CameraRotationAnglesLimit.x);
        }
        float distanceFromWater = (LookAtTarget.position.y - WaterProperties.Instance.WaterLevel);
        float percentage = distanceFromWater / BaseCameraPosition.magnitude;
        float angle = Mathf.Abs(CameraRotationAnglesLimit.x * percentage);
        return -Mathf.Clamp(angle, 0, Mathf.Abs(CameraRotationAnglesLimit.x));
    }

    /// <summary>
    /// Walks an arc in the target's local YZ plane, shifted by offset, as CircleRayPointsCount
    /// straight chords, and raycasts along each in turn, returning the first hit. The arc angles
    /// run from originOffset to originOffset + 1, multiplied by rayFillPercentage of a full turn.
    /// With 0.5 and 0.5 that is 90° to 270°, from top to bottom through the back, in ten 18°
    /// chords.
    /// </summary>
    private bool CircleRaycast(Transform target, Vector3 offset, out RaycastHit hit, float radius, float originOffset, float rayFillPercentage, LayerMask mask) {
        float z = Mathf.Sin(originOffset * rayFillPercentage * Mathf.PI * 2);
        float x = Mathf.Cos(originOffset * rayFillPercentage * Mathf.PI * 2);
        Vector3 point = target.TransformPoint(new Vector3(0, z, x) * radius + offset);
        Vector3 previousPoint;
        hit = new RaycastHit();
        for(int i = 1; i <= CircleRayPointsCount; i++) {
            z = Mathf.Sin(((originOffset + ((float)i / CircleRayPointsCount))) * rayFillPercentage * Mathf.PI * 2);
            x = Mathf.Cos(((originOffset + ((float)i / CircleRayPointsCount))) * rayFillPercentage * Mathf.PI * 2);
            previousPoint = target.TransformPoint(new Vector3(0, z, x) * radius + offset);
            float ray = Vector3.Distance(point, previousPoint);
            if (Physics.Raycast(point, (previousPoint - point).normalized, out hit, ray, mask)) {
                return true;
            }
            point = previousPoint;
        }
        return false;
    }
}
