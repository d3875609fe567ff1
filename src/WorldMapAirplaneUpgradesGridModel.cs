/*
 * Builds the world map upgrade grid with one tile per purchased airplane collection from
 * InternationalAirplaneManager. Each collection's identifier fetches the airplane's properties for
 * its name and hangar image. The tile stores the airplane identifier so a selection can find the
 * type again. Tiles also show how many airplanes of that type were purchased.
 */
using UnityEngine;
using System.Collections.Generic;

public class WorldMapAirplaneUpgradesGridModel:MenuGridModel
{
    #region Implementation of IModel
    
    

	public WorldMapAirplaneUpgradesGridModel():base()
	{
	}
	
	/********************************
	 *  Implementation of MenuGridModel
	 * ******************************/

    public override void CreateGrid()
    {
        base.CreateGrid();
        
        List<InternationalAirplanesCollection> airplanesCollection = InternationalAirplaneManager.Instance.GetPurchasedAirplanesCollections();

        for (int i = 0; i < airplanesCollection.Count; i++)
        {
            // The collection identifier must match an airplane in AirplaneManager, because the
            // result is used without a check.
            var airplaneProperties = AirplaneManager.Instance.GetAirplaneByIdentifier(airplanesCollection[i].CollectionIdentifier);

            var newMenuTileController = (Instantiate(SelectionTile) as GameObject).GetComponent<WorldMapAirplaneUpgradesTileController>();
            SetUpGridButton(newMenuTileController.gameObject);

            newMenuTileController.UpdateTileText(airplaneProperties.AirplaneFullName);
            // The tile index is the count of tiles already in the grid.
            newMenuTileController.SetTileIndex(LoadedGridTiles.Count);
            newMenuTileController.SetReferencedAirplaneIdentifier(airplaneProperties.AirplaneIdentificationName);
            newMenuTileController.SetAirplaneImage(airplaneProperties.HangarAirplaneImage);

            var airplanesOfTypeCount = InternationalAirplaneManager.Instance.GetPurchasedAirplanesCountByType(airplaneProperties.AirplaneIdentificationName);
            newMenuTileController.SetSimilarAirplaneCount(airplanesOfTypeCount);
            LoadedGridTiles.Add(newMenuTileController.gameObject);
        }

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
