// Stand-in for Stan's Assets iOS Native (GK_SaveDataLoaded): not the plugin.
public class GK_SaveDataLoaded : ISN_Result
{
    public GK_SaveDataLoaded(GK_SavedGame savedGame, ISN_Error error) : base(error)
    {
        SavedGame = savedGame;
    }

    public GK_SavedGame SavedGame { get; private set; }
}
