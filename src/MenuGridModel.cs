using Extensions;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Generic model which operates on game objects system
/// </summary>
public class MenuGridModel : Model
{
	/// <summary>
	/// For performance and memory reasons grid is not filled with gameobjects, it loads only one (a single transform), so it can be copied when needed
	/// </summary>
    [SerializeField]
    GameObject selectionTile;

    /// <summary>
    /// Parameter which stores all tiles so nesty grids can have more permanent structure
    /// </summary>
    [SerializeField]
    GameObject selectionGrid;

    /// <summary>
    /// Parameter which lets user know what scroll rect should be used to operate on grid
    /// </summary>
    [SerializeField]
    ScrollRect selectionScrollRect;

    /// <summary>
    /// defines if reload of grid should reset it to default look
    /// </summary>
    [SerializeField]
    bool resetScrollPositionOnReload;

    /// <summary>
    /// Stores all previoully loaded gameobject to spare resources and operate only on it
    /// </summary>
    List<GameObject> loadedGridTiles = new List<GameObject>();

    /// <summary>
    /// Constructor
    /// </summary>
    public MenuGridModel()
    {

    }

    public int TileCount
    {
        get
        {
            return selectionGrid.transform.childCount;
        }
    }

    /// <summary>
    /// Property which stores grid's element's data
    /// </summary>
    public List<GameObject> LoadedGridTiles
    {
        get { return loadedGridTiles; }
        protected set { loadedGridTiles = value; }
    }

    protected GameObject SelectionTile
    {
        get
        {
            return selectionTile;
        }
    }

    protected GameObject SelectionGrid
    {
        get
        {
            return selectionGrid;
        }
    }

    /// <summary>
    /// Property which informs current grid scroll functionality
    /// </summary>
    protected ScrollRect SelectionScrollRect
    {
        get
        {
            return selectionScrollRect;
        }
    }

    /// <summary>
    /// Returns new selection controller reference
    /// </summary>
    protected EventSystemSelectionController SelectionController
    {
        get;
        private set;
    }

    /// <summary>
    /// Returns and sets current selection index
    /// </summary>
    protected int CurrentSelectionIndex
    {
        get;
        set;
    }

    /// <summary>
    /// Property which informs if grid should reset to default look on reload
    /// </summary>
    protected bool ResetScrollPositionOnReload
    {
        get
        {
            return resetScrollPositionOnReload;
        }
    }

    /// <summary>
    /// Initializes grid model basic setup
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();

        ((MenuGridView)CurrentView).CacheGridData(SelectionTile.GetComponent<Button>());
    }

    /// <summary>
    /// Returns current selection index. Will force update to index if needed.
    /// </summary>
    /// <returns></returns>
    public int GetCurrentSelectionIndex()
    {
        if (!IsCurrentSelectionIndexCorrect())
        {
            return -1;
        }

        return CurrentSelectionIndex;
    }

    /// <summary>
    /// Updates current selection index
    /// </summary>
    public void RefreshSelection()
    {
        var currentSelection = EventSystemSelectionController.Instance.CurrentSelectionTransform;

        if (currentSelection == null)
        {
            return;
        }
        
        for (int i = 0; i < SelectionGrid.transform.childCount; i++)
        {
            if (SelectionGrid.transform.GetChild(i) == currentSelection)
            {
                CurrentSelectionIndex = i;
                break;
            }
        }
    }

    /// <summary>
    /// Resets grid's scroll to initial position
    /// </summary>
    public virtual void ResetGridScrollRect()
    {
        SelectionScrollRect.normalizedPosition = Vector2.one;
    }

    /// <summary>
    /// Updates grid without item list handling. Only fixes layout and selection states
    /// </summary>
    public virtual void UpdateGrid()
    {
        //-------override for grid update without element loading communication
    }

    /// <summary>
    /// Creates grid without item list handling.
    /// </summary>
    public virtual void CreateGrid()
    {
        ResetGridContents();
    }

    /// <summary>
    /// Creates grid from provided game objects list
    /// </summary>
    public virtual void CreateGrid(List<GameObject> gridElementsToLoad)
    {
        ResetGridContents();
    }

    /// <summary>
    /// Creates grid from provided list of items
    /// </summary>
    public virtual void CreateGrid<T>(List<T> gridElementsToLoad) where T : class
    {
        ResetGridContents();
    }

    /// <summary>
    /// Selects grid item at given index if it does not exceed grid
    /// </summary>
    public virtual void SelectGridItemByIndex(int index)
    {
        if (SelectionController == null || SelectionGrid.transform.childCount == 0 || !index.IsInRange(0, TileCount - 1))
        {
            return;
        }

        Transform selectedTransform = SelectionGrid.transform.GetChild(index);
        CurrentSelectionIndex = index;

        SelectionController.Select(selectedTransform.gameObject);
    }

    /// <summary>
    /// Sets up items on grid with their controllers and models
    /// </summary>
    protected void SetUpGridButton(GameObject gridButton)
    {
        gridButton.GetComponent<Controller>().SetupModelAndView();
        gridButton.transform.MergeTo(SelectionGrid.transform);

        gridButton.transform.localScale = Vector3.one;
    }

    protected override void Start()
    {
        base.Start();

        SelectionController = EventSystemSelectionController.Instance;
        GameplayActions.Instance.OnUISelectionChanged += HandleOnUISelectionChanged;
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();
    }

    protected void OnEnable()
    {
        RefreshSelection();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        GameplayActions.Instance.OnUISelectionChanged -= HandleOnUISelectionChanged;
    }

    /// <summary>
    /// Checks if current selection is correct and resets it to -1 if not
    /// </summary>
    private bool IsCurrentSelectionIndexCorrect()
    {
        var grid = SelectionGrid.transform;

        if (grid == null || grid.childCount == 0 || !CurrentSelectionIndex.IsInRange(0, grid.childCount - 1))
        {
            CurrentSelectionIndex = -1;
            return false;
        }

        return true;
    }

    /// <summary>
    /// handles selection changed event and refreshes button colors
    /// </summary>
    private void HandleOnUISelectionChanged(GameObject selection)
    {
        if (selection == null || selection.transform.parent != SelectionGrid.transform)
        {
            return;
        }

        ((MenuGridView)CurrentView).RefreshButtonsColors(LoadedGridTiles, SelectionController.CurrentSelection);
    }
    
    /// <summary>
    /// Clears grid's conetents in general
    /// </summary>
    private void ResetGridContents()
    {
        List<GameObject> items = LoadedGridTiles;

        while(items.Count > 0)
        {
            GameObject.Destroy(items[0]);
            items.RemoveAt(0);
        }

        // tiles transform are fragments of containers for permanency and simplicity reasons so it cannot be modified but rather only enabled
        SelectionTile.SetActive(true);

        if (ResetScrollPositionOnReload)
        {
            SelectionScrollRect.normalizedPosition = Vector2.one;
        }
    }
}
