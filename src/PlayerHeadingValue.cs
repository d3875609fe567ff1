/// <summary>
/// The heading of the player's airplane, in degrees.
/// </summary>
public class PlayerHeadingValue : Value
{
    // --------------------------------- PROPERTIES

    public override float FloatValue
    {
        get { return AirplanesMaster.Instance.PlayerAirplane.CurrentFlyingSystem.CurrentHeadingInDegrees; }
    }
}
