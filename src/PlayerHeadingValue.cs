/// <summary>
/// The heading of the player's airplane, in degrees.
/// </summary>
public class PlayerHeadingValue : Value
{
    // --------------------------------- PROPERTIES

    public override float FloatValue
    {
        get { AirplaneController airplane = AirplanesMaster.Instance.PlayerAirplane; return airplane == null ? 0f : airplane.CurrentFlyingSystem.CurrentHeadingInDegrees; }
    }
}
