using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ContentVersionManager allows to handle availiability of DLC content and in-app purchases. It is saved in game save
/// </summary>
public class ContentVersionManager : PropertiesCache, ISave
{
  /// <summary>
  /// Version types
  /// </summary>
  public enum ContentVersion
	{
    NORMAL = 0,
    DLC1 = 1,
    DLC2 = 2,
    DLC3 = 3,
    DLC4 = 4,
    CONCORDE_DLC = 5
  }

  [Serializable]
  public class VersionType
  {
    [SerializeField]
    private ContentVersion contentVersionType = ContentVersion.NORMAL;

    [SerializeField]
    private bool isAvailable = false;

    public ContentVersion ContentVersionType { get { return contentVersionType; } set { contentVersionType = value; } }

    public bool IsAvailable { get { return isAvailable; } set { isAvailable = value; } }
  }

  [SerializeField]
  private List<VersionType> defaultContentTypes = new List<VersionType>();

	public static ContentVersionManager Instance { get; private set; }

  public bool WasWaterPlanesNotificationShown { get; private set; }
  public bool WasMilitaryPlanesNotificationShown { get; private set; }

  public bool WasDLC4OutNotificationShown { get; private set; }
  public bool WasDLC5OutNotificationShown { get; private set; }

  private List<VersionType> DefaultContentTypes { get { return defaultContentTypes; } }

  /// <summary>
  /// Sets flag indiciating that the player has seen watter plane notification 
  /// </summary>
  public void SetWasWaterPlanesNotificationShownFlag()
  {
    WasWaterPlanesNotificationShown = true;

    GameSaveManager.Instance.SaveGlobalData(); // Save changes
  }

  public void SetWasMilitaryPlanesNotificationShownFlag()
  {
    WasMilitaryPlanesNotificationShown = true;

    GameSaveManager.Instance.SaveGlobalData(); // Save changes
  }

  public void SetWasDLC4OutNotificationShownFlag()
  {
    WasDLC4OutNotificationShown = true;
    GameSaveManager.Instance.SaveGlobalData(); // Save changes
  }

  public void SetWasDLC5OutNotificationShownFlag()
  {
    WasDLC5OutNotificationShown = true;
    GameSaveManager.Instance.SaveGlobalData(); // Save changes
  }
  /// <summary>
  /// Checks the availability of given content version
  /// </summary>
  public bool CheckContentVersionAvailability(ContentVersion contentVersion)
  {
    foreach (VersionType version in DefaultContentTypes)
    {
      if (version.ContentVersionType == contentVersion && version.IsAvailable == true)
        return true;
    }

    return false;
  }

  /// <summary>
  /// Adds content version to list of unlocked content types.
  /// </summary>
  /// <param name="contentVersion">Type of content to be unlocked</param>
  public void AddContentVersion(ContentVersion contentVersion)
  {
    // No point in unlocking given content type if it's already available
    if (CheckContentVersionAvailability(contentVersion))
      return;

    VersionType newVersion = new VersionType();
    newVersion.ContentVersionType = contentVersion;
    newVersion.IsAvailable = true;
    DefaultContentTypes.Add(newVersion);

    GameSaveManager.Instance.SaveContentVersionManager(); // Save changes
  }

  /// <summary>
  /// Loads from file passed as parameter
  /// </summary>
  /// <param name="binaryReader">Opened file with "rb" flag</param>
  public void Load(BinaryReader binaryReader)
  {
    // Check for errors
    if (binaryReader == null)
      return;

    try 
    {
      // Notifications
      WasWaterPlanesNotificationShown = binaryReader.ReadBoolean();
      WasMilitaryPlanesNotificationShown = binaryReader.ReadBoolean();

      // Load DLC contents
      int itemCount = binaryReader.ReadInt32();

      for (int i = 0; i < itemCount; ++i)
      {
        ContentVersion contentVersion = (ContentVersion)binaryReader.ReadInt32();
        bool isAvailable = binaryReader.ReadBoolean();

        if (isAvailable && CheckContentVersionAvailability(contentVersion) == false) // Unlocked but not present in the manager
          AddContentVersion(contentVersion);
      }

      WasDLC4OutNotificationShown = binaryReader.ReadBoolean();
      WasDLC5OutNotificationShown = binaryReader.ReadBoolean();
    }
    catch (Exception exception)
    {
      Debug.Log("[ContentVersionManager] zostanie uzupelniony domyslnymi wartosciami.  [" + exception.Message + "]");
    }
  }

  /// <summary>
  /// Saves data to a file passed as parameter
  /// </summary>
  /// <param name="binaryWriter">Opened file with "wb" flag</param>
  public void Save(BinaryWriter binaryWriter)
  {
    if (binaryWriter == null)
      return;

    // Notifications
    binaryWriter.Write(WasWaterPlanesNotificationShown);
    binaryWriter.Write(WasMilitaryPlanesNotificationShown);

    // Save DLC contents
    binaryWriter.Write(DefaultContentTypes.Count);

    for (int i = 0; i < DefaultContentTypes.Count; ++i)
    {
      binaryWriter.Write((int)DefaultContentTypes[i].ContentVersionType);
      binaryWriter.Write(DefaultContentTypes[i].IsAvailable);
    }

    binaryWriter.Write(WasDLC4OutNotificationShown);
    binaryWriter.Write(WasDLC5OutNotificationShown);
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

    Instance = this;
  }
}
