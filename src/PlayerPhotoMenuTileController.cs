/*
 * Forwards highlight, icon and text calls to its PlayerPhotoMenuTileView and index changes to its
 * PlayerPhotoMenuTileModel through as-casts on CurrentView and CurrentModel. If either holds
 * another type, the cast yields null and the call throws.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlayerPhotoMenuTileController : TileController
{
    public void Highlight( bool state = true )
    {
        ( CurrentView as PlayerPhotoMenuTileView ).Highlight( state );
    }

    public void UpdateTileText( string airplaneName )
    {
        ( CurrentView as PlayerPhotoMenuTileView ).UpdateTileText( airplaneName );
    }

    public void SetCompanyIconImage( Sprite sourceImage )
    {
        ( CurrentView as PlayerPhotoMenuTileView ).SetCompanyIconImage( sourceImage );
    }

    /// <summary>
    /// Stores the index through TileModel.SetTileIndex; PlayerPhotoMenuTileModel adds nothing of
    /// its own.
    /// </summary>
    public void SetTileIndex( int index )
    {
        ( CurrentModel as PlayerPhotoMenuTileModel ).SetTileIndex( index );
    }

    public void HandleButtonClick()
    {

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
}
