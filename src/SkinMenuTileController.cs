/*
 * Runs a skin tile with the airplane tile's view and model types, so its GameObject needs
 * AirplaneMenuTileView and AirplaneMenuTileModel for the casts to succeed.
 */
using UnityEngine;

public class SkinMenuTileController : TileController
{
    public void UpdateTileText(string airplaneName)
    {
        ((AirplaneMenuTileView)CurrentView).UpdateTileText(airplaneName);
    }

    public void SetTileIndex(int index)
    {
        ((AirplaneMenuTileModel)CurrentModel).SetTileIndex(index);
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

        // Checked every frame, so while the model reports the tile as selected, HandleButtonSelect
        // runs again on each Update.
        if(((AirplaneMenuTileModel)CurrentModel).CheckIfSelected())
        {
            HandleButtonSelect();
        }
    }

    protected override void Awake()
    {
        base.Awake();
    }
    #endregion
}
