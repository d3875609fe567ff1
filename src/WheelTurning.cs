using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// Class which causes a wheel to spin/turn
/// </summary>

[RequireComponent(typeof(WheelCollider))]

public class WheelTurning : AircraftAttachment
{
    // Public members

    // Gameobject with the model to rotate
    [SerializeField]
    private List<GameObject> wheelObjectToRotate = null;

    // How slow the wheels should stop spinning on resistance
    [SerializeField]
    private float speedResistance = 10;

    // The rotation axis to use on the model
    [SerializeField]
    private Vector3 modelRotationAxis = Vector3.back;


    // Properties

    // Cached reference to the wheelcollider on this gameobject
    private WheelCollider CachedWheelCollider
    {
        get;
        set;
    }

    // Reference to the wheel object to rotate
    private List<GameObject> WheelObjectToRotate
    {
        get
        {
            return wheelObjectToRotate;
        }
    }

    // Full wheel angle, in radians
    private float FullWheelRadianAngle
    {
        get
        {
            return 2.0f * Mathf.PI;
        }
    }

    // How slow the wheels should stop spinning on resistance
    private float SpeedResistance
    {
        get
        {
            return speedResistance;
        }
    }

    // The rotation axis to use on the model
    private Vector3 ModelRotationAxis
    {
        get
        {
            return modelRotationAxis;
        }
    }

    // Current rotation speed of the wheel model
    private float CurrentRotationSpeed
    {
        get;
        set;
    }


    // Public/protected methods

    // Use this for initialization
    protected override void Start()
	{
        // Call the start from the AircraftAttachment to make sure we're subscribed to the
        // aircraft
        base.Start();
    }
	
	// Update is called once per frame
	protected override void Update()
	{
        base.Update();

        // Visual purpose only
        RotateWheelObject();
	}

	// Awake is called when the script instance is being loaded
	protected override void Awake()
	{
        base.Awake();

        CachedWheelCollider = GetComponent<WheelCollider>();
	}


    // Private methods

    private void RotateWheelObject()
    {
        // If the wheel collider is grounded
        if( CachedWheelCollider.isGrounded )
        {
            // No need to affect speed
            CurrentRotationSpeed = GetRotationSpeedPerSecond();
        }
        else
        {
            // Smoothly transition to decrease rotation
            CurrentRotationSpeed = Mathf.MoveTowards(CurrentRotationSpeed, 0,
                SpeedResistance * Time.deltaTime);
        }

        // The rotation speed applied to the models this frame
        float appliedRotationSpeed = CurrentRotationSpeed;

        // If the aircraft is not moving forwards
        if( !Parent.CurrentFlyingSystem.IsMovingForward )
        {
            // Inver the rotation speed
            appliedRotationSpeed = -CurrentRotationSpeed;
        }

        // Rotate every model
        foreach (GameObject currentWheel in WheelObjectToRotate)
        {
            currentWheel.transform.Rotate(
                ModelRotationAxis * appliedRotationSpeed * Mathf.Rad2Deg * Time.deltaTime);
        }
    }

    // Returns the rotation speed which the model should have to match the up to date value
    private float GetRotationSpeedPerSecond()
    {
        // Calculate the speed which the wheel should spin
        float wheelMpsSpeed = Parent.CurrentFlyingSystem.SpeedInMps / CachedWheelCollider.radius;

        // The speed in radians per seconds
        float wheelScaledSpeed = wheelMpsSpeed;

        return wheelScaledSpeed;
    }
}
