/*
 * Drives one airplane tile in the hangar menu by passing display requests to its
 * AirplaneMenuTileView and index data to its AirplaneMenuTileModel. Both are reached by casting
 * the base class's CurrentView and CurrentModel, so a tile wired to other types throws
 * InvalidCastException. The model holds two separate numbers. The tile index is what a click hands
 * to the HangarGUIController root to choose an airplane. The airplane index is only stored and
 * read back through GetTileAirplaneIndex.
 */
using UnityEngine;

public class AirplaneMenuTileController : TileController
{

    public void Highlight(bool state = true)
    {
        ((AirplaneMenuTileView)CurrentView).Highlight(state);
    }

    public void LockForPurchase()
    {
        ((AirplaneMenuTileView)CurrentView).LockTile();
    }

    public void SetAsNotPurchased()
    {
        ((AirplaneMenuTileView)CurrentView).SetAsNotPurchased();
    }

    public void UpdateTileText(string airplaneName)
    {
        ((AirplaneMenuTileView)CurrentView).UpdateTileText(airplaneName);
    }

    public void UpdateLevelRequirement(int level)
    {
        ((AirplaneMenuTileView)CurrentView).UpdateLevelRequirement(level);
    }

    public void SetAirplaneImage(Sprite sourceImage)
    {
        ((AirplaneMenuTileView)CurrentView).SetAirplaneImage(sourceImage);
    }

    public int GetTileAirplaneIndex()
    {
        return ((AirplaneMenuTileModel)CurrentModel).AirplaneTileIndex;
    }

    public void SetTileIndex(int index)
    {
        ((AirplaneMenuTileModel)CurrentModel).SetTileIndex(index);
    }

    public void SetTileAirplaneIndex(int index)
    {
        ((AirplaneMenuTileModel)CurrentModel).SetAirplaneTileIndex(index);
    }

    /// <summary>
    /// The model's TileIndex, not the airplane index, identifies the choice to the hangar root, and
    /// RootController must be a HangarGUIController or the cast throws.
    /// </summary>
    public void HandleButtonClick()
    {
        int tileIndex = ((AirplaneMenuTileModel)CurrentModel).TileIndex;
        ((HangarGUIController)RootController).SelectAirplaneByTileIndex(tileIndex);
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
