/*
 * Connects one saved-profile tile to the profile screen. Display calls go to
 * PlayerProfileMenuTileView and the index goes to the model. The two button handlers read that
 * index back and pass it to RootController cast as a PlayerProfileGUIController, to load or to
 * remove the profile.
 */
using UnityEngine;

using UnityEngine.EventSystems;
using UnityEngine.UI;

public class PlayerProfileMenuTileController : TileController
{
    public void UpdateTileText( string profileName )
    {
        ( CurrentView as PlayerProfileMenuTileView ).UpdateTileText( profileName );
    }

    public void UpdateLevelNumber( int playerLevel )
    {
        ( CurrentView as PlayerProfileMenuTileView ).UpdateLevelNumber( playerLevel );
    }

    public void UpdateTileLogo( Sprite imageToSet )
    {
        ( CurrentView as PlayerProfileMenuTileView ).UpdateTileLogo( imageToSet );
    }

    public void SetTilePlayerProfileIndex( int index )
    {
        ( CurrentModel as PlayerProfileMenuTileModel ).SetTileIndex( index );
    }

    public void HandleUIButtonClick()
    {
        // The index must have been set with SetTilePlayerProfileIndex; until then TileIndex is 0
        // and a click passes 0.
        int index = ( CurrentModel as PlayerProfileMenuTileModel ).TileIndex;
        ( RootController as PlayerProfileGUIController ).LoadPlayerProfileWithIndex( index );
    }

    public void HandleUIRemoveButtonClick()
    {
        // Same index source as the load handler, so an unset tile also passes 0 here.
        int index = ( CurrentModel as PlayerProfileMenuTileModel ).TileIndex;
        ( RootController as PlayerProfileGUIController ).TryToRemovePlayerProfileWithIndex( index );
    }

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

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }
}
