// Stand-in for Stan's Assets iOS Native (ISN_GameSaves, Game Center saved games): not the plugin.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Saved games kept as files in a folder on this machine (LocalCloudSaveFolder, service "GameCenter"), one per
/// name, so a saved game can be fetched and loaded again. Results come on the next frame through the static
/// actions. One device never makes conflicting versions, so ActionSavesResolved is not raised here.
/// </summary>
public class ISN_GameSaves : SA_Singleton<ISN_GameSaves>
{
    private const string Service = "GameCenter";
    private const int ErrorCode = 1;

    public static event Action<GK_SaveResult> ActionGameSaved = delegate { };
    public static event Action<GK_FetchResult> ActionSavesFetched = delegate { };
    public static event Action<GK_SaveRemoveResult> ActionSaveRemoved = delegate { };
    public static event Action<GK_SavesResolveResult> ActionSavesResolved = delegate { };

    public void SaveGame(byte[] data, string name)
    {
        Later(() =>
        {
            GK_SaveResult result;
            try
            {
                string dataPath = LocalCloudSaveFolder.DataPath(Service, name);
                File.WriteAllBytes(dataPath, data);
                result = new GK_SaveResult(new GK_SavedGame(name, File.GetLastWriteTime(dataPath)), null);
            }
            catch (Exception exception)
            {
                result = new GK_SaveResult(null, new ISN_Error(ErrorCode, exception.Message));
            }
            ActionGameSaved(result);
        });
    }

    public void FetchSavedGames()
    {
        Later(() =>
        {
            GK_FetchResult result;
            try
            {
                List<GK_SavedGame> savedGames = new List<GK_SavedGame>();
                foreach (string name in LocalCloudSaveFolder.SaveNames(Service))
                {
                    savedGames.Add(new GK_SavedGame(name, File.GetLastWriteTime(LocalCloudSaveFolder.DataPath(Service, name))));
                }
                result = new GK_FetchResult(savedGames, null);
            }
            catch (Exception exception)
            {
                result = new GK_FetchResult(new List<GK_SavedGame>(), new ISN_Error(ErrorCode, exception.Message));
            }
            ActionSavesFetched(result);
        });
    }

    public void DeleteSavedGame(string name)
    {
        Later(() =>
        {
            string dataPath = LocalCloudSaveFolder.DataPath(Service, name);
            ISN_Error error = null;
            if (File.Exists(dataPath))
            {
                File.Delete(dataPath);
            }
            else
            {
                error = new ISN_Error(ErrorCode, "No saved game named " + name);
            }
            ActionSaveRemoved(new GK_SaveRemoveResult(name, error));
        });
    }

    internal void LoadSavedGameData(GK_SavedGame savedGame)
    {
        Later(() =>
        {
            string dataPath = LocalCloudSaveFolder.DataPath(Service, savedGame.Name);
            if (File.Exists(dataPath))
            {
                savedGame.DataLoaded(File.ReadAllBytes(dataPath), null);
            }
            else
            {
                savedGame.DataLoaded(null, new ISN_Error(ErrorCode, "No saved game named " + savedGame.Name));
            }
        });
    }
}
