/*
 * Base tile model that holds the tile's index and detects, from the EventSystem's current
 * selection, the moment this tile becomes selected.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class TileModel : Model
{
    public int TileIndex { get; private set; }

    protected Transform CurrentParent { get; set; }
    protected GameObject LastSelectedObject { get; set; }

    /// <summary>
    /// Edge-triggered: true only on the call where three things hold at once. This tile's
    /// GameObject is selected, its parent is the one captured in Start, and the selection differs
    /// from the previous call. Example: nothing selected gives false; the tile selected gives true;
    /// the tile still selected next frame gives false. It must be called every frame so
    /// LastSelectedObject stays current.
    /// </summary>
    public bool CheckIfSelected()
    {
        GameObject currentSelectedObject = EventSystem.current.currentSelectedGameObject;
        Transform currentParent = ( currentSelectedObject != null ) ? currentSelectedObject.transform.parent : null;
        bool badgeSelected = false;

        bool grandParentChanged = ( currentParent == CurrentParent ) && ( LastSelectedObject != currentSelectedObject );

        if ( currentSelectedObject != null && currentSelectedObject == gameObject && grandParentChanged )
        {
            badgeSelected = true;
        }

        LastSelectedObject = currentSelectedObject;

        return badgeSelected;
    }

    public void SetTileIndex( int index )
    {
        TileIndex = index;
    }

    protected override void Start()
    {
        base.Start();
        // CurrentParent is captured in Start, so before that CheckIfSelected compares against
        // null.
        CurrentParent = transform.parent;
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
