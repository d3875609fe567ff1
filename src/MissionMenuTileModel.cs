/*
 * Tile model that records whether its mission is locked. LockMission sets the flag, which nothing
 * here clears, and has the view show the lock.
 */
using UnityEngine;

public class MissionMenuTileModel : TileModel
{
    public bool IsMissionLocked { get; private set; }

    public void LockMission()
    {
        IsMissionLocked = true;
        ((MissionMenuTileView)CurrentView).LockMission();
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
