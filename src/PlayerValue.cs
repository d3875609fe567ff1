/// <summary>
/// A value of the current player (Player and what it owns), also readable as a whole number
/// (IntValue) and as a condition (BoolValue: the value is not zero).
/// </summary>
public abstract class PlayerValue : Value
{
    // --------------------------------- PROPERTIES

    public virtual int IntValue
    {
        get { return (int)FloatValue; }
    }

    public virtual bool BoolValue
    {
        get { return FloatValue != 0.0f; }
    }
}
