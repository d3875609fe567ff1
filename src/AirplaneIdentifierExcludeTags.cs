/*
 * Exposes an inspector-set array of AirplaneManager identifiers read-only; its Awake, Start and
 * Update overrides only call the base versions.
 */
using UnityEngine;

public class AirplaneIdentifierExcludeTags : PropertiesCache
{
    [SerializeField]
    private AirplaneManager.AirplaneIdentifiers[] excludedIdentifiers;

    public AirplaneManager.AirplaneIdentifiers[] ExcludedIdentifiers { get { return excludedIdentifiers; } }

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
