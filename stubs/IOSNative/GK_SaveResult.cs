// Stand-in for Stan's Assets iOS Native (GK_SaveResult): not the plugin.
public class GK_SaveResult : ISN_Result
{
    public GK_SaveResult(GK_SavedGame savedGame, ISN_Error error) : base(error)
    {
        SavedGame = savedGame;
    }

    public GK_SavedGame SavedGame { get; private set; }
}
