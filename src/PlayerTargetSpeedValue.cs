/// <summary>
/// The speed the player's speed autopilot holds, in knots.
/// </summary>
public class PlayerTargetSpeedValue : Value
{
    // --------------------------------- PROPERTIES

    public override float FloatValue
    {
        get { return AirplanesMaster.Instance.PlayerAirplane.CurrentThrottleSystem.TargetSpeedInKnots; }
    }
}
