using UnityEngine;

/// <summary>
/// Base class for an aircraft camera
/// </summary>

public class AircraftCamera : PropertiesCache
{
    // Public members
    
    // All types of possible camera modes. 
    public enum CameraTypes
    {
        COCKPIT_INSIDE,
        COCKPIT_FRONT,
        TAIL,

        WING_LOOK_AWAY,
        WING_LOOK_AT_COCKPIT,

        ORBIT,
        ORBIT_LOOK_AT_COCKPIT,

        FAR,
        FAR_LOOK_AT_COCKPIT
    }

    // True if the camera is active

    public bool IsCameraActive
    {
        get;
        set;
    }


    // True if this camera should be active when the game starts
    [SerializeField]
    private bool startsActive = false;

    // True if the camera is active when it's instantiated
    public bool StartsActive
    {
        get
        {
            return startsActive;
        }
    }

    // True if an event is getting sent this frame
    public bool SendOnCameraChangedEvent
    {
        get;
        set;
    }

    // Reference to the current camera in use
    public Camera CurrentCamera
    {
        get
        {
            return Camera.main;
        }
    }


    // Type of this camera
    [SerializeField]
    private CameraTypes cameraType;
    
    // The type of camera this class is
    public CameraTypes CameraType
    {
        get
        {
            return cameraType;
        }
    }


    // Protected members

    // Reference to the current camera transform
    protected Transform CurrentCameraTransform
    {
        get
        {
            return (CurrentCamera != null) ? CurrentCamera.transform : null;
        }
    }

    // Target transform to look at
    protected Transform LookAtTarget
    {
        get
        {
            return transform.root;
        }
    }

    // Reference to the aircraft rigidbody
    protected Rigidbody TargetRigidbody
    {
        get;
        set;
    }

	// Reference to the owning airplane's controller
	protected AirplaneController TargetController
	{
		get;
		set;
	}


    // Public methods

    /// <summary>
    /// Sets the camera active or inactive
    /// </summary>
    
    public void SetCameraActive(bool active)
    {
        // If this camera is already the active one
        if (IsCameraActive == active)
        {
            return;             // Code execution stops here
        }

        // If the camera is becoming active now
        if (active)
        {
            // Send event at the next latr frame
            SendOnCameraChangedEvent = true;

            // Get the current camera settings from the main camera
            FetchCurrentCameraSettings();

            // Call the on camera enabled event
            OnCameraEnabled();
        }
        // If the camera is becoming inactive now
        else
        {
            // Call the on camera disabled event
            OnCameraDisabled();
        }

        IsCameraActive = active;
    }


    // Private/protected methods

    // Use this for initialization
    protected override void Start()
	{
        base.Start();
	}
	
	// Update is called once per frame
	protected override void Update()
	{
        base.Update();

        // If we can get the class
        if (IsCameraActive && GoogleAnalyticsManager.Instance != null)
        {
            // Set current camera mode
            GoogleAnalyticsManager.Instance.UpdateUsedCameraModeTimer(CameraType);
        }
	}

	// Awake is called when the script instance is being loaded
	protected override void Awake()
    {
        base.Awake();

        // Cache reference to target rigidbody
        TargetRigidbody = this.LookAtTarget.GetComponent<Rigidbody>();

		// Cache reference to target controller
		TargetController = this.LookAtTarget.GetComponent<AirplaneController>();

        // Disable camera by default
        CachedCamera.enabled = false;
	}

    // Visual purposes only
    protected virtual void LateUpdate()
    {
        // If we shoul dsend the event this frame
        if (SendOnCameraChangedEvent)
        {
            // Notify event and send it
            if (GameplayActions.Instance != null)
            {
                GameplayActions.Instance.NotifyOnCameraChanged(CameraType);
            }

            // Event is sent
            SendOnCameraChangedEvent = false;
        }
    }

    // Called when the object gets enabled
    protected virtual void OnEnable()
    {

    }

    // Called when the object gets disabled
    protected virtual void OnDisable()
    {
       
    }

    // Called when the object gets destroyed
    protected virtual void OnDestroy()
    {
        
    }

    // Called on camera enabled
    protected virtual void OnCameraEnabled()
    {
        // Get current settings
        FetchCurrentCameraSettings();

        // Tie up any overall google analytics having to do with camera changes
        if (GoogleAnalyticsManager.Instance != null)
        {
            GoogleAnalyticsManager.Instance.DispatchUsedCameraModeTimer();
        }
    }

    // Called when the camera gets disabled
    protected virtual void OnCameraDisabled()
    {

    }


    // Grabs settings set in the editor for this camera and copies them to the main camera
    protected void FetchCurrentCameraSettings()
    {
        // If we don't have a main camera, return
        if (CurrentCamera == null)
        {
            return;
        }

        // Copy field of view
        CurrentCamera.fieldOfView = CachedCamera.fieldOfView;

        // Copy near clip plane
        CurrentCamera.nearClipPlane = CachedCamera.nearClipPlane;
    }

    // Copy and applies the field of view recieved in the source to the target
    protected void CopyTargetCameraSettings(Camera source, Camera target)
    {
        // Copy field of view
        target.fieldOfView = source.fieldOfView;

        // Copy near clip plane
        target.nearClipPlane = source.nearClipPlane;
    }

    /// <summary>
    /// Centers the camera on the target with rot and position
    /// </summary>

    protected void CenterOnCurrentCamera()
    {
        // Copy target position
        CurrentCameraTransform.position = transform.position;

        // Copy target rotation
        CurrentCameraTransform.rotation = transform.rotation;
    }
}
