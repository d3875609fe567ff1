/*
 * Fills the player photo picker with one tile per sprite from the sprite manager's player photo
 * collection. Each tile stores its list position as tile index, so a chosen tile maps back to the
 * photo list by index. The template tile is hidden after cloning.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlayerPhotoSelectionGridModel:MenuGridModel
{
    #region Implementation of IModel
    
    
	public PlayerPhotoSelectionGridModel():base()
	{
		
	}

	/********************************
	 *  Implementation of MenuGridModel
	 * ******************************/

    public override void CreateGrid()
    {
        base.CreateGrid();

        List<Sprite> playerPhotoCollection = SpritesManager.Instance.GetPlayerPhotoCollection();

        for (int i = 0; i < playerPhotoCollection.Count; i++)
        {
            var newMenuTileController = (Instantiate(SelectionTile) as GameObject).GetComponent<PlayerPhotoMenuTileController>();
            SetUpGridButton(newMenuTileController.gameObject);

            newMenuTileController.SetCompanyIconImage(playerPhotoCollection[i]);
			newMenuTileController.SetTileIndex(i); // the tile index equals the player photo index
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
