/// <summary>
/// The player's money.
/// </summary>
public class TotalPlayerMoneyValue : PlayerValue
{
    // --------------------------------- PROPERTIES

    public override float FloatValue
    {
        get { return Player.Instance.TotalMoney; }
    }

    public override int IntValue
    {
        // This reads the integer directly rather than truncating the float, which loses exactness
        // above 16,777,216.
        get { return Player.Instance.TotalMoney; }
    }
}
