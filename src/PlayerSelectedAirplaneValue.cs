/// <summary>
/// The airplane the player has selected (the one last used): its full name as text, its index in
/// all airplanes (AirplaneManager.LastUsedAirplane, -1 for none) as a number.
/// </summary>
public class PlayerSelectedAirplaneValue : PlayerValue
{
    // --------------------------------- PROPERTIES

    public override float FloatValue
    {
        get { return AirplaneManager.Instance.LastUsedAirplane; }
    }

    public override string StringValue
    {
        get
        {
            OwnedAirplaneProperties selectedAirplane = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();

            return (selectedAirplane != null) ? selectedAirplane.OriginalProperties.AirplaneFullName : string.Empty;
        }
    }
}
