// Stand-in for the third-party flight kit (RudderPedal): not the kit.
using UnityEngine;

/// <summary>
/// A cockpit rudder pedal: it moves forward or back with the rudder deflection (-1 to 1).
/// </summary>
public class RudderPedal : AircraftAttachment
{
    // --------------------------------- FIELDS

    [Tooltip("Travel in meters at full deflection; a left pedal has a negative travel.")]
    [SerializeField] private float pedalTravel = 0.08f;

    // --------------------------------- PROPERTIES

    private float PedalTravel { get { return pedalTravel; } }
    private Vector3 StartLocalPosition { get; set; }

    // --------------------------------- API

    public void SetRudderDeflection(float value)
    {
        transform.localPosition = StartLocalPosition + Vector3.forward * (Mathf.Clamp(value, -1.0f, 1.0f) * PedalTravel);
    }

    // --------------------------------- UNITY

    protected override void Awake()
    {
        base.Awake();
        StartLocalPosition = transform.localPosition;
    }
}
