// Stand-in for the third-party flight kit (FuelReceiverController): not the kit.

/// <summary>
/// The air-refuelling receiver probe of an airplane. The refuelling missions only pass it around.
/// </summary>
public class FuelReceiverController : PropertiesCache
{
}
