// Stand-in for the third-party flight kit (AircraftAttachment): not the kit.
using UnityEngine;

/// <summary>
/// Base of every part that sits on an airplane (engines, wings, control surfaces, gears, brakes ...).
/// It finds the AirplaneController it belongs to and keeps the part's disabled/destroyed status.
/// </summary>
public abstract class AircraftAttachment : PropertiesCache
{
    // --------------------------------- FIELDS

    private AirplaneController parent;

    // --------------------------------- PROPERTIES

    // The airplane this part belongs to (the AirplaneController on this object or one of its parents)
    public AirplaneController Parent
    {
        get
        {
            if (parent == null)
            {
                parent = GetComponentInParent<AirplaneController>();
            }

            return parent;
        }
    }

    // A disabled part is still on the airplane but does not respond to its inputs (a failure)
    public bool IsDisabled { get; protected set; }

    // A destroyed part does nothing any more (crash)
    public bool IsDestroyed { get; protected set; }

    // The airplane's rigidbody that this part acts on
    protected Rigidbody AirplaneRigidbody
    {
        get { return Parent != null ? Parent.CachedRigidbody : null; }
    }

    // --------------------------------- API

    public virtual void SetDisabledStatus()
    {
        IsDisabled = true;
    }

    public virtual void SetDestroyedStatus()
    {
        IsDestroyed = true;
    }

    // --------------------------------- UNITY

    protected override void Awake()
    {
        base.Awake();
        parent = GetComponentInParent<AirplaneController>();
    }

    protected override void Start()
    {
        // Subscribe to the aircraft: the hierarchy may have changed since Awake
        base.Start();
        parent = GetComponentInParent<AirplaneController>();
    }

    protected virtual void FixedUpdate()
    {
    }

    // --------------------------------- HELPERS

    // Air density in kg/m3 at the given altitude in meters (standard atmosphere, exponential fit)
    protected static float AirDensityAtAltitude(float altitudeInMeters)
    {
        return 1.225f * Mathf.Exp(-Mathf.Max(0.0f, altitudeInMeters) / 8500.0f);
    }
}
