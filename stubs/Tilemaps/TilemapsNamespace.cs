// Stand-in for the Tilemaps namespace that FuelAmountGUIModel/View import and use nothing from: not a library.
namespace Tilemaps
{
    /// <summary>Only makes the namespace exist for the using directives.</summary>
    internal static class TilemapsNamespace
    {
    }
}
