/// <summary>
/// The heading the player's heading autopilot holds, in degrees.
/// </summary>
public class PlayerTargetHeadingValue : Value
{
    // --------------------------------- PROPERTIES

    public override float FloatValue
    {
        get { AirplaneController airplane = AirplanesMaster.Instance.PlayerAirplane; return airplane == null ? 0f : airplane.CurrentFlyingSystem.TargetHeadingInDegrees; }
    }
}
