/*
 * Packs the save files in the persistent data folder into one merged file for cloud upload, and
 * unpacks a downloaded merged file back into separate save files. Subclasses supply the platform
 * transfer through the virtual upload, download and availability members. A download is handed
 * over through CacheCloudSaveToLoadData, which keeps the bytes and raises the game save manager's
 * flag, and TryToFinishLoadingCloudSave later uses them. Finishing first switches to the loader
 * scene, then writes the merged file to disk, extracts its entries, reloads global and player data
 * and loads the player's level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Cloud save manager manages the save in the cloud system - creating / updating / downloading cloud save, toggling into a cloud saving menu etc.
/// </summary>
public class CloudSaveManager : PropertiesCache
{
  [SerializeField]
  private Texture2D cloudSaveIcon = null;

  [SerializeField]
  private string defaultSaveName = "Take Off - The Flight Simulator (Game Save)";

  [SerializeField]
  private string defaultSaveFileName = "Take_Off_The_Flight_Simulator_Save";

  [SerializeField]
  private string saveFileExtension = "foh";

	public static CloudSaveManager Instance { get; protected set; }

  [SerializeField]
  private string saveDescriptionDateFormat = "MM/dd/yyyy H:mm:ss";

  /// <summary>
  /// Hours, minutes and seconds, padded to three, two and two digits.
  /// </summary>
  [SerializeField]
  string saveTimeFormat = "{0:D3}:{1:D2}:{2:D2}";

  [SerializeField]
  string cloudSaveLoaderSceneName = "Level_002_CloudSaveLoader";

  /// <summary>
  /// Downloaded merged save waiting to be applied; set by CacheCloudSaveToLoadData and cleared by
  /// TryToFinishLoadingCloudSave once it has taken a copy.
  /// </summary>
  public byte[] CachedCloudSaveData { get; protected set; }
  
  // Cloud save file metadata
  public float CurrentGameplayTime { get { return GoogleAnalyticsManager.Instance.TotalGameplayTime; } }
  public float CachedGameplayTime { get; protected set; }

  protected Texture2D CloudSaveIcon { get { return cloudSaveIcon; } }
  protected string DefaultSaveName { get { return defaultSaveName; } }
  protected string DefaultSaveFileName { get { return defaultSaveFileName; } }
  protected string SaveFileExtension { get { return saveFileExtension; } }
  protected string SaveDescriptionDateFormat { get { return saveDescriptionDateFormat; } }
  protected string SaveTimeFormat { get { return saveTimeFormat; } }

  protected string CurrentDate { get { return System.DateTime.Now.ToString(SaveDescriptionDateFormat); } }
  protected string SaveFilesPath { get { return GameSaveManager.Instance.PersistentDataPath; } }
  protected string CloudSaveLoaderSceneName { get { return cloudSaveLoaderSceneName; } }

  protected bool IsCurrentlyBusy { get; set; }
  protected bool CloudSaveFileSuccessfulyLoaded { get; set; }

  /// <summary>
  /// The base versions do nothing and report cloud saving as unusable; platform subclasses override
  /// them.
  /// </summary>
  public virtual void UploadSaveFilesToCloud() { }

  public virtual void TryToDownloadSaveFilesFromCloud() { }

  public virtual bool CheckIfCloudSavingCanBeUsed() { return false; }

  public virtual string GetFormattedCurrentGameTime()
  {
    // Hours come from TotalHours cast to int, so they can go past 24: 3725 seconds gives
    // "001:02:05" and 90000 seconds gives "025:00:00". A play time of zero shows the placeholder
    // instead.
    TimeSpan currentGameTimeSpan = TimeSpan.FromSeconds(CurrentGameplayTime);
    if (currentGameTimeSpan.TotalSeconds == 0) return "---:--:--";
    return string.Format(SaveTimeFormat, (int)currentGameTimeSpan.TotalHours, currentGameTimeSpan.Minutes, currentGameTimeSpan.Seconds);
  }

  public virtual string GetFormattedCloudSaveGameTime()
  {
    // Same formatting as the current time, applied to the play time cached for the cloud save.
    TimeSpan cloudSaveGameTimeSpan = TimeSpan.FromSeconds(this.CachedGameplayTime);
    if (cloudSaveGameTimeSpan.TotalSeconds == 0) return "---:--:--";
    return string.Format(SaveTimeFormat, (int)cloudSaveGameTimeSpan.TotalHours, cloudSaveGameTimeSpan.Minutes, cloudSaveGameTimeSpan.Seconds);
  }

  public void TryToFinishLoadingCloudSave()
  {
    bool isCloudSaveLoaderSceneOn = UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == CloudSaveLoaderSceneName;
    if (!isCloudSaveLoaderSceneOn) // Load the Cloud Save Loader scene before finishing loading the cloud save
    {
      // Returns right after starting the scene load; the rest runs only on a call made while the
      // loader scene is active.
      UnityEngine.SceneManagement.SceneManager.LoadScene(CloudSaveLoaderSceneName);
      return;
    }

    if (CachedCloudSaveData == null || CachedCloudSaveData.Length == 0) return; // Cached cloud save data has not been downloaded yet

    // Takes a copy and clears the cache before applying it, so a repeated call stops at the empty
    // check above and does not apply the save twice.
    byte[] cloudSaveFileData = new byte[CachedCloudSaveData.Length];    
    CachedCloudSaveData.CopyTo(cloudSaveFileData, 0);
    CachedCloudSaveData = null;

    GameSaveManager.Instance.SetCanFinishLoadingCloudSaveFlag(false); // Clear the flag when the cloud save loading process finishes

    FinalizeCloudSaveLoading(cloudSaveFileData);

    GoogleAnalyticsManager.Instance.SetTotalGameplayTime(CachedGameplayTime); // Update the total game time with the loaded save's total play time
    // Loads the level for the player profile whether or not extraction succeeded.
    LevelLoader.Instance.LoadLevel(LevelSettings.Instance.PlayerProfile);
  }

  protected override void Start()
  {
    base.Start();

    // Event hooks are attached here and released in OnDestroy; both hooks are empty in this class
    // for subclasses to fill.
    AttachToEvents();
  }

  protected override void Update()
  {
    base.Update();
  }

  protected override void Awake()
  {
    base.Awake();
  }

  protected virtual void OnDestroy()
  {
    DetachFromEvents();
  }

  protected virtual void AttachToEvents()
  {
  }

  protected virtual void DetachFromEvents()
  {
  }

  protected byte[] GetMergedCloudSaveFileByteArray()
  {
    Debug.Log("[AndroidCloudSaveManager] Creating cloud save file.");

    string filesPath = SaveFilesPath;
    string cloudSaveFilePath = SaveFilesPath + DefaultSaveFileName;
    
    DirectoryInfo directory = new DirectoryInfo(filesPath);
    // Collects the files with the save extension in the persistent folder, for example "*.foh"
    // with the default setting.
    FileInfo[] fileList = directory.GetFiles(string.Format("*.{0}", SaveFileExtension));

    var sourceList = new List<FileInfo>();

    for (var i = 0; i < fileList.Length; ++i)
    { 
      // Achievement data is left out of the merged file; extraction skips such entries as well.
      if (Path.GetFileNameWithoutExtension(fileList[i].FullName).Contains("AchievementManager"))
        continue;

      sourceList.Add(fileList[i]);
    }

    // Layout written: play time as a float, entry count as Int32, then for each file its name as a
    // length-prefixed string, its byte length as Int32 and its bytes.
    // ExtractDownloadedCloudSaveFile reads the fields in exactly this order, so both must change
    // together.
    FileStream fileStream = File.Open(cloudSaveFilePath, FileMode.Create, FileAccess.ReadWrite);
    BinaryWriter binaryWriter = new BinaryWriter(fileStream);


    binaryWriter.Write(CurrentGameplayTime);
    
    binaryWriter.Write(sourceList.Count);

      for (var i = 0; i < sourceList.Count; ++i)
      {
        byte[] fileBytes = File.ReadAllBytes(sourceList[i].FullName);

        binaryWriter.Write(sourceList[i].Name);
        binaryWriter.Write(fileBytes.Length);
        binaryWriter.Write(fileBytes);
      }

    binaryWriter.Close();

    Debug.Log("[AndroidCloudSaveManager] Cloud save file merged and saved. Ready to upload.");

    // Reads the finished file back after the writer is closed, so the returned array holds
    // everything written to disk.
    byte[] cloudSaveFileBytes = File.ReadAllBytes(cloudSaveFilePath);
    
    return cloudSaveFileBytes;
  }

  protected void CacheCloudSaveToLoadData(byte[] cloudSaveData)
  {
    CachedCloudSaveData = cloudSaveData;
    // Raising this flag marks a download as ready for TryToFinishLoadingCloudSave, which lowers it
    // again.
    GameSaveManager.Instance.SetCanFinishLoadingCloudSaveFlag(true);
  }

  protected void FinalizeCloudSaveLoading(byte[] cloudSaveData)
  {
    // Stores the downloaded bytes under the merged file name so extraction can read them from
    // disk.
    WriteLoadedSaveFileToDisk(DefaultSaveFileName, cloudSaveData);

    // If extraction fails, global and player data are not reloaded and no success popup appears.
    if (!ExtractDownloadedCloudSaveFile())
      return;

    GameSaveManager.Instance.LoadGlobalData();
    GameSaveManager.Instance.LoadCurrentPlayerGame();

    PopUpManager.Instance.ShowInformation("CLOUD_DOWNLOAD_SUCCESS");
  }

  protected bool ExtractDownloadedCloudSaveFile()
  {
    Debug.Log("[AndroidCloudSaveManager] Extracting downloaded cloud save file.");

    CloudSaveFileSuccessfulyLoaded = true;

    string cloudSaveFilePath = SaveFilesPath + DefaultSaveFileName;

    if (!File.Exists(cloudSaveFilePath))
    {
      Debug.Log("[AndroidCloudSaveManager] Downloaded cloud save file not found");
      return false;
    }

    FileStream cloudSaveFileStream = File.Open(cloudSaveFilePath, FileMode.Open, FileAccess.Read);
    BinaryReader cloudSaveBinaryReader = new BinaryReader(cloudSaveFileStream);

    try
    {
      // The stored play time is read so the reader moves past it to the entry count.
      float cloudSaveGameplayTime = cloudSaveBinaryReader.ReadSingle();
      int cloudSaveFileCount = cloudSaveBinaryReader.ReadInt32();

      Debug.Log("Loading cloud save with " + cloudSaveFileCount.ToString() + " files");

      for (int i = 0; i < cloudSaveFileCount; ++i)
      {
        string saveFileName = cloudSaveBinaryReader.ReadString();

        int currentSaveFileBytesLength = cloudSaveBinaryReader.ReadInt32();
        // An entry's bytes are read even when the entry is then skipped, so the reader stays at
        // the start of the next entry.
        byte[] currentSaveFileBytes = (currentSaveFileBytesLength > 0) ? cloudSaveBinaryReader.ReadBytes(currentSaveFileBytesLength) : new byte[0];

        if (saveFileName.Contains("AchievementManager"))
          continue;

        // Only bare names pass, so each entry is written directly inside the save folder.
        if (!IsPlainFileName(saveFileName))
        {
          Debug.Log("[AndroidCloudSaveManager] Skipping cloud save entry with invalid file name: " + saveFileName);
          continue;
        }

        WriteLoadedSaveFileToDisk(saveFileName, currentSaveFileBytes);
      }
    }
    catch (Exception e)
    {
      Debug.Log("[AndroidCloudSaveManager] There was a problem reading the downloaded cloud save file: " + e);
      // Any read error, such as a file that ends early, marks the load as failed; entries written
      // before the error stay on disk.
      CloudSaveFileSuccessfulyLoaded = false;
      cloudSaveBinaryReader.Close();
      return false;
    }

    cloudSaveBinaryReader.Close();

    return true;
  }

  private static bool IsPlainFileName(string fileName)
  {
    // Example: "Player_1.foh" passes, while "../x.foh" or "a\b.foh" fail on the separator check
    // below.
    if (string.IsNullOrEmpty(fileName) || fileName == "." || fileName == "..")
      return false;

    if (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || fileName.IndexOfAny(new char[] { '/', '\\' }) >= 0)
      return false;

    // GetFileName returns the name unchanged only when it has no directory part.
    return Path.GetFileName(fileName) == fileName;
  }

  protected void WriteLoadedSaveFileToDisk(string fileName, byte[] fileBytes)
  {
    string saveFilePath = SaveFilesPath + fileName;

	// FileMode.Create replaces any existing file; the bytes are written raw, with no length
	// prefix.
	FileStream fileStream = File.Open(saveFilePath, FileMode.Create, FileAccess.ReadWrite);
	BinaryWriter binaryWriter = new BinaryWriter(fileStream);

	binaryWriter.Write(fileBytes);

	binaryWriter.Close();
	}
}
