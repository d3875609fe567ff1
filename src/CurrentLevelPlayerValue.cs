/// <summary>
/// The player's level (0-based, from the player's XP).
/// </summary>
public class CurrentLevelPlayerValue : PlayerValue
{
    // --------------------------------- PROPERTIES

    public override float FloatValue
    {
        get { return Player.Instance.CurrentLevel; }
    }
}
