/*
 * Lists the player's owned airplanes by full name. Each owned entry holds only an identifier, so
 * the full airplane properties are looked up in the airplane manager. The tile's airplane index is
 * the position in the owned list, not the manager's airplane index used by the selection grid.
 */
using UnityEngine;
using System.Collections.Generic;

public class OwnedAirplanesGridModel:MenuGridModel
{
    #region Implementation of IModel
    
	public OwnedAirplanesGridModel():base()
	{
	}

    /********************************
	 *  Implementation of MenuGridModel
	 * ******************************/

    public override void CreateGrid()
    {
        base.CreateGrid();

        List<OwnedAirplaneProperties> ownedAirplanesCollection = AirplaneManager.Instance.OwnedAirplanes;

        for (int i = 0; i < ownedAirplanesCollection.Count; i++)
        {
            // Every owned identifier must match an airplane in the manager, because the name is
            // read from the result without a check.
            var airplaneProperties = AirplaneManager.Instance.GetAirplaneByIdentifier(ownedAirplanesCollection[i].Identifier);
            var newMenuTileController = (Instantiate(SelectionTile) as GameObject).GetComponent<AirplaneMenuTileController>();
            SetUpGridButton(newMenuTileController.gameObject);

            newMenuTileController.UpdateTileText(airplaneProperties.AirplaneFullName);
            newMenuTileController.SetTileAirplaneIndex(i);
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
