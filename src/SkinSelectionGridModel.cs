/*
 * Builds a numbered skin picker from only the count of the passed list. It produces tiles labelled
 * 1, 2, 3 and so on, with zero-based tile indices.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkinSelectionGridModel:MenuGridModel
{
    #region Implementation of IModel
    
	public SkinSelectionGridModel():base()
	{
	}

    /********************************
	 *  Implementation of MenuGridModel
	 * ******************************/

    public override void CreateGrid<T>(List<T> skins)
    {
        // The parameterless base CreateGrid is called here, and the skins list is not passed to
        // the base.
        base.CreateGrid();

        for (int i = 0; i < skins.Count; i++)
        {
            var newMenuTileController = (Instantiate(SelectionTile) as GameObject).GetComponent<SkinMenuTileController>();
            SetUpGridButton(newMenuTileController.gameObject);

            // The label is one-based while the tile index stays zero-based, e.g. the first tile
            // reads "1" with index 0.
            var index = i + 1;
            newMenuTileController.UpdateTileText(index.ToString());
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
