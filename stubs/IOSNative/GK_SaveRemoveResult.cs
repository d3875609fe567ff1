// Stand-in for Stan's Assets iOS Native (GK_SaveRemoveResult): not the plugin.
public class GK_SaveRemoveResult : ISN_Result
{
    public GK_SaveRemoveResult(string saveName, ISN_Error error) : base(error)
    {
        SaveName = saveName;
    }

    public string SaveName { get; private set; }
}
