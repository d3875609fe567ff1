// Stand-in for Stan's Assets iOS Native (GK_FetchResult): not the plugin.
using System.Collections.Generic;

public class GK_FetchResult : ISN_Result
{
    public GK_FetchResult(List<GK_SavedGame> savedGames, ISN_Error error) : base(error)
    {
        SavedGames = savedGames;
    }

    public List<GK_SavedGame> SavedGames { get; private set; }
}
