/*
 * Base for tile views; it adds nothing to View, and each lifecycle override only calls the base
 * method.
 */
using UnityEngine;
using UnityEngine.UI;

public class TileView : View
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
