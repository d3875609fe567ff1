// Stand-in for Stan's Assets Android Native (GP_SnapshotConflict): not the plugin.
/// <summary>Two versions of one saved game; Resolve keeps the one given. (The local folder holds one version per
/// name, so the stand-in manager never reports a conflict itself.)</summary>
public class GP_SnapshotConflict
{
    public GP_SnapshotConflict(GP_Snapshot snapshot, GP_Snapshot conflictingSnapshot)
    {
        Snapshot = snapshot;
        ConflictingSnapshot = conflictingSnapshot;
    }

    public GP_Snapshot Snapshot { get; private set; }
    public GP_Snapshot ConflictingSnapshot { get; private set; }

    public void Resolve(GP_Snapshot snapshot)
    {
        GooglePlaySavedGamesManager.Instance.ResolveConflict(snapshot);
    }
}
