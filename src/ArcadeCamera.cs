using UnityEngine;

/// <summary>
/// A class which controls the arcade camera
/// </summary>

public class ArcadeCamera : ManualCamera
{
    // Public members

    [Header("Settings")]

    // Offset angle to tilt the look at point of the camera, or the camera itself which makes
    // looking down on the ground quite painful as we're always applying gravity drag to the
    // plane
    [SerializeField]
    private float cameraLookOffsetAngle = 0;


    [Header("Debug")]
    [SerializeField]
    private bool drawDebugIcons = false;


    [Header("Smoothing")]

    // Speed at which the camera rotation follows the target
    [SerializeField]
    private float cameraSmoothingSpeed = 1000f;

    // Scale of the smoothing speed depending on the pitch of the aircraft
    [SerializeField]
    private AnimationCurve speedDependingOnPitchCurve = AnimationCurve.Linear(0, 1, 1, 1);


    // Properties

    // Offset angle to tilt the look at point of the camera, or the camera itself which makes
    // looking down on the ground quite painful as we're always applying gravity drag to the
    // plane
    private float CameraLookOffsetAngle
    {
        get
        {
            return cameraLookOffsetAngle;
        }
    }

    // Speed at which the camera rotation follows the target
    private float CameraSmoothingSpeed
    {
        get
        {
            return cameraSmoothingSpeed;
        }
    }

    // Scale of the smoothing speed depending on the pitch of the aircraft
    private AnimationCurve SpeedDependingOnPitchCurve
    {
        get
        {
            return speedDependingOnPitchCurve;
        }
    }


    // True if we should draw debug icons
    private bool DrawDebugIcons
    {
        get
        {
            return drawDebugIcons;
        }
    }

    
    // The rotation of the target on the last frame
    private Quaternion LastLookAtTargetRotation
    {
        get;
        set;
    }

    // The current camera rotation value to set up
    private Quaternion CurrentCameraRotation
    {
        get;
        set;
    }

    // The aircraft being currently controlled
    private FlyingSystem CurrentAirplane
    {
        get
        {
            var playerAirplane = AirplanesMaster.Instance.PlayerAirplane;

            return (playerAirplane != null) ? playerAirplane.CurrentFlyingSystem : null;
        }
    }


    // Protected/Private methods

    // Use this for initialization
    protected override void Start()
	{
        base.Start();
	}
	
	// Update is called once per frame
	protected override void Update()
	{
        base.Update();
	}

	// Awake is called when the script instance is being loaded
	protected override void Awake()
	{
        base.Awake();
	}

    // Called when the camera gets enabled
    protected override void OnCameraEnabled()
    {
        base.OnCameraEnabled();

        // Set initial rotation of the target
        LastLookAtTargetRotation = (LookAtTarget != null) ?
            LookAtTarget.rotation : Quaternion.identity;
    }

    // Called when we should draw gizmos
    protected override void OnDrawGizmos()
    {
        // If we shoudln't draw gizmos
        if (!DrawDebugIcons)
        {
            return;
        }

        // Set color of the gizmo
        Gizmos.color = Color.green * 3;

        Gizmos.DrawSphere(LookAtTarget.TransformPoint(LookAtPointOffset), 0.25f);
    }

    // FixedUpdate is called at a fixed framerate
    protected override void FixedUpdate()
    {
        base.FixedUpdate();

        // If this camera isn't active, or the camera is under manual control
        if (!IsCameraActive || IsUnderManualControl)
        {
            return;
        }

        CameraController();
    }

    /// <summary>
    /// Method which handles smooth following the target
    /// </summary>

    private void CameraController()
    {
        // If the camera shouldn't be controlled, or if the aircraft is missing
        if( !IsCameraActive || CurrentAirplane == null )
        {
            return;
        }

        // Calculate target camera position
        Vector3 modifiedOffset = new Vector3(
            0, BaseCameraPosition.y, -BaseCameraPosition.z);

        Vector3 targetCameraPositon = LookAtTarget.TransformPoint(modifiedOffset);

        // Calculate aircraft position
        Vector3 targetLookAtPosition = LookAtTarget.TransformPoint(LookAtPointOffset);

        // Calculate look at direction
        Vector3 targetLookAtDirection = targetLookAtPosition - CurrentCameraTransform.position;

        // Calculate target rotation
        Quaternion targetCameraRotation = Quaternion.LookRotation(
            targetLookAtDirection, LookAtTarget.up);

        // Smoothly lerp towards the target camera rotation
        float finalSmoothValue = SpeedDependingOnPitchCurve.Evaluate(CurrentAirplane.CurrentPitchValue) *
			CameraSmoothingSpeed;

		// Camera platform rotation interpolation
		CurrentCameraRotation = Quaternion.Slerp(
            CurrentCameraRotation, targetCameraRotation,
            finalSmoothValue * Time.fixedDeltaTime);

        // Set positiion and rotation for camera rigging
        CurrentCameraTransform.position = targetCameraPositon;
        CurrentCameraTransform.rotation = CurrentCameraRotation;
    }
}
