// Stand-in for Stan's Assets Android Native (GP_SpanshotLoadResult): not the plugin.
public class GP_SpanshotLoadResult : GooglePlayResult
{
    public GP_SpanshotLoadResult(bool isSucceeded, string message, GP_Snapshot snapshot) : base(isSucceeded, message)
    {
        Snapshot = snapshot;
    }

    public GP_Snapshot Snapshot { get; private set; }
}
