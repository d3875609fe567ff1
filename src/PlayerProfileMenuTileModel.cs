/*
 * Adds to TileModel a check of whether a given GameObject is the one this model sits on.
 */
using UnityEngine;

public class PlayerProfileMenuTileModel : TileModel
{
    /// <summary>
    /// Uses Unity's GameObject equality, so it is true only for this exact object.
    /// </summary>
    public bool CheckGameObjectEquality( GameObject objectToCompare )
    {
        return ( gameObject == objectToCompare ) ? true : false;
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
