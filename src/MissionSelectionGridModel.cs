/*
 * Builds the mission list for the license currently selected in the mission manager, one tile per
 * mission. Each tile shows the mission number, level requirement, name, type icon, best time and
 * best medal. Locked missions still appear, but with a locked tile. After the loop the mission
 * manager updates its unlocked mission count and the template tile is hidden.
 */
using UnityEngine;
using System.Collections.Generic;

public class MissionSelectionGridModel:MenuGridModel
{
    #region Implementation of IModel
    
	public MissionSelectionGridModel():base()
	{
	}

    /********************************
	 *  Implementation of MenuGridModel
	 * ******************************/

    public override void CreateGrid()
    {
        base.CreateGrid();

        List<MissionPropertiesData> missionsCollection = MissionManager.Instance.GetMissionsForCurrentSelectedLicense();

        for (int i = 0; i < missionsCollection.Count; i++)
        {
            var currentMissionProperties = missionsCollection[i];

            var newMenuTileController = (Instantiate(SelectionTile) as GameObject).GetComponent<MissionMenuTileController>();
            SetUpGridButton(newMenuTileController.gameObject);

            // The tile index is the position in the license's mission list, and the header shows
            // it one-based, so the first mission reads 1.
            newMenuTileController.SetTileIndex(i);
			newMenuTileController.UpdateTileHeader(i + 1);
            // The level is passed as stored, with no +1 offset, unlike the airplane selection
            // grid.
            newMenuTileController.SetLevelRequirement(currentMissionProperties.AvailableFromTheLevel);
            newMenuTileController.SetMissionName(currentMissionProperties.CurrentMissionHeader);
            newMenuTileController.SetMissionTypeIcon(currentMissionProperties.CurrentMissionType);
			newMenuTileController.SetBestMissionTime(currentMissionProperties.BestMissionTime);
			newMenuTileController.SetMissionMedal(currentMissionProperties.BestMissionMedalType);

            // Locking happens after all fields are set, so a locked tile still carries its mission
            // data.
            if (currentMissionProperties.IsLocked)
            {
                newMenuTileController.LockMission();
            }

            LoadedGridTiles.Add(newMenuTileController.gameObject);
        }

        // Called once, after every tile exists.
        MissionManager.Instance.UpdateUnlockedMissionCount();
        SelectionTile.SetActive(false);
    }

    public override void Initialize()
    {
        base.Initialize();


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
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }
    #endregion
}
