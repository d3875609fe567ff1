/*
 * Forwards highlight, text and icon requests for a company logo tile to its
 * CompanyLogoMenuTileView and stores the tile index in its CompanyLogoMenuTileModel. Each call
 * casts the base CurrentView or CurrentModel, so a tile wired to other view or model types throws
 * InvalidCastException.
 */
using UnityEngine;

public class CompanyLogoMenuTileController : TileController
{
    public void Highlight(bool state = true)
    {
        ((CompanyLogoMenuTileView)CurrentView).Highlight(state);
    }

    public void UpdateTileText(string airplaneName)
    {
        ((CompanyLogoMenuTileView)CurrentView).UpdateTileText(airplaneName);
    }

    public void SetCompanyIconImage(Sprite sourceImage)
    {
        ((CompanyLogoMenuTileView)CurrentView).SetCompanyIconImage(sourceImage);
    }

    public void SetTileIndex(int index)
    {
        ((CompanyLogoMenuTileModel)CurrentModel).SetTileIndex(index);
    }

    public void HandleButtonClick()
    {
    }

    #region Overriden methods

    protected override void HandleButtonSelect()
    {
        base.HandleButtonSelect();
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
    #endregion
}
