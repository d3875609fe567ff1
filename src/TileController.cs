/*
 * Base for all tile controllers. It adds the Inspector-assigned RootController, which subclasses
 * cast to their owning window controller, and a HandleButtonSelect hook that does nothing by
 * default.
 */
using UnityEngine;

public class TileController : Controller
{
    protected Controller RootController { get { return rootController; } }

    [SerializeField]
    private Controller rootController;

    protected virtual void HandleButtonSelect()
    {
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
