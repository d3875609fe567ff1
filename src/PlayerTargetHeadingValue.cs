/// <summary>
/// The heading the player's heading autopilot holds, in degrees.
/// </summary>
public class PlayerTargetHeadingValue : Value
{
    // --------------------------------- PROPERTIES

    public override float FloatValue
    {
        get { return AirplanesMaster.Instance.PlayerAirplane.CurrentFlyingSystem.TargetHeadingInDegrees; }
    }
}
