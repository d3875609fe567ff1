/*
 * Changes the main camera's field of view in response to the player aircraft speeding up or
 * slowing down along its own forward axis. Awake subscribes to camera-change events, and the
 * effect stays idle until one arrives with a camera type that is not in the disable list. Each
 * Update then finds the player rigidbody and measures the frame-to-frame change in local velocity,
 * scaled by the intensity. It keeps a rolling window of the forward component and eases the
 * camera's field of view toward CachedCamera's field of view plus the clamped window average.
 */
using System.Collections.Generic;
using UnityEngine;

public class ForceFeedbackCameraEffect : PropertiesCache
{
    [SerializeField]
    [Header("Set-up")]
    [Tooltip("Mnoznik sily przeciazenia")]
    private float effectIntensity = 40f;

    [SerializeField]
    [Tooltip("Predkosc wygladzania, im mniejsza tym mniej drastyczna jest zmiana w czasie")]
    private float fovAdjustSpeed = 10f;

    [SerializeField]
    [Tooltip("Limity zmiany kata widzenia kamery")]
    private Vector2 fovChangeRange = new Vector2(-10f, 10f);

    [SerializeField]
    private int maxLastForceReadingsCount = 20;

    /// <summary>
    /// Not serialized, so the inspector cannot change it. Forward readings at or above this value
    /// are dropped: with intensity 40, a forward gain of 0.25 per frame gives 10, which is
    /// discarded.
    /// </summary>
    private float speedDifferencePeak = 10f;

    [SerializeField]
    [Header("Mask")]
    private List<AircraftCamera.CameraTypes> effectDisableCameras = new List<AircraftCamera.CameraTypes>();

    /// <summary>
    /// Rolling window of forward readings, with the oldest reading at index 0.
    /// </summary>
    private List<float> lastGForcesReadings = new List<float>();

    private bool wasDebugDisplayed = true;

    private Rigidbody TargetRigidbody { get; set; }

    private AircraftCamera PlaneCamera { get; set; }

    private Camera TargetCamera => Camera.main;

    private float EffectIntensity => effectIntensity;

    private float FOVAdjustSpeed => fovAdjustSpeed;

    private float SpeedDifferencePeak => speedDifferencePeak;

    private Vector2 FovChangeRange => fovChangeRange;

    private int MaxLastForceReadingsCount => maxLastForceReadingsCount;

    private List<float> LastGForcesReadings
    {
        get
        {
            return lastGForcesReadings;
        }
        set
        {
            lastGForcesReadings = value;
        }
    }

    private Vector3 GForce { get; set; }

    private Vector3 TargetSpeed { get; set; }

    private Vector3 LastTargetSpeed { get; set; }

    private bool IsActive { get; set; }

    /// <summary>
    /// Reading the value returns it and resets the stored flag to true, so a false set by OnDisable
    /// is seen by one read only.
    /// </summary>
    private bool WasDebugDisplayed
    {
        get
        {
            bool result = wasDebugDisplayed;
            wasDebugDisplayed = true;
            return result;
        }
        set
        {
            wasDebugDisplayed = value;
        }
    }

    /// <summary>
    /// AirplanesMaster.Instance is dereferenced without a check here, so callers test it first, as
    /// CanUpdate does.
    /// </summary>
    private Rigidbody PlayerAirplaneRigidbody
    {
        get
        {
            if (AirplanesMaster.Instance.PlayerAirplane != null)
            {
                return AirplanesMaster.Instance.PlayerAirplane.CachedRigidbody;
            }
            return null;
        }
    }

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();
        // TargetCamera is looked up through Camera.main on every access.
        if (CanUpdate() && TargetCamera != null)
        {
            CalculateGForce(TargetRigidbody);
            ControlCameraFOV(TargetCamera);
        }
    }

    protected override void Awake()
    {
        base.Awake();
        PlaneCamera = GetComponent<AircraftCamera>();
        GameplayActions.Instance.OnCameraChanged += OnCameraChangedHandler;
    }

    protected virtual void OnDestroy()
    {
        GameplayActions.Instance.OnCameraChanged -= OnCameraChangedHandler;
    }

    protected virtual void OnDisable()
    {
        WasDebugDisplayed = false;
    }

    /// <summary>
    /// On the frame the rigidbody is first found this returns false, so the first measurement
    /// happens one frame later. While no player airplane exists it keeps retrying every frame.
    /// </summary>
    private bool CanUpdate()
    {
        if (!IsActive)
        {
            return false;
        }
        if (TargetRigidbody == null && AirplanesMaster.Instance != null)
        {
            TargetRigidbody = PlayerAirplaneRigidbody;
            return false;
        }
        return true;
    }

    private void OnCameraChangedHandler(AircraftCamera.CameraTypes camera)
    {
        if (TargetCamera == null)
        {
            return;
        }
        // A later camera change can switch the effect off again. The field of view then stays
        // wherever it was last eased.
        IsActive = true;
        if (effectDisableCameras.Contains(camera))
        {
            IsActive = false;
        }
    }

    private void CalculateGForce(Rigidbody targetRigidbody)
    {
        // Velocity is converted into the aircraft's local space, so z is the speed along its own
        // forward axis.
        TargetSpeed = targetRigidbody.transform.InverseTransformDirection(targetRigidbody.velocity);
        // This is the difference between two consecutive frames, not divided by the frame time. On
        // the first frame LastTargetSpeed is zero, so a forward speed of 100 gives 4000, which the
        // peak check drops.
        GForce = (TargetSpeed - LastTargetSpeed) * EffectIntensity;
        LastTargetSpeed = TargetSpeed;
        // Zero readings are skipped, so steady flight does not pull the average toward zero.
        // Negative readings (slowing down) of any size are kept.
        if (GForce.z < SpeedDifferencePeak && GForce.z != 0f)
        {
            PushNewForceReadingValue(GForce.z);
        }
    }

    private void PushNewForceReadingValue(float value)
    {
        LastGForcesReadings.Add(value);
        // Removal happens after the add once Count reaches the maximum, so the window holds at
        // most 19 readings with the default of 20.
        if (LastGForcesReadings.Count >= MaxLastForceReadingsCount)
        {
            LastGForcesReadings.RemoveAt(0);
        }
    }

    private float GetAvarageFromArray(List<float> targetArray)
    {
        float sum = 0f;
        for (int i = 0; i < targetArray.Count; i++)
        {
            sum += targetArray[i];
        }
        // An empty window averages to 0 instead of dividing by zero.
        return sum / (targetArray.Count != 0 ? targetArray.Count : 1);
    }

    private void ControlCameraFOV(Camera camera)
    {
        float avarageFromArray = GetAvarageFromArray(lastGForcesReadings);
        // The average is clamped to the range before it is added. With the default range, an
        // average of -25 becomes -10, so the target is the base field of view minus 10.
        float targetFieldOfView = CachedCamera.fieldOfView + Mathf.Clamp(avarageFromArray, FovChangeRange.x, FovChangeRange.y);
        // Keeps the target inside 1 to 179 degrees.
        targetFieldOfView = Mathf.Clamp(targetFieldOfView, 1f, 179f);
        // At 60 fps with a speed of 10, each frame closes about a sixth of the remaining gap. Lerp
        // clamps its factor to 1, so on very slow frames the view jumps straight to the target.
        camera.fieldOfView = Mathf.Lerp(camera.fieldOfView, targetFieldOfView, Time.deltaTime * FOVAdjustSpeed);
    }
}
