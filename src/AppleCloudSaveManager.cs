/*
 * Packs the local save files into one archive, uploads it to the cloud game-save service, and
 * later fetches, prunes and restores cloud saves. When a player connects, the fetch handler groups
 * saves by name, deletes every group except the one whose numeric name is the largest, then loads
 * the newest save's data. That data is held in CachedCloudSaveData until
 * TryToFinishLoadingCloudSave runs in the loader scene. That method writes the archive to disk,
 * unpacks each entry into the save folder and asks GameSaveManager to reload. Each asynchronous
 * request subscribes its handler just before the call, and the handler unsubscribes itself on its
 * first result.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine.SceneManagement;

public class AppleCloudSaveManager : MonoBehaviour
{
    [SerializeField]
    private string defaultSaveName = "Take_Off_The_Flight_Simulator_Game_Save";
    /// <summary>
    /// Name of the archive inside the save folder. It is appended to SaveFilesPath with no
    /// separator, and the same file is overwritten on both upload and download.
    /// </summary>
    [SerializeField]
    private string defaultSaveFileName = "Take_Off_The_Flight_Simulator_Save";
    /// <summary>
    /// Extension without the dot. The archive search builds the pattern "*.foh" from it, so with
    /// the default archive name, which has no extension, the archive is never packed into itself.
    /// </summary>
    [SerializeField]
    private string saveFileExtension = "foh";
    /// <summary>
    /// Hours, minutes and seconds in that order. D3 pads hours to three digits, so 3725 seconds
    /// shows as 001:02:05.
    /// </summary>
    [SerializeField]
    private string saveTimeFormat = "{0:D3}:{1:D2}:{2:D2}";
    /// <summary>
    /// TryToFinishLoadingCloudSave compares the active scene's name with this to decide whether to
    /// switch scenes before doing any work.
    /// </summary>
    [SerializeField]
    private string cloudSaveLoaderSceneName = "Level_002_CloudSaveLoader";

    // Information about the saves found on the user cloud.
    private Dictionary<string, List<GK_SavedGame>> GameSaves = new Dictionary<string, List<GK_SavedGame>>();
    /// <summary>
    /// GetConflict drains this one entry at a time, and it is counted in the logs.
    /// </summary>
    private Dictionary<string, List<GK_SavedGame>> SavesConflicts = new Dictionary<string, List<GK_SavedGame>>();
    // Last cloud save loaded.
    public byte[] CachedCloudSaveData { get; protected set; }

    // The current gameplay time.
    public int CurrentGameplayTime { get { return (int)Mathf.Round(GoogleAnalyticsManager.Instance.TotalGameplayTime); } }
    // Last cloud save cached version gameplay time.
    public float CachedGameplayTime { get; protected set; }

    // Default name of the auto saved game file.
    private string DefaultSaveName { get { return defaultSaveName; } }
    // Default name of the auto file.
    private string DefaultSaveFileName { get { return defaultSaveFileName; } }
    // Auto saved game file extension.
    private string SaveFileExtension { get { return saveFileExtension; } }
    // Default save path of the save file at the Auto Backup Folder.
    private string SaveFilesPath { get { return GameSaveManager.Instance.PersistentDataPath; } }
    // Default representation for the game time.
    private string SaveTimeFormat { get { return saveTimeFormat; } }
    // Scene to load global data and bootstrap when cloud saving is loaded.
    private string CloudSaveLoaderSceneName { get { return cloudSaveLoaderSceneName; } }

    // Variables that help controlling the state of the save system.
    private bool IsCurrentlyBusy { get; set; }
    private bool CloudSaveFileSuccessfulyLoaded { get; set; }

    /// <summary>
    /// Set in Awake without checking for an existing instance, so the component whose Awake ran
    /// last is the one returned.
    /// </summary>
    public static AppleCloudSaveManager Instance { get; private set; }

    #region MonoBehaviour

    public void Awake()
    {
        Instance = this;

        // From here on, every player connection starts a fetch. OnDestroy removes the same handler
        // so a destroyed component is not called back.
        UM_GameServiceManager.OnPlayerConnected += TryToDownloadSaveFilesFromCloud;
    }

    // Use this for initialization
    public void Start()
    {
    }

    // Update is called once per frame
    public void Update()
    {
    }

    // OnDestroy is called when the MonoBehaviour will be destroyed. Stops listening to some important events
    public void OnDestroy()
    {
        UM_GameServiceManager.OnPlayerConnected -= TryToDownloadSaveFilesFromCloud;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Rounds TotalGameplayTime to whole seconds. Hours come from TotalHours, so they are not
    /// capped at 24: 90061 seconds gives 025:01:01. Exactly zero returns the placeholder instead.
    /// </summary>
    public string GetFormattedCurrentGameTime()
    {
        TimeSpan s = TimeSpan.FromSeconds(CurrentGameplayTime);
        if (s.TotalSeconds == 0)
            return "---:--:--";
        return string.Format(SaveTimeFormat,
                             (int)s.TotalHours,
                             s.Minutes,
                             s.Seconds);
    }

    /// <summary>
    /// Formats the time restored from the last loaded cloud save's name. Before any load, or when
    /// that name did not parse as an integer, the value is 0 and the placeholder is shown.
    /// </summary>
    public string GetFormattedCloudSaveGameTime()
    {
        TimeSpan s = TimeSpan.FromSeconds(CachedGameplayTime);
        if (s.TotalSeconds == 0)
            return "---:--:--";
        return string.Format(SaveTimeFormat,
                             (int)s.TotalHours,
                             s.Minutes,
                             s.Seconds);
    }

    // Check if the service is connected to the cloud or not.
    public bool CheckIfCloudSavingCanBeUsed()
    {
        // All three must hold: no request in flight, game service connected and server connection
        // available. The log shows the first two and the success flag, but not the server state.
        if (IsCurrentlyBusy || !UM_GameServiceManager.Instance.IsConnected || !ServerTimeManager.Instance.HaveServerConection)
        {
            Debug.Log(String.Format("[{0}] Cannot use cloud due to [isBusy =  {1}], [isConnected = {2}] success: {3}",
                                           this,
                                           IsCurrentlyBusy,
                                           UM_GameServiceManager.Instance.IsConnected, CloudSaveFileSuccessfulyLoaded));

            return false;
        }

        return true;
    }

    /// <summary>
    /// Runs in two passes. Called outside the loader scene, it only switches to that scene and
    /// returns. The restore happens only on a call made while the loader scene is active.
    /// </summary>
    public void TryToFinishLoadingCloudSave()
    {
        // If we are not in the load cloud save scene, move to it.
        bool queueLoadLevelAfterCloudSaveLoading = !(SceneManager.GetActiveScene().name == cloudSaveLoaderSceneName);
        if (queueLoadLevelAfterCloudSaveLoading)
        {
            // Load 
            SceneManager.LoadScene(cloudSaveLoaderSceneName);
            return;
        }

        // Nothing cached means no download has finished yet or the last one was already consumed,
        // so there is nothing to restore.
        if (CachedCloudSaveData == null || CachedCloudSaveData.Length == 0)
            return;

        // Cache data.
        byte[] tempCachedCloudSaveData = new byte[CachedCloudSaveData.Length];
        CachedCloudSaveData.CopyTo(tempCachedCloudSaveData, 0);
        // Clearing the cache right after copying it means a second call stops at the check above,
        // so one download is never restored twice.
        CachedCloudSaveData = null;

        // Lock save manager finalization while loading bootstrap assets.
        GameSaveManager.Instance.SetCanFinishLoadingCloudSaveFlag(false);

        // Write and load data.
        FinalizeCloudSaveLoading(tempCachedCloudSaveData);

        // Sets the play-time counter to the value taken from the save's name, so later uploads
        // continue from the cloud time rather than the local one.
        GoogleAnalyticsManager.Instance.SetTotalGameplayTime(CachedGameplayTime);

        // Load player data
        LevelLoader.Instance.LoadLevel(LevelSettings.Instance.PlayerProfile);
    }

    // Saves a file to the cloud.
    public void Save()
    {
        // Returns with no user feedback when the checks fail. The handler is added before SaveGame
        // so the upload result is caught.
        if (!CheckIfCloudSavingCanBeUsed())
            return;

        // The cloud save is named with the play time in whole seconds, such as "3725".
        // RemoveSaveDuplicates and HandleActionDataLoaded parse that name back as an integer to
        // find the newest save and restore the time.
        ISN_Logger.Log("Start to save game!", LogType.Log);

        //Create callbacks
        IsCurrentlyBusy = true;
        ISN_GameSaves.ActionGameSaved += HandleActionGameSaved;

        // Get cloud save data
        byte[] mergedByteData = GetMergedCloudSaveFileByteArray();
        // Requests upload file to the cloud.
        ISN_GameSaves.Instance.SaveGame(mergedByteData, CurrentGameplayTime.ToString());
    }
 
    // Fetches available container device saves.
    public void TryToDownloadSaveFilesFromCloud()
    {
        ISN_Logger.Log("Start to fetch games!", LogType.Log);

        if (!CheckIfCloudSavingCanBeUsed())
            return;

        // Subscribing only after the check means a refused fetch leaves no handler attached.
        IsCurrentlyBusy = true;
        ISN_GameSaves.ActionSavesFetched += HandleActionSavesFetched;
        ISN_GameSaves.Instance.FetchSavedGames();
    }

    // Deletes a file with the specified name.
    public void Delete(string name)
    {
        ISN_Logger.Log("Start to delete game by name!", LogType.Log);
        // Called by RemoveSaveDuplicates once per pruned group. Unlike Save and the fetch, it does
        // not consult CheckIfCloudSavingCanBeUsed.
        ISN_GameSaves.ActionSaveRemoved += HandleActionSaveRemoved;
        ISN_GameSaves.Instance.DeleteSavedGame(name);
    }

    // Loads a save file from the cloud using the most recent save data.
    public void Load()
    {
        ISN_Logger.Log("Start to load game!", LogType.Log);

        // Picks the save with the largest play time read from each save's own data, then asks that
        // save object for its data.
        GK_SavedGame lastGame = GetLoadedSave();

        // GameSaves is empty when nothing was fetched or when RemoveSaveDuplicates removed every
        // group, for example when no name is a positive number.
        if (lastGame == null)
        {
            ISN_Logger.Log("You don't have any saved game!", LogType.Log);
            IsCurrentlyBusy = false;
            return;
        }

        // The handler is attached to this save object, not to ISN_GameSaves, so
        // HandleActionDataLoaded removes it from res.SavedGame.
        lastGame.ActionDataLoaded += HandleActionDataLoaded;
        lastGame.LoadData();
    }

    /// <summary>
    /// Uses MNT_BinaryReader to read one float value from the data. Null data gives 0, which
    /// GetLoadedSave treats as the lowest time.
    /// </summary>
    public float GetGameplayTimeFromData(byte[] data)
    {
        if (data == null)
        {
            Debug.Log(this + " Data to check gameplay time is null. :(");
            return 0f;
        }

        MNT_BinaryReader reader = new MNT_BinaryReader(data);
        float gameplayTime = reader.ReadValue<float>();
        return gameplayTime;
    }

    // Fetch the most recent game state on the cloud.
    public GK_SavedGame GetLoadedSave()
    {
        GK_SavedGame lastFetchedSaveFile = null;
        float fetchedGameplayTime = 0f;

        foreach (KeyValuePair<string, List<GK_SavedGame>> kvp in GameSaves)
        {
            List<GK_SavedGame> savedGames = GameSaves[kvp.Key];
            foreach (var game in savedGames)
            {
                float gameplayTime = GetGameplayTimeFromData(game.Data);
                // The comparison is >=, so a tie goes to the save enumerated later, and a lone
                // save whose time reads as 0 is still chosen.
                if (gameplayTime >= fetchedGameplayTime)
                {
                    lastFetchedSaveFile = game;
                    fetchedGameplayTime = gameplayTime;
                }
            }
        }

        return lastFetchedSaveFile;
    }

    // Fetches a conflicting save from the internal collection.
    public List<GK_SavedGame> GetConflict()
    {
        // Returns null when there are no conflicts.
        List<GK_SavedGame> fetchedSaves = null;
        foreach (KeyValuePair<string, List<GK_SavedGame>> kvp in SavesConflicts)
        {
            fetchedSaves = SavesConflicts[kvp.Key];

            //Remove the data from the dictionary
            SavesConflicts.Remove(kvp.Key);
            // Returning right after Remove means enumeration never resumes on the changed
            // dictionary, so no modification error is raised. Each call hands out and removes one
            // entry.
            return fetchedSaves;
        }
        return fetchedSaves;
    }

    // Get the total number of conflicts.
    public int GetConflictsCount()
    {
        ISN_Logger.Log("The total number of duplicates =" + SavesConflicts.Count, LogType.Log);
        return SavesConflicts.Count;
    }

    // Remove any save that is not the most recent one.
    public void RemoveSaveDuplicates(bool removeAll = false)
    {
        // Copy for enumeration while deleting.
        var tempGameSaves = new Dictionary<string, List<GK_SavedGame>>(GameSaves);
        // The first pass finds the largest name that parses as an integer, with unparsable names
        // counting as 0. Names "120", "3600" and "abc" give 3600.
        int maxSaveGame = 0;
        foreach (KeyValuePair<string, List<GK_SavedGame>> kvp in tempGameSaves)
        {
            foreach (var game in kvp.Value)
            {
                int potentialSaveGame = 0;
                int.TryParse(game.Name, out potentialSaveGame);
                if (potentialSaveGame > maxSaveGame)
                    maxSaveGame = potentialSaveGame;
            }
        }

        string mostRecentSaveGameTime = maxSaveGame.ToString();

        foreach (KeyValuePair<string, List<GK_SavedGame>> kvp in tempGameSaves)
        {
            // A group survives only if a save in it has exactly the name maxSaveGame.ToString(),
            // that value is above 0, and removeAll is false. With "120" and "3600" only the "3600"
            // group stays. "03600" parses to 3600 but is not equal to "3600", so that group is
            // deleted. With no numeric names every group goes.
            bool removeGameSave = true;
            string gameSaveName = string.Empty;
            foreach (var game in kvp.Value)
            {
                int potentialSaveGame = 0;
                int.TryParse(game.Name, out potentialSaveGame);
                gameSaveName = game.Name;
                if (game.Name == mostRecentSaveGameTime && potentialSaveGame > 0 && !removeAll)
                    removeGameSave = false;

                if (potentialSaveGame == 0)
                    Debug.Log("[Cloud] About to delete an save that is empty named: " + game.Name);
            }

            // If we haven't found the store the highest save we can remove it.
            if (removeGameSave)
            {
                // One delete per group is enough because every save in a group shares the key
                // name. The group leaves GameSaves at once, before the cloud confirms the removal.
                Delete(gameSaveName);
                GameSaves.Remove(kvp.Key);
                Debug.Log("[Cloud] Removed save game with name " + gameSaveName + ", leaving out save: " + maxSaveGame);
            }
        }

        // Show duplicates and unique saves
        ISN_Logger.Log("------------------------------------------", LogType.Log);
        ISN_Logger.Log("Duplicates " + SavesConflicts.Count, LogType.Log);
        ISN_Logger.Log("Unique saves " + GameSaves.Count, LogType.Log);
        ISN_Logger.Log("------------------------------------------", LogType.Log);
    }

    /// <summary>
    /// Removes itself from GameCenterManager.OnAuthFinished on the first result and shows a popup
    /// only when authentication fails.
    /// </summary>
    private void HandleOnAuthFinished(ISN_Result result)
    {
        //Unsubscribing from event
        GameCenterManager.OnAuthFinished -= HandleOnAuthFinished;

        if (result.IsSucceeded)
        {
            ISN_Logger.Log("Player Authed", LogType.Log);
        }
        else
        {
            IOSNativePopUpManager.showMessage("Game Center ", "Player authentication failed");
        }
    }

    // Signals the manager that the upload was finished.
    private void HandleActionGameSaved(GK_SaveResult res)
    {
        // Stop subscribing to event
        ISN_GameSaves.ActionGameSaved -= HandleActionGameSaved;

        // We are done uploading, don't block further uploads.
        IsCurrentlyBusy = false;

        // On success the upload flag is cleared and a fresh fetch starts. That fetch prunes every
        // group whose name is not the largest play time, then loads the newest remaining save into
        // the cache.
        if (res.IsSucceeded)
        {
            // Show saved game name for access in the future.
            ISN_Logger.Log("Saved game with name " + res.SavedGame.Name, LogType.Log);

            // Show duplicates.
            ISN_Logger.Log("------------------------------------------", LogType.Log);

            PopUpManager.Instance.ShowInformation("CLOUD_UPLOAD_SUCCESS");

            // Disable upload flag.
            GameSaveManager.Instance.DisableCanUploadSaveFileFlag();

            // Download the old files for validation
            TryToDownloadSaveFilesFromCloud();
        }
        else
        {
            PopUpManager.Instance.ShowInformation("CLOUD_UPLOAD_FAIL");

            // Something went wrong.
            ISN_Logger.Log("Failed: " + res.Error.Description, LogType.Log);
        }
    }

    private void HandleActionSaveRemoved(GK_SaveRemoveResult res)
    {
        // Stop subscribing to event
        ISN_GameSaves.ActionSaveRemoved -= HandleActionSaveRemoved;
        // Only logs the outcome. GameSaves was already updated by RemoveSaveDuplicates before the
        // delete was requested.
        if (res.IsSucceeded)
        {
            // Show deleted game name for access in the future.
            ISN_Logger.Log("Deleted game with name " + res.SaveName, LogType.Log);

            // Show duplicates.
            ISN_Logger.Log("------------------------------------------", LogType.Log);
        }
        else
        {
            // Something went wrong.
            ISN_Logger.Log("Failed: " + res.Error.Description, LogType.Log);
        }
    }

    private void HandleActionDataLoaded(GK_SaveDataLoaded res)
    {
        // Stop subscribing to event
        res.SavedGame.ActionDataLoaded -= HandleActionDataLoaded;

        // We are done uploading, don't block further uploads.
        IsCurrentlyBusy = false;
 
        if (res.IsSucceeded)
        {
            // Store Game Time
            int gameTime = 0;
            // The save's name holds its play time in seconds, so parsing it restores
            // CachedGameplayTime. A non-numeric name leaves 0.
            int.TryParse(res.SavedGame.Name, out gameTime);
            CachedGameplayTime = gameTime;

            // Data loaded
            ISN_Logger.Log("Data loaded. data Length: " + res.SavedGame.Data.Length, LogType.Log);
            // The data is only cached here and GameSaveManager is unlocked. Writing it to disk
            // waits for TryToFinishLoadingCloudSave.
            CacheCloudSaveToLoadData(res.SavedGame.Data);
        }
        else
        {
            PopUpManager.Instance.ShowInformation("CLOUD_DOWNLOAD_FAIL");

            // Data is not loaded.
            ISN_Logger.Log("Failed: " + res.Error.Description, LogType.Log);
        }
    }

    // Handler triggered when the save files are fetched.
    private void HandleActionSavesFetched(GK_FetchResult res)
    {
        // Stop subscribing to event
        ISN_GameSaves.ActionSavesFetched -= HandleActionSavesFetched;

        // Handle cloud info accordingly.
        if (res.IsSucceeded)
        {
            ISN_Logger.Log("Received " + res.SavedGames.Count + " game saves", LogType.Log);
            foreach (GK_SavedGame game in res.SavedGames)
                ISN_Logger.Log("The name of the save game " + game.Name, LogType.Log);

            // Show duplicates.
            ISN_Logger.Log("------------------------------------------", LogType.Log);

            // The Game Saves that belongs to the current user.
            GameSaves.Clear();
            // Rebuilds GameSaves from scratch, grouping saves by name so several cloud saves with
            // the same name share one list.
            foreach (GK_SavedGame game in res.SavedGames)
            {
                if (!GameSaves.ContainsKey(game.Name))
                    GameSaves.Add(game.Name, new List<GK_SavedGame>());
                GameSaves[game.Name].Add(game);
            }
            // Pruning runs before Load, so Load only chooses among the saves that share the
            // largest numeric name.
            RemoveSaveDuplicates();
            Load();
        }
        else
        {
            // We can continue saving if we want.
            IsCurrentlyBusy = false;

            // Something went wrong.
            ISN_Logger.Log("Failed: " + res.Error.Description + " with code " + res.Error.Code, LogType.Log);

        }
    }

    // Triggered when the game saves are resolved.
    private void HandleActionSavesResolved(GK_SavesResolveResult res)
    {
        // Stop subscribing to event
        ISN_GameSaves.ActionSavesResolved -= HandleActionSavesResolved;

        // We can continue saving if we want.
        IsCurrentlyBusy = false;

        // The busy flag is cleared before the result is checked, so a failed resolution still
        // allows later requests.
        if (res.IsSucceeded)
        {
            // The conflict has been resolved.
            ISN_Logger.Log("The conflict is resolved", LogType.Log);

            // Show duplicates and unique saves
            ISN_Logger.Log("------------------------------------------", LogType.Log);

            ISN_Logger.Log("Duplicates " + SavesConflicts.Count, LogType.Log);
            ISN_Logger.Log("Unique saves " + GameSaves.Count, LogType.Log);
            ISN_Logger.Log("------------------------------------------", LogType.Log);

            // Games found.
            foreach (GK_SavedGame game in res.SavedGames)
                ISN_Logger.Log("The name of the save game " + game.Name, LogType.Log);
        }
        else
        {
            // Let use try again if we wanted to.
            ISN_Logger.Log("Failed: " + res.Error.Description, LogType.Log);
        }
    }

    // Returns a cloud save file formed by many save files.
    private byte[] GetMergedCloudSaveFileByteArray()
    {
        Debug.Log("[AppleCloudSaveManager] Creating cloud save file.");

        // Files are read from SaveFilesPath, and the archive is written into that same folder.
        string folderPath = SaveFilesPath;
        string cloudSaveFilePath = SaveFilesPath + DefaultSaveFileName;

        // Get information about the save folder.
        DirectoryInfo fileList = new DirectoryInfo(folderPath);
        FileInfo[] fileInfos = fileList.GetFiles(string.Format("*.{0}", SaveFileExtension));

        // Ignore specific files, like the achievement save data.
        List<FileInfo> saveFilesToStore = new List<FileInfo>();
        for (int i = 0; i < fileInfos.Length; i++)
        {
            var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(fileInfos[i].FullName);
            // Any file whose name contains AchievementManager is left out of the archive.
            if (fileNameWithoutExtension.Contains("AchievementManager"))
                continue;

            saveFilesToStore.Add(fileInfos[i]);
        }

        // Archive layout: play time written as an int, file count as an int, then for each file
        // its name as a length-prefixed string, its byte length as an int and its raw bytes.
        // FileMode.Create replaces the previous archive.
        FileStream fileStreamWrite = File.Open(cloudSaveFilePath, FileMode.Create, FileAccess.ReadWrite);
        BinaryWriter binaryWriter = new BinaryWriter(fileStreamWrite);

        // Write header data.
        binaryWriter.Write(CurrentGameplayTime);
        // Write counter
        binaryWriter.Write(saveFilesToStore.Count);

        // Write file data.
        for (int i = 0; i < saveFilesToStore.Count; i++)
        {
            // Read file data
            byte[] fileBytes = File.ReadAllBytes(saveFilesToStore[i].FullName);

            // Store file info: name, size, data.
            binaryWriter.Write(saveFilesToStore[i].Name);
            binaryWriter.Write(fileBytes.Length);
            binaryWriter.Write(fileBytes);
        }

        // Close save writing operation.
        binaryWriter.Close();

        Debug.Log("[AppleCloudSaveManager] Cloud save file merged and saved. Ready to upload.");
        // The archive is written to disk and read back, so the upload sends exactly the bytes that
        // were written. The file stays in the save folder until the next upload or download
        // overwrites it.
        return File.ReadAllBytes(cloudSaveFilePath); ;
    }

    // Reads the fetched cloud save file and stores it for future reading.
    protected void CacheCloudSaveToLoadData(byte[] cloudSaveData)
    {
        // Store the last cloud save data to be read.
        CachedCloudSaveData = cloudSaveData;
        // Remove lock from save manager.
        GameSaveManager.Instance.SetCanFinishLoadingCloudSaveFlag(true);
    }

    // Reads the fetched cloud save file data so we can extract it later on.
    protected void FinalizeCloudSaveLoading(byte[] cloudSaveData)
    {
        // Store the cloud save file locally.
        WriteLoadedSaveFileToDisk(DefaultSaveFileName, cloudSaveData);
         
        // Successfully extracted.
        if (!ExtractDownloadedCloudSaveFile())
            return;

        // Now we can load global data.
        GameSaveManager.Instance.LoadGlobalData();
        // Load player data
        GameSaveManager.Instance.LoadCurrentPlayerGame();
        // Show success notification.
        PopUpManager.Instance.ShowInformation("CLOUD_DOWNLOAD_SUCCESS");
    }

    // Reads the downloaded cloud save file and stores it for later use.
    private bool ExtractDownloadedCloudSaveFile()
    {
        Debug.Log("[AppleCloudSaveManager] Extracting downloaded cloud save file.");

        // This is the same path FinalizeCloudSaveLoading just wrote the downloaded bytes to.
        string cloudSaveFilePath = SaveFilesPath + DefaultSaveFileName;

        if (!File.Exists(cloudSaveFilePath))
        {
            Debug.Log("[AppleCloudSaveManager] Downloaded cloud save file not found");
            return false;
        }

        FileStream fileStreamRead = File.Open(cloudSaveFilePath, FileMode.Open, FileAccess.Read);
        BinaryReader binaryReader = new BinaryReader(fileStreamRead);

        // A read error, such as a truncated archive, is logged and ends the loop. Entries written
        // before the error stay on disk.
        try
        {
            // Read header data.
            float gameplayTime = binaryReader.ReadSingle();

            // Read save file count;
            int fileCount = binaryReader.ReadInt32();
            Debug.Log("Loading cloud save with " + fileCount + " files");

            // Read all files.
            for (int i = 0; i < fileCount; i++)
            {
                // Read file data.
                string fileName = binaryReader.ReadString();
                
                int fileSize = binaryReader.ReadInt32();
                // ReadBytes is called only for a positive size, and a size of 0 or below yields an
                // empty file. ReadBytes may return fewer bytes than asked if the stream ends
                // early.
                byte[] fileData = fileSize > 0 ? binaryReader.ReadBytes(fileSize) : new byte[0];

                if(fileName.Contains("AchievementManager"))
                    continue;

                // Only plain file names belong in the save folder.
                if (!IsPlainFileName(fileName))
                {
                    // The entry's bytes were already consumed above, so skipping still leaves the
                    // reader at the start of the next record.
                    Debug.Log("[AppleCloudSaveManager] Skipping cloud save entry with invalid file name: " + fileName);
                    continue;
                }

                // Write file data.
                WriteLoadedSaveFileToDisk(fileName, fileData);
            }
        }
        catch (Exception e)
        {
            Debug.Log("[AppleCloudSaveManager] There was a problem reading the downloaded cloud save file: " + e);
            binaryReader.Close();
            return false;
        }

        binaryReader.Close();
        return true;
    }

    // Checks that a name refers to a single file directly inside the save folder.
    private static bool IsPlainFileName(string fileName)
    {
        // The name is appended straight to SaveFilesPath, so empty names, "." and "..", invalid
        // characters and both separator characters are rejected. "slot1.foh" passes, while
        // "sub/slot1.foh" and "../x" fail.
        return !string.IsNullOrEmpty(fileName)
            && fileName != "."
            && fileName != ".."
            && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
            && fileName.IndexOf(Path.DirectorySeparatorChar) < 0
            && fileName.IndexOf(Path.AltDirectorySeparatorChar) < 0;
    }

    // Store file into local disk.
    private void WriteLoadedSaveFileToDisk(string fileName, byte[] fileBytes)
    {
        // The path is SaveFilesPath plus the name with no separator added. FileMode.Create
        // truncates any existing file, so a restored entry fully replaces the local save of the
        // same name.
        FileStream fileStreamWrite = File.Open(SaveFilesPath + fileName, FileMode.Create, FileAccess.ReadWrite);
        BinaryWriter binaryWriter = new BinaryWriter(fileStreamWrite);
        binaryWriter.Write(fileBytes);
        binaryWriter.Close();
    }
    #endregion
}
