// Stand-in for Stan's Assets Android Native (GooglePlaySavedGamesManager, Google Play saved games): not the plugin.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Saved games kept as files in a folder on this machine (LocalCloudSaveFolder, service "GooglePlay"), so a
/// snapshot created can be listed and loaded again. Results come on the next frame through the static actions.
/// ActionNewGameSaveRequest belongs to the platform's saved-games screen, which does not exist here.
/// </summary>
public class GooglePlaySavedGamesManager : SA_Singleton<GooglePlaySavedGamesManager>
{
    private const string Service = "GooglePlay";

    public static event Action<GooglePlayResult> ActionAvailableGameSavesLoaded = delegate { };
    public static event Action ActionNewGameSaveRequest = delegate { };
    public static event Action<GP_SpanshotLoadResult> ActionGameSaveLoaded = delegate { };
    public static event Action<GP_SpanshotLoadResult> ActionGameSaveResult = delegate { };
    public static event Action<GP_SnapshotConflict> ActionConflict = delegate { };

    private readonly List<GP_SnapshotMeta> availableGameSaves = new List<GP_SnapshotMeta>();

    /// <summary>The saves found by the last LoadAvailableSavedGames, newest first.</summary>
    public List<GP_SnapshotMeta> AvailableGameSaves
    {
        get { return availableGameSaves; }
    }

    public void LoadAvailableSavedGames()
    {
        Later(() =>
        {
            GooglePlayResult result;
            try
            {
                availableGameSaves.Clear();
                foreach (string name in LocalCloudSaveFolder.SaveNames(Service))
                {
                    availableGameSaves.Add(ReadMeta(name));
                }
                availableGameSaves.Sort((a, b) => b.LastModifiedTimestamp.CompareTo(a.LastModifiedTimestamp));
                result = new GooglePlayResult(true, availableGameSaves.Count + " saved game(s)");
            }
            catch (Exception exception)
            {
                result = new GooglePlayResult(false, exception.Message);
            }
            ActionAvailableGameSavesLoaded(result);
        });
    }

    /// <summary>
    /// The cover image is ignored in this stub, and the data go to a local file; the plugin sends
    /// both the data and the cover to Google Play saved games.
    /// </summary>
    public void CreateNewSnapshot(string name, string description, Texture2D coverImage, byte[] spanshotData, long PlayedTime)
    {
        Later(() =>
        {
            GP_SpanshotLoadResult result;
            try
            {
                GP_Snapshot snapshot = new GP_Snapshot();
                snapshot.meta.Title = name;
                snapshot.meta.Description = description;
                snapshot.meta.TotalPlayedTime = PlayedTime;
                snapshot.bytes = spanshotData;
                Write(snapshot);
                result = new GP_SpanshotLoadResult(true, "Snapshot " + name + " saved", snapshot);
            }
            catch (Exception exception)
            {
                result = new GP_SpanshotLoadResult(false, exception.Message, null);
            }
            ActionGameSaveResult(result);
        });
    }

    public void LoadSnapshotByName(string name)
    {
        Later(() =>
        {
            GP_SpanshotLoadResult result;
            string dataPath = LocalCloudSaveFolder.DataPath(Service, name);
            if (!File.Exists(dataPath))
            {
                result = new GP_SpanshotLoadResult(false, "No snapshot named " + name, null);
            }
            else
            {
                try
                {
                    GP_Snapshot snapshot = new GP_Snapshot();
                    snapshot.meta = ReadMeta(name);
                    snapshot.bytes = File.ReadAllBytes(dataPath);
                    result = new GP_SpanshotLoadResult(true, "Snapshot " + name + " loaded", snapshot);
                }
                catch (Exception exception)
                {
                    result = new GP_SpanshotLoadResult(false, exception.Message, null);
                }
            }
            ActionGameSaveLoaded(result);
        });
    }

    /// <summary>Keeps the chosen version and hands it back as a loaded snapshot, as after a conflict.</summary>
    internal void ResolveConflict(GP_Snapshot snapshot)
    {
        Later(() =>
        {
            Write(snapshot);
            ActionGameSaveLoaded(new GP_SpanshotLoadResult(true, "Conflict resolved", snapshot));
        });
    }

    private static void Write(GP_Snapshot snapshot)
    {
        // The timestamp is set here on every write; with the plugin, the saved-games service
        // records the modification time.
        snapshot.meta.LastModifiedTimestamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        File.WriteAllBytes(LocalCloudSaveFolder.DataPath(Service, snapshot.meta.Title), snapshot.bytes ?? new byte[0]);
        File.WriteAllLines(LocalCloudSaveFolder.MetaPath(Service, snapshot.meta.Title), new string[]
        {
            Uri.EscapeDataString(snapshot.meta.Description ?? string.Empty),
            snapshot.meta.TotalPlayedTime.ToString(),
            snapshot.meta.LastModifiedTimestamp.ToString()
        });
    }

    private static GP_SnapshotMeta ReadMeta(string name)
    {
        GP_SnapshotMeta meta = new GP_SnapshotMeta();
        meta.Title = name;
        string metaPath = LocalCloudSaveFolder.MetaPath(Service, name);
        if (File.Exists(metaPath))
        {
            string[] lines = File.ReadAllLines(metaPath);
            meta.Description = lines.Length > 0 ? Uri.UnescapeDataString(lines[0]) : string.Empty;
            if (lines.Length > 1) long.TryParse(lines[1], out meta.TotalPlayedTime);
            if (lines.Length > 2) long.TryParse(lines[2], out meta.LastModifiedTimestamp);
        }
        return meta;
    }
}
