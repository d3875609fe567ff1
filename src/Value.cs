using UnityEngine;

/// <summary>
/// A value source a GUI view reads without knowing where it comes from: views hold a Value set in
/// the inspector and read it as a number (FloatValue) or as text (StringValue). Each subclass reads
/// one value of the game.
/// </summary>
public abstract class Value : PropertiesCache
{
    // --------------------------------- PROPERTIES

    public abstract float FloatValue { get; }

    public virtual string StringValue
    {
        get { return FloatValue.ToString(); }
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
}
