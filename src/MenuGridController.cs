using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Generic controller for grids on UI with possibility to generate it from some list data
/// </summary>
public class MenuGridController : Controller
{
    /// <summary>
    /// Constructor
    /// </summary>
    public MenuGridController()
    {

    }

    public int TileCount
    {
        get
        {
            return ((MenuGridModel)CurrentModel).TileCount;
        }
    }

    /// <summary>
    /// Resets grid's scroll to initial position. Depends on implementation, can be updated to more specific behavior
    /// </summary>
    public virtual void ResetGridScrollRect()
    {
        ((MenuGridModel)CurrentModel).ResetGridScrollRect();
    }

    /// <summary>
    /// Returns controller memory data
    /// </summary>
    /// <returns></returns>
    public List<GameObject> GetLoadedTilesCollection()
    {
        return ((MenuGridModel)CurrentModel).LoadedGridTiles;
    }

    /// <summary>
    /// Updates current selection state
    /// </summary>
    public void RefreshSelection()
    {
        ((MenuGridModel)CurrentModel).RefreshSelection();
    }

    /// <summary>
    /// returns current selection index
    /// </summary>
    /// <returns></returns>
    public int GetCurrentSelectionIndex()
    {
        return ((MenuGridModel)CurrentModel).GetCurrentSelectionIndex();
    }

    /// <summary>
    /// Updates grid's state with no item list handling. Commonly used in simplest cases with light UI.
    /// </summary>
    public void UpdateGrid()
    {
        ((MenuGridModel)CurrentModel).UpdateGrid();
    }

    /// <summary>
    /// Creates grid with no item list handling. Commonly used in simplest cases with light UI.
    /// </summary>
    public void CreateGrid()
    {
        ((MenuGridModel)CurrentModel).CreateGrid();
    }

    /// <summary>
    /// Creates grid from provided gameobjects list
    /// </summary>
    public void CreateGrid(List<GameObject> gridElementsToLoad)
    {
        ((MenuGridModel)CurrentModel).CreateGrid(gridElementsToLoad);
    }

    /// <summary>
    /// Creates grid from provided list of items
    /// </summary>
    public void CreateGrid<T>(List<T> gridElementsToLoad) where T : class
    {
        ((MenuGridModel)CurrentModel).CreateGrid(gridElementsToLoad);
    }

    public void SelectGridItemByIndex(int index)
    {
        ((MenuGridModel)CurrentModel).SelectGridItemByIndex(index);
    }

    protected override void Start()
    {
        base.Start();

        GameplayActions.Instance.OnUISelectionChanged += HandleUISelectionChanged;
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
        GameplayActions.Instance.OnUISelectionChanged -= HandleUISelectionChanged;
    }

    protected void HandleUISelectionChanged(GameObject selection)
    {
        RefreshSelection();
    }
}
