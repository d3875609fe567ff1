using UnityEngine;

/// <summary>
/// Base of every GUI model: the logic of a screen. Its View sits on the same object; the
/// controller of the object initializes the model after itself.
/// </summary>
public class Model : PropertiesCache
{
    // --------------------------------- FIELDS

    private View currentView;

    // --------------------------------- PROPERTIES

    public View CurrentView
    {
        set
        {
            currentView = value;
        }

        get
        {
            if (currentView == null)
            {
                currentView = GetComponent<View>();
            }

            return currentView;
        }
    }

    // --------------------------------- PUBLIC METHODS

    public virtual void Initialize()
    {
    }

    // --------------------------------- MONOBEHAVIOUR METHODS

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

    protected virtual void OnDestroy()
    {
    }
}
