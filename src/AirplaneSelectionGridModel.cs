/*
 * Builds the airplane selection menu by cloning a template tile for each airplane in the manager's
 * sorted list. Each tile gets the airplane's name, level requirement, hangar image and purchase
 * state. An airplane gets a tile only when its content version is available. If a mission was last
 * selected, the airplane must also be listed as required by that mission. Each tile carries two
 * indices: the airplane's index in the manager, used for purchase checks, and its position in the
 * built grid.
 */
using UnityEngine;
using System.Collections.Generic;

public class AirplaneSelectionGridModel:MenuGridModel
{
    #region Implementation of IModel
    
	public AirplaneSelectionGridModel():base()
	{
	}
	
    /********************************
	 *  Implementation of MenuGridModel
	 * ******************************/

    public override void CreateGrid()
    {
        base.CreateGrid();

        List<AirplaneProperties> airplanesCollection = AirplaneManager.Instance.GetSortedAirplanes();
        MissionPropertiesData currentSelectedMission = MissionManager.Instance.LastSelectedMissionPropertiesData;

        for (int i = 0; i < airplanesCollection.Count; i++)
        {
            var airplaneProperties = airplanesCollection[i];



            // With no ContentVersionManager instance, no airplane passes this check and the grid
            // stays empty.
            if (ContentVersionManager.Instance != null)
            {

                if (ContentVersionManager.Instance.CheckContentVersionAvailability(airplaneProperties.AirplaneContentVersion))
                {
                    // The loop counter i is a position in the sorted list, while this index comes
                    // from the manager, and purchase state is looked up by it.
                    var airplaneIndex = AirplaneManager.Instance.GetAirplaneIndex(airplanesCollection[i]);

                    // Skip airplanes that the selected mission doesn't require
                    if (currentSelectedMission != null)
                    {
                        if (!currentSelectedMission.RequiredAirplanes.Contains(airplaneProperties.AirplaneIdentificationName))
                        {
                            continue;
                        }
                    }

                    var newMenuTileController = (Instantiate(SelectionTile) as GameObject).GetComponent<AirplaneMenuTileController>();
                    SetUpGridButton(newMenuTileController.gameObject);
                    newMenuTileController.UpdateTileText(airplaneProperties.AirplaneFullName);
                    // The requirement is shown one higher than stored, e.g. AvailableFromTheLevel
                    // 4 appears as 5.
                    newMenuTileController.UpdateLevelRequirement(airplaneProperties.AvailableFromTheLevel + 1);
                    newMenuTileController.SetAirplaneImage(airplaneProperties.HangarAirplaneImage);
                    newMenuTileController.SetTileAirplaneIndex(airplaneIndex);
                    // Using the count of tiles already added keeps tile indices contiguous when
                    // airplanes are skipped: if the second of three airplanes is filtered out, the
                    // third gets the next free index.
                    newMenuTileController.SetTileIndex(LoadedGridTiles.Count);
                    if (!airplaneProperties.CanBePurchasedByPlayer)
                    {
                        newMenuTileController.LockForPurchase();
                    }
                    else
                    {
                        // A tile is marked not purchased only when the airplane is unowned and its
                        // price is above zero, so a free airplane keeps the default state even if
                        // never bought.
                        if (AirplaneManager.Instance.IsAirplaneWithIndexPurchased(airplaneIndex) == false && airplaneProperties.GetPrice() > 0 && airplaneProperties.CanBePurchasedByPlayer)
                        {
                            newMenuTileController.SetAsNotPurchased();
                        }
                    }

                    LoadedGridTiles.Add(newMenuTileController.gameObject);
                }
            }
        }

        AirplaneManager.Instance.UpdateUnlockedAirplaneCount();

        // The template is hidden only after the loop because Instantiate copies its active state,
        // so deactivating it earlier would create inactive tiles.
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
