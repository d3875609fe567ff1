using UnityEngine;

/// <summary>
/// Base of every GUI controller. The controller, its Model and its View sit on the same object:
/// CurrentModel and CurrentView are looked up there (SetupModelAndView) and joined to each other.
/// On Start the controller is initialized first, then its model and its view.
/// </summary>
public class Controller : PropertiesCache
{
    // --------------------------------- FIELDS

    private Model currentModel;
    private View currentView;

    // --------------------------------- PROPERTIES

    public Model CurrentModel
    {
        get
        {
            if (currentModel == null)
            {
                SetupModelAndView();
            }

            return currentModel;
        }
    }

    public View CurrentView
    {
        get
        {
            if (currentView == null)
            {
                SetupModelAndView();
            }

            return currentView;
        }
    }

    // --------------------------------- PUBLIC METHODS

    /// <summary>
    /// Finds the Model and the View on this object and joins them. Grids call it on each tile they
    /// instantiate, before they fill the tile.
    /// </summary>
    public void SetupModelAndView()
    {
        currentModel = GetComponent<Model>();
        currentView = GetComponent<View>();

        if (currentModel != null)
        {
            currentModel.CurrentView = currentView;
        }

        if (currentView != null)
        {
            currentView.CurrentModel = currentModel;
        }
    }

    public void Enable()
    {
        gameObject.SetActive(true);
    }

    public void Disable()
    {
        gameObject.SetActive(false);
    }

    public virtual void Initialize()
    {
    }

    // --------------------------------- MONOBEHAVIOUR METHODS

    protected override void Start()
    {
        base.Start();

        Initialize();

        if (CurrentModel != null)
        {
            CurrentModel.Initialize();
        }

        if (CurrentView != null)
        {
            CurrentView.Initialize();
        }
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();

        SetupModelAndView();
    }

    protected virtual void OnDestroy()
    {
    }
}
