/// <summary>
/// Whether the player's airplane has autopilots (1) or not (0).
/// </summary>
public class PlayerAutopilotsEnabledValue : PlayerValue
{
    // --------------------------------- PROPERTIES

    public override float FloatValue
    {
        get { AirplaneController airplane = AirplanesMaster.Instance.PlayerAirplane; return airplane != null && airplane.HaveEnableAutopilots ? 1f : 0f; }
    }
}
