// Stand-in for Stan's Assets Android Native (GP_Snapshot, a saved game with its bytes): not the plugin.
public class GP_Snapshot
{
    public GP_SnapshotMeta meta = new GP_SnapshotMeta();
    public byte[] bytes;
}
