/*
 * Base class for the airplane's subsystems. It reads the owning AirplaneController's transform and
 * cached rigidbody and exposes them as attitude, altitude, speed and climb values in several
 * units. It also has helpers that set or query the disabled and destroyed status over lists of
 * AircraftAttachment. Owner must be set, through SetOwner or by a subclass, before any reading
 * property is used, because each one dereferences it. Update keeps a previous-frame copy of climb
 * rate and airspeed, so subclasses can read how much each changed per frame.
 */
using System.Collections.Generic;
using UnityEngine;

public abstract class AirplaneSystem : PropertiesCache
{
    protected enum ControlMode
    {
        MANUAL,
        AUTOMATIC
    }

    /// <summary>
    /// Folds the Euler z angle from 0..360 into -180..180, so a reading of 350 becomes -10 while 10
    /// stays 10.
    /// </summary>
    public float CurrentRollValue
    {
        get
        {
            var rollValue = Owner.transform.rotation.eulerAngles.z;
            if (rollValue > 180f)
            {
                rollValue -= 360f;
            }

            return rollValue;
        }
    }

    /// <summary>
    /// Same folding as the roll value, applied to the Euler x angle: 300 becomes -60.
    /// </summary>
    public float CurrentPitchValue
    {
        get
        {
            var pitchValue = Owner.transform.rotation.eulerAngles.x;
            if (pitchValue > 180f)
            {
                pitchValue -= 360f;
            }

            return pitchValue;
        }
    }

    public float CurrentHeadingInDegrees
    {
        get
        {
            var headingDegreeValue = Owner.transform.rotation.eulerAngles.y;

            return headingDegreeValue;
        }
    }

    /// <summary>
    /// World y position, so this is height above the world origin, not above the ground under the
    /// plane.
    /// </summary>
    public float AltitudeInMeters
    {
        get
        {
            float altitudeInMeters = Owner.transform.position.y;

            return altitudeInMeters;
        }
    }

    public float AltitudeInFeets
    {
        get
        {
            var altitudeInFeet = Conversions.ConvertMetersToFeets(AltitudeInMeters);

            return altitudeInFeet;
        }
    }

    public float AltitudeInFeetsThousands
    {
        get
        {
            var altitudeInFeetInThousands = AltitudeInFeets / 1000;

            return altitudeInFeetInThousands;
        }
    }

    public float AltitudeInFeetsHundreds
    {
        get
        {
            var altitudeInFeetInHundreds = AltitudeInFeets / 100;

            return altitudeInFeetInHundreds;
        }
    }

    public float GroundSpeedInKnots
    {
        get
        {
            return GroundSpeedInMps * Conversions.MetersPerSecondToKnots;
        }
    }

    /// <summary>
    /// Horizontal speed only: vertical velocity is dropped, so a plane climbing straight up at 10
    /// m/s reads 0.
    /// </summary>
    public float GroundSpeedInMps
    {
        get
        {
            var xzSpeed = new Vector2(Owner.CachedRigidbody.velocity.x, Owner.CachedRigidbody.velocity.z).magnitude;
            return xzSpeed;
        }
    }

    public float SpeedInKnots
    {
        get
        {
            return SpeedInMps * Conversions.MetersPerSecondToKnots;
        }
    }

    public float SpeedInKmph
    {
        get
        {
            return SpeedInMps * 3.6f;
        }
    }

    public float SpeedInMps
    {
        get
        {
            return Owner.CachedRigidbody.velocity.magnitude;
        }
    }

    /// <summary>
    /// At rest the normalized velocity is the zero vector, the dot product is 0 and the result is
    /// true.
    /// </summary>
    public bool IsMovingForward
    {
        get
        {
            return Vector3.Dot(Owner.CachedRigidbody.velocity.normalized, Owner.transform.forward) >= 0;
        }
    }

    /// <summary>
    /// Vertical velocity per second, converted to feet and multiplied by 60, gives a per-minute
    /// climb rate.
    /// </summary>
    public float RateOfClimb
    {
        get
        {
            var ft = Owner.CachedRigidbody.velocity.y * Conversions.MetersToFeets;
            return ft * 60;
        }
    }

    /// <summary>
    /// Written each Update as this frame's rate minus last frame's. On the first frame it equals
    /// the whole rate, since the stored previous value starts at 0.
    /// </summary>
    public float RateOfClimbChangingDirection
    {
        get;
        set;
    }

    public float SpeedInKnotChangingDirection
    {
        get;
        set;
    }

    public float RelativeHeightInFeets
    {
        get
        {
            return GetRelativeHeightInFeets();
        }
    }

    private float LastRateOfClimb
    {
        get;
        set;
    }

    private float LastSpeedInKnot
    {
        get;
        set;
    }

    protected AirplaneController Owner
    {
        get;
        set;
    }

    public virtual void SetOwner(AirplaneController owner)
    {
        Owner = owner;
    }

    public void SetDisabledStatusInCollection(List<AircraftAttachment> collection)
    {
        foreach (var element in collection)
        {
            element.SetDisabledStatus();
        }
    }

    public void SetDestroyedStatusInCollection(List<AircraftAttachment> collection)
    {
        foreach (var element in collection)
        {
            element.SetDestroyedStatus();
        }
    }

    /// <summary>
    /// An empty list returns true, because no element can clear the flag.
    /// </summary>
    public bool IsAllCollectionDisabled(List<AircraftAttachment> collection)
    {
        var isAllElementDisabled = true;
        foreach (var element in collection)
        {
            if (!element.IsDisabled)
            {
                isAllElementDisabled = false;
                break;
            }
        }

        return isAllElementDisabled;
    }

    public bool IsAllCollectionDestroyed(List<AircraftAttachment> collection)
    {
        var isAllElementDestroyed = true;
        foreach (var element in collection)
        {
            if (!element.IsDestroyed)
            {
                isAllElementDestroyed = false;
                break;
            }
        }

        return isAllElementDestroyed;
    }

    public bool IsAnyInCollectionDisabled(List<AircraftAttachment> collection)
    {
        foreach (var element in collection)
        {
            if (element.IsDisabled)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// An element counts as enabled whenever it is not disabled, whatever its destroyed flag; an
    /// empty list returns false.
    /// </summary>
    public bool IsAnyInCollectionEnabled(List<AircraftAttachment> collection)
    {
        foreach (var element in collection)
        {
            if (!element.IsDisabled)
            {
                return true;
            }
        }

        return false;
    }

    protected override void Start()
    {
        base.Start();
        // Snaps the system object onto its parent's origin, whatever offset it had in the scene.
        transform.localPosition = Vector3.zero;
    }

    protected override void Update()
    {
        base.Update();
        // Each delta is computed before its stored value is overwritten; swapping the two lines
        // would always give 0.
        RateOfClimbChangingDirection = RateOfClimb - LastRateOfClimb;
        LastRateOfClimb = RateOfClimb;
        SpeedInKnotChangingDirection = SpeedInKnots - LastSpeedInKnot;
        LastSpeedInKnot = SpeedInKnots;
    }

    protected override void Awake()
    {
        base.Awake();
    }

    private float GetRelativeHeightInFeets()
    {
        var heightInMeters = GetRelativeHeightInMeters();
        return heightInMeters * Conversions.MetersToFeets;
    }

    /// <summary>
    /// Casts a ray straight down from this object for twice the altitude in feet; at 500 ft the ray
    /// reaches 1000 units. It uses the mask from the global settings and falls back to world
    /// altitude in meters when nothing is hit.
    /// </summary>
    private float GetRelativeHeightInMeters()
    {
        RaycastHit hit;
        var raycastMaxDistance = AltitudeInFeets * 2f;
        if (Physics.Raycast(transform.position, -Vector3.up, out hit, raycastMaxDistance, AirplaneGlobalSettings.Instance.MaskToCheckRelativeHeight))
        {
            return hit.distance;
        }

        return AltitudeInMeters;
    }
}
