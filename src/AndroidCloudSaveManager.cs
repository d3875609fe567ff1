/*
 * Keeps game saves in Google Play Games saved games on Android, uploading the merged save bytes
 * with a screenshot and play time, and loading a save back after the player connects. Every cloud
 * action first passes CheckIfCloudSavingCanBeUsed, then sets IsCurrentlyBusy, which the matching
 * Google Play callback clears, so only one request runs at a time. Downloading takes two steps:
 * list the available saves, then load the first one by its title. A successful upload starts a new
 * download at once, and conflicts keep whichever snapshot was modified later.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// this class is used for all cloud save related actions on Android only.
/// </summary>
public class AndroidCloudSaveManager : CloudSaveManager
{
    public AndroidCloudSaveManager()
    {
    }

    /// <summary>
    /// Reads the merged save bytes at call time and hands them to a coroutine, which captures the
    /// screenshot at the end of the frame before creating the snapshot.
    /// </summary>
    public override void UploadSaveFilesToCloud()
    {
        if (!CheckIfCloudSavingCanBeUsed())
        {
            Debug.Log("[" + this + "] Cannot upload save to cloud due to [isBusy =  " + IsCurrentlyBusy + "], [isConnected = " + UM_GameServiceManager.Instance.IsConnected + "]");
            return;
        }

        Debug.Log("[" + this + "] Trying to upload cloud save to server.");
        // Set before the coroutine starts, so a second upload or a download in the same frame is
        // refused until ActionNewGameSaveRequest or ActionGameSaveResult clears it.
        IsCurrentlyBusy = true;
        StartCoroutine(CreateNewSnapshot(GetMergedCloudSaveFileByteArray()));
    }


    public override void TryToDownloadSaveFilesFromCloud()
    {
        Debug.Log("[" + this + "] Trying to download cloud save from server.");
        if (!CheckIfCloudSavingCanBeUsed())
        {
            Debug.Log("[" + this + "] Cannot download save from cloud due to [isBusy =  " + IsCurrentlyBusy + "], [isConnected = " + UM_GameServiceManager.Instance.IsConnected + "] success: "+CloudSaveFileSuccessfulyLoaded);
            return;
        }

        IsCurrentlyBusy = true;

        // Subscribed for one request only: ActionAvailableGameSavesLoaded removes itself, so
        // repeated downloads do not pile up handlers.
        GooglePlaySavedGamesManager.ActionAvailableGameSavesLoaded += ActionAvailableGameSavesLoaded;
        GooglePlaySavedGamesManager.Instance.LoadAvailableSavedGames();
    }

    public override bool CheckIfCloudSavingCanBeUsed() {
        // All three must hold: no request in flight, a signed-in game service and a server
        // connection. Failing any one refuses the request and only logs it.
        if (IsCurrentlyBusy || !UM_GameServiceManager.Instance.IsConnected || !ServerTimeManager.Instance.HaveServerConection) {
            Debug.Log("[" + this + "] Cannot use cloud due to [isBusy =  " + IsCurrentlyBusy + "], [isConnected = " + UM_GameServiceManager.Instance.IsConnected + "] success: " + CloudSaveFileSuccessfulyLoaded);
            return false;
        }
        else
        {
            return true;
        }
    }

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();
        // Assigned after base.Awake, so Instance refers to this Android manager.
        Instance = this;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

    }

    protected override void AttachToEvents()
    {
        GooglePlaySavedGamesManager.ActionNewGameSaveRequest += ActionNewGameSaveRequest;
        GooglePlaySavedGamesManager.ActionGameSaveLoaded += ActionGameSaveLoaded;
        GooglePlaySavedGamesManager.ActionConflict += ActionConflict;

        // Downloads automatically when the player connects. ActionGameSaveLoaded removes this
        // subscription, so only the first completed load is triggered this way.
        UM_GameServiceManager.OnPlayerConnected += TryToDownloadSaveFilesFromCloud;
    }

    protected override void DetachFromEvents()
    {
        GooglePlaySavedGamesManager.ActionNewGameSaveRequest -= ActionNewGameSaveRequest;
        GooglePlaySavedGamesManager.ActionGameSaveLoaded -= ActionGameSaveLoaded;
        GooglePlaySavedGamesManager.ActionConflict -= ActionConflict;

        UM_GameServiceManager.OnPlayerConnected -= TryToDownloadSaveFilesFromCloud;
    }

     private IEnumerator CreateNewSnapshot(byte[] cloudSaveData)
    {
        // ReadPixels needs the rendered frame, so the capture waits for the end of the frame,
        // while the back buffer is complete.
        yield return new WaitForEndOfFrame();
        Texture2D screenshot = new Texture2D(Screen.width, Screen.height, TextureFormat.RGB24, false);
        screenshot.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
        screenshot.Apply();

        // A one-shot handler that ActionGameSaveResult removes when the result arrives.
        GooglePlaySavedGamesManager.ActionGameSaveResult += ActionGameSaveResult;
        GooglePlaySavedGamesManager.Instance.CreateNewSnapshot(DefaultSaveName, CurrentDate, screenshot, cloudSaveData, (long)CurrentGameplayTime);
        Destroy(screenshot);
    }

    private void ActionNewGameSaveRequest()
    {
        Debug.Log("[" + this + "] Cloud save request sent.");
        IsCurrentlyBusy = false;
    }

    private void ActionAvailableGameSavesLoaded(GooglePlayResult res)
    {
        GooglePlaySavedGamesManager.ActionAvailableGameSavesLoaded -= ActionAvailableGameSavesLoaded;
        // Cleared here and set again below when LoadSnapshotByName starts another request, so the
        // guard also covers the snapshot load itself.
        IsCurrentlyBusy = false;

        Debug.Log(string.Format("[" + this + "] Cloud save loading result {0}\n{1}", res.IsSucceeded, res.Message));

        // A failed listing or an empty list loads nothing and shows no popup. Otherwise the first
        // listed entry is loaded, whatever its age.
        if (res.IsSucceeded && GooglePlaySavedGamesManager.Instance.AvailableGameSaves.Count > 0)
        {
            var meta = GooglePlaySavedGamesManager.Instance.AvailableGameSaves[0];
            IsCurrentlyBusy = true;
            GooglePlaySavedGamesManager.Instance.LoadSnapshotByName(meta.Title);
        }
    }

    private void ActionGameSaveLoaded(GP_SpanshotLoadResult result)
    {
        Debug.Log("[" + this + "] Cloud save loaded, message: " + result.Message);
        
        UM_GameServiceManager.OnPlayerConnected -= TryToDownloadSaveFilesFromCloud;

        IsCurrentlyBusy = false;
        if (result.IsSucceeded)
        {
            Debug.Log("[" + this + "] Snapshot.Title: " + result.Snapshot.meta.Title);
            Debug.Log("[" + this + "] Snapshot.Description: " + result.Snapshot.meta.Description);
            Debug.Log("[" + this + "] Snapshot.LastModifiedTimestamp: " + result.Snapshot.meta.LastModifiedTimestamp);
            // The float play time is cut to whole units: 125.9 becomes 125.
            int gameplayTime = (int)GetGameplayTimeFromData(result.Snapshot.bytes);
            CachedGameplayTime = gameplayTime;
            CacheCloudSaveToLoadData(result.Snapshot.bytes);
        }
        else
        {
            PopUpManager.Instance.ShowInformation("CLOUD_DOWNLOAD_FAIL");
        }
    }

    /// <summary>
    /// The play time is taken from the first float at the start of the save bytes. Null data gives
    /// 0.
    /// </summary>
    private float GetGameplayTimeFromData(byte[] data) {
        if (data == null) {
            Debug.Log(this + " Data to check gameplay time is null. :(");
            return 0f;
        }
        MNT_BinaryReader mntDescBuffer = new MNT_BinaryReader(data);
        float gameplayTimeTaken = mntDescBuffer.ReadValue<float>();
        return gameplayTimeTaken;
    }

    private void ActionGameSaveResult(GP_SpanshotLoadResult result)
    {
        GooglePlaySavedGamesManager.ActionGameSaveResult -= ActionGameSaveResult;

        IsCurrentlyBusy = false;
        Debug.Log("[" + this + "] ActionGameSaveResult: " + result.Message);

        if (result.IsSucceeded)
        {
            PopUpManager.Instance.ShowInformation("TESTFLIGHT_DONE");
            GameSaveManager.Instance.DisableCanUploadSaveFileFlag();
            // IsCurrentlyBusy was cleared above, so this download passes the busy check and loads
            // back the save just written.
            TryToDownloadSaveFilesFromCloud();
            Debug.Log("[" + this + "] Games Saved: " + result.Snapshot.meta.Title);
            PopUpManager.Instance.ShowInformation("CLOUD_UPLOAD_SUCCESS");
        }
        else
        {
            Debug.Log("[" + this + "] Games Save Failed");
            PopUpManager.Instance.ShowInformation("CLOUD_UPLOAD_FAIL");
        }
    }

    private void ActionConflict(GP_SnapshotConflict result)
    {
        Debug.Log("[" + this + "] Conflict Detected: ");
        IsCurrentlyBusy = false;

        GP_Snapshot local = result.Snapshot;
        GP_Snapshot server = result.ConflictingSnapshot;

        GP_Snapshot resolvedSnapshot = local;
        // The comparison is strict, so equal timestamps keep the local copy. For example, local
        // 1000 and server 2000 resolve to the server copy, while 2000 against 2000 keeps the local
        // one.
        if (local.meta.LastModifiedTimestamp < server.meta.LastModifiedTimestamp)
        {
            resolvedSnapshot = server;
        }

        Debug.Log("[" + this + "] Conflict resolved");
        result.Resolve(resolvedSnapshot);

    }
}
