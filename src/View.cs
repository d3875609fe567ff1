using UnityEngine;

/// <summary>
/// Base of every GUI view: the UI elements of a screen. Its Model sits on the same object; the
/// controller of the object initializes the view after the model.
/// </summary>
public class View : PropertiesCache
{
    // --------------------------------- FIELDS

    private Model currentModel;

    // --------------------------------- PROPERTIES

    public Model CurrentModel
    {
        set
        {
            currentModel = value;
        }

        get
        {
            if (currentModel == null)
            {
                currentModel = GetComponent<Model>();
            }

            return currentModel;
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
