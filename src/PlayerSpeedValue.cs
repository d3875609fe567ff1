/// <summary>
/// The speed of the player's airplane, in knots.
/// </summary>
public class PlayerSpeedValue : Value
{
    // --------------------------------- PROPERTIES

    public override float FloatValue
    {
        get { AirplaneController airplane = AirplanesMaster.Instance.PlayerAirplane; return airplane == null ? 0f : airplane.CurrentThrottleSystem.SpeedInKnots; }
    }
}
