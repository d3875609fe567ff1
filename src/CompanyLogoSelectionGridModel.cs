/*
 * Fills the company logo picker with one tile per sprite in the company icon manager's list, in
 * list order. Each tile gets its sprite and its list position as tile index, so the index picked
 * in the menu maps straight back to the icon list. The template tile is hidden once all clones
 * exist.
 */
using UnityEngine;
using System.Collections.Generic;

public class CompanyLogoSelectionGridModel:MenuGridModel
{
    #region Implementation of IModel
    
    

	public CompanyLogoSelectionGridModel():base()
	{
		
	}

    /********************************
	 *  Implementation of MenuGridModel
	 * ******************************/

    public override void CreateGrid()
    {
        base.CreateGrid();

        List<Sprite> companyLogoCollection = CompanyIconManager.Instance.CompanyIcons;

        for (int i = 0; i < companyLogoCollection.Count; i++)
        {
            // Each clone of the template becomes a grid button before its image is set.
            var newMenuTileController = (Instantiate(SelectionTile) as GameObject).GetComponent<CompanyLogoMenuTileController>();
            SetUpGridButton(newMenuTileController.gameObject);

            newMenuTileController.SetCompanyIconImage(companyLogoCollection[i]);
			newMenuTileController.SetTileIndex(i); // we don't need to save the tile index in player profile since it equals the companyIconIndex
            LoadedGridTiles.Add(newMenuTileController.gameObject);
        }

        // The template is deactivated only after the loop because clones copy its active state at
        // instantiation.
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
