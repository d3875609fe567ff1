/*
 * TileModel subclass whose Start, Update and Awake overrides only call the base implementations.
 */
using UnityEngine;

public class CompanyLogoMenuTileModel : TileModel
{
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
