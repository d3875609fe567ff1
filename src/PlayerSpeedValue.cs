/// <summary>
/// The speed of the player's airplane, in knots.
/// </summary>
public class PlayerSpeedValue : Value
{
    // --------------------------------- PROPERTIES

    public override float FloatValue
    {
        get { return AirplanesMaster.Instance.PlayerAirplane.CurrentThrottleSystem.SpeedInKnots; }
    }
}
