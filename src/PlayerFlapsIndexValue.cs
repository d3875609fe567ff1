/// <summary>
/// The flaps setting (index) of the player's airplane.
/// </summary>
public class PlayerFlapsIndexValue : Value
{
    // --------------------------------- PROPERTIES

    public override float FloatValue
    {
        get { return AirplanesMaster.Instance.PlayerAirplane.CurrentFlapsSystem.CurrentFlapsIndex; }
    }
}
