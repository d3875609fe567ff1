/*
 * Lists every airplane returned by InternationalAirplaneManager.GetAllAirplanes as a tile showing
 * only its full name. The tile index is taken from the count of already loaded tiles, so it
 * matches the tile's position in LoadedGridTiles. The template tile is hidden after all clones are
 * made.
 */
using UnityEngine;
using System.Collections.Generic;

public class WorldMapPlayerFleetGridModel:MenuGridModel
{
    #region Implementation of IModel
    
	public WorldMapPlayerFleetGridModel():base()
	{
	}
	
	/********************************
	 *  Implementation of MenuGridModel
	 * ******************************/

    public override void CreateGrid()
    {
        base.CreateGrid();
        
        List<AirplaneProperties> availablePlanes = InternationalAirplaneManager.Instance.GetAllAirplanes();

        for (int i = 0; i < availablePlanes.Count; i++)
        {
            var airplaneProperties = availablePlanes[i];

            // Reuses the AirplaneMenuTileController of the airplane selection grid, but sets only
            // the name and index.
            var newMenuTileController = (Instantiate(SelectionTile) as GameObject).GetComponent<AirplaneMenuTileController>();
            SetUpGridButton(newMenuTileController.gameObject);

            newMenuTileController.UpdateTileText(airplaneProperties.AirplaneFullName);
            newMenuTileController.SetTileIndex(LoadedGridTiles.Count);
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
