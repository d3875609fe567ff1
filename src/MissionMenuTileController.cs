/*
 * Connects a mission tile in mission selection to its MissionMenuTileModel and
 * MissionMenuTileView. Lock state and tile index live in the model, while name, medal, best time,
 * level requirement, type icon and header go to the view. Clicking hands the model's tile index to
 * SelectMissionByIndex on the MissionSelectionGUIController root.
 */
using UnityEngine;

public class MissionMenuTileController : TileController
{
    #region Public methods

    public bool IsMissionLocked()
    {
        return ((MissionMenuTileModel)CurrentModel).IsMissionLocked;
    }

    /// <summary>
    /// Locking is delegated to the model, which owns the flag that IsMissionLocked reads.
    /// </summary>
    public void LockMission()
    {
        ((MissionMenuTileModel)CurrentModel).LockMission();
    }

    public void SetBestMissionTime(float points)
    {
        ((MissionMenuTileView)CurrentView).SetBestMissionTime(points);
    }

    public void SetMissionMedal(MissionProperties.MedalType medalType)
    {
        ((MissionMenuTileView)CurrentView).SetMissionMedal(medalType);
    }

    public void SetMissionName(string name)
    {
        ((MissionMenuTileView)CurrentView).SetMissionName(name);
    }

    public void SetTileIndex(int index)
    {
        ((MissionMenuTileModel)CurrentModel).SetTileIndex(index);
    }

    public void SetLevelRequirement(int level)
    {
        ((MissionMenuTileView)CurrentView).SetLevelRequirement(level);
    }

    public void SetMissionTypeIcon(MissionManager.MissionType type)
    {
        // The icon is looked up here from the SpritesManager singleton by mission type, so the
        // view only ever receives a finished sprite.
        Sprite typeIcon = SpritesManager.Instance.GetMissionIconImage(type);
        ((MissionMenuTileView)CurrentView).SetMissionTypeIcon(typeIcon);
    }

    public void UpdateTileHeader(int index)
    {
        ((MissionMenuTileView)CurrentView).UpdateTileHeader(index);
    }

    public void HandleButtonClick()
    {
        // RootController must be a MissionSelectionGUIController; any other root type makes the
        // cast throw.
        int tileKeyToSet = ((MissionMenuTileModel)CurrentModel).TileIndex;
        ((MissionSelectionGUIController)RootController).SelectMissionByIndex(tileKeyToSet);
    }
    #endregion

    #region Standard methods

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
    }
    #endregion

    #region Overriden methods

    protected override void HandleButtonSelect()
    {
        base.HandleButtonSelect();
    }
    #endregion
}
