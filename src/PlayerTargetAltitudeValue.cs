/// <summary>
/// The altitude the player's altitude autopilot holds, in feet.
/// </summary>
public class PlayerTargetAltitudeValue : Value
{
    // --------------------------------- PROPERTIES

    public override float FloatValue
    {
        get { AirplaneController airplane = AirplanesMaster.Instance.PlayerAirplane; return airplane == null ? 0f : airplane.CurrentFlyingSystem.TargetAltitudeInFeets; }
    }
}
