/// <summary>
/// The speed the player's speed autopilot holds, in knots.
/// </summary>
public class PlayerTargetSpeedValue : Value
{
    // --------------------------------- PROPERTIES

    public override float FloatValue
    {
        get { AirplaneController airplane = AirplanesMaster.Instance.PlayerAirplane; return airplane == null ? 0f : airplane.CurrentThrottleSystem.TargetSpeedInKnots; }
    }
}
