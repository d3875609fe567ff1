/// <summary>
/// The altitude of the player's airplane, in feet.
/// </summary>
public class PlayerAltitudeValue : Value
{
    // --------------------------------- PROPERTIES

    public override float FloatValue
    {
        get { return AirplanesMaster.Instance.PlayerAirplane.CurrentFlyingSystem.AltitudeInFeets; }
    }
}
