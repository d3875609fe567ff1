/// <summary>
/// Plain model for the airplane shop window, whose lifecycle overrides only forward to the base
/// Model.
/// </summary>
public class PurchaseAirplanesWindowModel : Model
{
    #region Unity API (Custom implementation in inherited classes)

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
}
