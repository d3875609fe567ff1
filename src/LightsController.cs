using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// Class which controls the lights of an airplane
/// </summary>

public class LightsController : AircraftAttachment
{
    // Public members

    // Game object to enable only on gear up
    [SerializeField]
    private List<GameObject> objectEnableOnlyOnGearUp = new List<GameObject>();

    // Game object to enable only on gear down
    [SerializeField]
    private List<GameObject> objectEnableOnlyOnGearDown = new List<GameObject>();

    // Game object to dissable on start of gearup animation
    [SerializeField]
    private List<GameObject> objectDisableOnStartGearUp = new List<GameObject>();

    // Game object to enable on end of gear down animation
    [SerializeField]
    private List<GameObject> objectEnableOnEndGearDown = new List<GameObject>();

    // Game object to enable only if the aircraft is in ground
    [Space(10)]
    [SerializeField]
    private List<GameObject> objectEnableOnlyOnGroundTouching = new List<GameObject>();

    // Game object to disable only if the aircraft is in ground
    [SerializeField]
    private List<GameObject> objectDisableOnlyOnGroundTouching = new List<GameObject>();

    // Target distance to enable an object, to visualize on the game 
    [Space(10)]
    [SerializeField]
    private float targetRelativeAltitude = 10000;

    // Game object to enable only if the aircraft is above the target relative altitude
    [SerializeField]
    private List<GameObject> objectEnableOnlyAboveTargetRelativeAltitude = new List<GameObject>();

    // Game object to enable only if the aircraft is under the target relative altitude
    [SerializeField]
    private List<GameObject> objectEnableOnlyUnderTargetRelativeAltitude = new List<GameObject>();


    // Properties

    // Game object to enable only on gear up
    private List<GameObject> ObjectEnableOnlyOnGearUp
    {
        get
        {
            return objectEnableOnlyOnGearUp;
        }
    }

    // Game object to enable only on gear down
    private List<GameObject> ObjectEnableOnlyOnGearDown
    {
        get
        {
            return objectEnableOnlyOnGearDown;
        }
    }

    // Game object to disable on start of gear up
    private List<GameObject> ObjectDisableOnStartGearUp
    {
        get
        {
            return objectDisableOnStartGearUp;
        }
    }

    // Game object to enable on end of gear down
    private List<GameObject> ObjectEnableOnEndGearDown
    {
        get
        {
            return objectEnableOnEndGearDown;
        }
    }

    // Game object to enable only if the aircraft is in ground
    private List<GameObject> ObjectEnableOnlyOnGroundTouching
    {
        get
        {
            return objectEnableOnlyOnGroundTouching;
        }
    }

    // Game object to dissable only if the aircraft is in ground
    private List<GameObject> ObjectDisableOnlyOnGroundTouching
    {
        get
        {
            return objectDisableOnlyOnGroundTouching;
        }
    }

    // Target distance to enable an object, to visualize on the game 
    private float TargetRelativeAltitude
    {
        get
        {
            return targetRelativeAltitude;
        }
    }

    // Game object to enable only if the aircraft is above the target relative altitude
    private List<GameObject> ObjectEnableOnlyAboveTargetRelativeAltitude
    {
        get
        {
            return objectEnableOnlyAboveTargetRelativeAltitude;
        }
    }

    // Game object to enable only if the aircraft is under the target relative altitude
    private List<GameObject> ObjectEnableOnlyUnderTargetRelativeAltitude
    {
        get
        {
            return objectEnableOnlyUnderTargetRelativeAltitude;
        }
    }

    // True if the player has the gear down
    private bool IsGearDown
    {
        get
        {
            return (Parent.CurrentLandingGearSystem != null) ?
                Parent.CurrentLandingGearSystem.IsGearDown : true;
        }
    }

    // True if the player has the airplane on the gound with wheels touching
    private bool IsPlaneOnGround
    {
        get
        {
            return (Parent.CurrentLandingGearSystem != null) ?
                Parent.CurrentLandingGearSystem.IsLandingGearGrounded() : true;
        }
    }

    // Relative altitude of the player away from the ground
    private float CurrentPlayerRelativeAltitude
    {
        get
        {
            return (Parent.CurrentFlyingSystem != null) ?
                Parent.CurrentFlyingSystem.RelativeHeightInFeets : 0f;
        }
    }


    // Protected/private methods

    // Use this for initialization
    protected override void Start()
	{
        base.Start();
    }
	
	// Update is called once per frame
	protected override void Update()
	{
        base.Update();

        SetNewActivity();
	}

	// Awake is called when the script instance is being loaded
	protected override void Awake()
	{
        base.Awake();

        AttachToEvents();
	}

    // Called before the class gets destroyed
    protected virtual void OnDestroy()
    {
        DetachFromEvents();
    }

	// Sets the objects on or off depending on state
	private void SetNewActivity()
	{
        // Gear up/down
		bool gearUp = IsGearDown;

        // Disable objects not supposed to appear when the gear is down
        foreach (GameObject currentObject in ObjectEnableOnlyOnGearDown)
        {
            currentObject.SetActive(gearUp);
        }

        // Disable objects not supposed to appear when the gearup
        foreach (GameObject currentObject in ObjectEnableOnlyOnGearUp)
        {
            currentObject.SetActive(!gearUp);
        }

        // Enable/disable things depending of the aircraft being in touching the ground
        bool planeIsOnGround = IsPlaneOnGround;

        foreach (GameObject currentObject in ObjectEnableOnlyOnGroundTouching)
        {
            currentObject.SetActive(planeIsOnGround);
        }

        foreach (GameObject currentObject in ObjectDisableOnlyOnGroundTouching)
        {
            currentObject.SetActive(!planeIsOnGround);
        }

        // Enable/disable things depending of the aircraft being above a certain height
        bool aboveTargetHeight = CurrentPlayerRelativeAltitude > TargetRelativeAltitude;

        foreach (GameObject currentObject in ObjectEnableOnlyAboveTargetRelativeAltitude)
        {
            currentObject.SetActive(aboveTargetHeight);
        }

        foreach (GameObject currentObject in ObjectEnableOnlyUnderTargetRelativeAltitude)
        {
            currentObject.SetActive(!aboveTargetHeight);
        }
    }

    // Attaches the class to events
    private void AttachToEvents()
    {
        GameplayActions.Instance.OnPlayerGearUp += DisableObjectOnStartGearUp;

        GameplayActions.Instance.OnPlayerGearDownEnd += EnableObjectOnEndGearDown;
    }

    // Detaches the class of events
    private void DetachFromEvents()
    {
        GameplayActions.Instance.OnPlayerGearUp -= DisableObjectOnStartGearUp;

        GameplayActions.Instance.OnPlayerGearDownEnd -= EnableObjectOnEndGearDown;
    }

    // Method called on gear up start
    private void DisableObjectOnStartGearUp()
    {
        foreach (GameObject currentObject in ObjectDisableOnStartGearUp)
        {
            currentObject.SetActive(false);
        }
    }

    // Method called on gear down end
    private void EnableObjectOnEndGearDown()
    {
        foreach (GameObject currentObject in ObjectEnableOnEndGearDown)
        {
            currentObject.SetActive(true);
        }
    }
}
