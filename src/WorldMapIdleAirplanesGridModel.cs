/*
 * Lists idle airplanes on the world map from the list passed in, reading each element as
 * InternationalAirplaneProperties. Tiles show the airplane's full name, the airport it last
 * visited, and how many purchased airplanes share its type identifier. Each tile keeps a reference
 * to its airplane and its position in the list.
 */
using UnityEngine;
using System.Collections.Generic;

public class WorldMapIdleAirplanesGridModel:MenuGridModel
{
    #region Implementation of IModel
    
	public WorldMapIdleAirplanesGridModel():base()
	{
	}
	
	/********************************
	 *  Implementation of MenuGridModel
	 * ******************************/


    public override void CreateGrid<T>(List<T> idleAirplanes)
    {
        base.CreateGrid<T>(idleAirplanes);

        for (int i = 0; i < idleAirplanes.Count; i++)
        {
            // Elements of another type become null through the 'as' cast and fail on the next
            // member access.
            var airplaneProperties = idleAirplanes[i] as InternationalAirplaneProperties;
            var newMenuTileController = (Instantiate(SelectionTile) as GameObject).GetComponent<WorldMapIdleAirplaneTileController>();
            SetUpGridButton(newMenuTileController.gameObject);

			var airplaneIdentifierName = airplaneProperties.OriginalProperties.AirplaneIdentificationName;
            // The last visited airport is shown through the tile's destination field.
            var airplaneLocation = airplaneProperties.LastVisitedAirportLocationName;

            var airplanesOfTheTypeCount = InternationalAirplaneManager.Instance.GetPurchasedAirplanesCountByType(airplaneIdentifierName);

            newMenuTileController.SetAirplaneName(airplaneProperties.OriginalProperties.AirplaneFullName);
            newMenuTileController.SetReferencedAirplane(airplaneProperties);
            newMenuTileController.SetDestinationName(airplaneLocation);
            newMenuTileController.SetSimilarPlanesCount(airplanesOfTheTypeCount);
            newMenuTileController.SetTileIndex(i);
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
