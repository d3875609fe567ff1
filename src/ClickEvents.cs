/*
 * A PropertiesCache component whose Start, Update and Awake only call the base versions; it
 * declares private properties for pointer data, the last checked GameObject and the last click
 * time.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class ClickEvents : PropertiesCache
{
    #region Class Members
    private PointerEventData CurrentPointerData { get; set; }
    private GameObject LastCheckedGameObject { get; set; }

    private float LastClickTime { get; set; }
    #endregion

    #region Class Methods

    #region Protected Methods
    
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

    #endregion
    
}
