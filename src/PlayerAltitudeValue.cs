/// <summary>
/// The altitude of the player's airplane, in feet.
/// </summary>
public class PlayerAltitudeValue : Value
{
    // --------------------------------- PROPERTIES

    public override float FloatValue
    {
        get { AirplaneController airplane = AirplanesMaster.Instance.PlayerAirplane; return airplane == null ? 0f : airplane.CurrentFlyingSystem.AltitudeInFeets; }
    }
}
