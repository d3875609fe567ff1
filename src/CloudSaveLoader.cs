/*
 * At start, asks the cloud save manager to finish loading a cloud save, then loads the player
 * profile level.
 */
using UnityEngine;

public class CloudSaveLoader : PropertiesCache
{
    #region Methods
    #region MonoBehaviour
    protected override void Start()
    {
        base.Start();

        CloudSaveManager.Instance.TryToFinishLoadingCloudSave();
        LevelLoader.Instance.LoadLevel(LevelSettings.AllLevels.Level_103_PlayerProfile);
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();
    }
    #endregion
    #endregion
}
