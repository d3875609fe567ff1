/*
 * Recolors grid buttons to mark the current selection, using colors captured from a source button.
 * CacheGridData must run before RefreshButtonsColors; otherwise the stored ColorBlock is the
 * default struct with all-zero colors.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class MenuGridView:View
{
	#region Implementation of View

	public MenuGridView():base()
	{
		
	}

    public ColorBlock BaseButtonGraphicsColor { get; set; }
	
	public void CacheGridData(Button source)
	{
		BaseButtonGraphicsColor = source.colors;
	}
	
	/// <summary>
	/// Each tile must carry a Button. The selected tile gets the cached pressed color as its normal
	/// color, and every other tile gets the cached normal color; a null selection leaves all tiles
	/// normal. Colors are copied out, changed and written back because ColorBlock is a struct.
	/// </summary>
	public void RefreshButtonsColors(List<GameObject> gridTiles, GameObject selection)
	{
		foreach (var gridTileElement in gridTiles)
		{
			var buttonController = gridTileElement.GetComponent<Button>();
			var buttonGraphics = buttonController.colors;
			
			if(gridTileElement == selection)
			{
				buttonGraphics.normalColor = BaseButtonGraphicsColor.pressedColor;
			}
			else
			{
				buttonGraphics.normalColor = BaseButtonGraphicsColor.normalColor;
			}
			buttonController.colors = buttonGraphics;
		}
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
