/*
 * Builds the pilot license grid, one tile per license from the mission manager, showing name,
 * image, level requirement and missions completed out of total. A tile is locked when the license
 * is not unlocked, has no missions, or its content version is not available. Tiles that stay open
 * are counted, and the count is handed back to the mission manager after the loop. Licenses whose
 * content is unavailable also show a purchase price.
 */
using UnityEngine;
using System.Collections.Generic;

public class LicenseSelectionGridModel:MenuGridModel
{
    #region Implementation of IModel
    
	public LicenseSelectionGridModel():base()
	{
	}

    /********************************
	 *  Implementation of MenuGridModel
	 * ******************************/

    public override void CreateGrid()
    {
        base.CreateGrid();

        List<MissionManager.PilotLicense> licensesCollection = MissionManager.Instance.PilotLicensesCollection;
        int unlockedLicensesCount = 0;

        for (int i = 0; i < licensesCollection.Count; i++)
        {
            var newMenuTileController = (Instantiate(SelectionTile) as GameObject).GetComponent<LicenseMenuTileController>();
            SetUpGridButton(newMenuTileController.gameObject);

            newMenuTileController.SetTileIndex(i);
            newMenuTileController.SetReferencedLicense(licensesCollection[i]);
            newMenuTileController.UpdateTileHeader(licensesCollection[i].LicenseName);
            newMenuTileController.UpdateTileImage(licensesCollection[i].LicenseTileImage);

            // show the "new" tile image until the DLC notification has been shown
            if (licensesCollection[i].LicenseContentVersion == ContentVersionManager.ContentVersion.CONCORDE_DLC 
                    && ContentVersionManager.Instance.WasDLC5OutNotificationShown == false)
            {
                // This replaces the image set just above, so the "new" image wins only because it
                // is applied second.
                newMenuTileController.UpdateTileImage(licensesCollection[i].LicenseNewTileImage);
            }

            newMenuTileController.SetLevelRequirement(licensesCollection[i].AvailableFromLevel);
            newMenuTileController.SetMissionFinishCount(licensesCollection[i].GetMissionCompleteCount(),licensesCollection[i].Missions.Count);

            // This defaults to false, so a missing ContentVersionManager instance counts the
            // content as unavailable and locks the tile.
            bool isContentVersionActivated = false;

            if (ContentVersionManager.Instance != null && ContentVersionManager.Instance.CheckContentVersionAvailability(licensesCollection[i].LicenseContentVersion))
            {
                isContentVersionActivated = true;
            }

            // Any one of the three conditions locks the tile; e.g. an unlocked license with zero
            // missions is still locked and not counted.
            if (!licensesCollection[i].IsUnlocked() || licensesCollection[i].Missions.Count == 0 || !isContentVersionActivated)
            {
                newMenuTileController.LockLicense(licensesCollection[i].UseAlternateLockBackground);
            }
            else
            {
                unlockedLicensesCount++;
            }

            // A price is shown for every license with unavailable content, and it is always the
            // CONCORDE_DLC in-app price, whatever the license's own content version.
            if (!isContentVersionActivated)
            {
                newMenuTileController.SetPrice(PurchaseManager.Instance.GetInAppPrice(PurchaseManager.InAppNameType.CONCORDE_DLC));
            }

            LoadedGridTiles.Add(newMenuTileController.gameObject);
        }

        // This is set once after the loop and equals the number of tiles that took the unlocked
        // branch.
        MissionManager.Instance.SetUnlockedLicensesCount(unlockedLicensesCount);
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
