/// <summary>
/// The altitude the player's altitude autopilot holds, in feet.
/// </summary>
public class PlayerTargetAltitudeValue : Value
{
    // --------------------------------- PROPERTIES

    public override float FloatValue
    {
        get { return AirplanesMaster.Instance.PlayerAirplane.CurrentFlyingSystem.TargetAltitudeInFeets; }
    }
}
