// Stand-in for Stan's Assets Android Native (GP_SnapshotMeta, a saved game's description): not the plugin.
public class GP_SnapshotMeta
{
    public string Title = string.Empty;
    public string Description = string.Empty;
    /// <summary>Milliseconds since 1970-01-01 UTC.</summary>
    public long LastModifiedTimestamp;
    public long TotalPlayedTime;
}
