/*
 * Graph action with eight inputs that freeze or unfreeze the position of the airplane's cached
 * rigidbody along X, Y, Z or all three axes. Each input only picks a constraint mask and a
 * direction and hands them to one shared helper, which edits the rigidbody's constraint flags in
 * place. Rotation freezes and any other flags already set are kept, so this node and the rotation
 * node can be used together in any order.
 */
using UnityEngine;

[NodePath("Actions/Airplane")]
[FriendlyName("Set Freeze Rigidbody Position State")]
public class uScriptAct_SetFreezeRigidbodyPositionState : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetFreezeRigidbodyPositionState() { }

    #endregion

    #region Output

    [FriendlyName("Out")]
    public bool Out
    {
        get { return true; }
    }

    #endregion

    #region Public methods

    [FriendlyName("Freeze X")]
    public void FreezeX([FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        // FreezePositionX is a single bit of the flags enum, so or-ing it in leaves Y and Z as
        // they were.
        SetFreezeState(airplaneController, RigidbodyConstraints.FreezePositionX, true);
    }

    [FriendlyName("Unfreeze X")]
    public void UnfreezeX([FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        SetFreezeState(airplaneController, RigidbodyConstraints.FreezePositionX, false);
    }

    [FriendlyName("Freeze Y")]
    public void FreezeY([FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        SetFreezeState(airplaneController, RigidbodyConstraints.FreezePositionY, true);
    }

    [FriendlyName("Unfreeze Y")]
    public void UnfreezeY([FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        SetFreezeState(airplaneController, RigidbodyConstraints.FreezePositionY, false);
    }

    [FriendlyName("Freeze Z")]
    public void FreezeZ([FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        SetFreezeState(airplaneController, RigidbodyConstraints.FreezePositionZ, true);
    }

    [FriendlyName("Unfreeze Z")]
    public void UnfreezeZ([FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        SetFreezeState(airplaneController, RigidbodyConstraints.FreezePositionZ, false);
    }

    [FriendlyName("Freeze All")]
    public void FreezeAll([FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        // FreezePosition is the X, Y and Z position bits together, so one call sets all three.
        SetFreezeState(airplaneController, RigidbodyConstraints.FreezePosition, true);
    }

    [FriendlyName("Unfreeze All")]
    public void UnfreezeAll([FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        // Clears all three position bits, including those frozen by earlier separate Freeze X, Y
        // or Z calls.
        SetFreezeState(airplaneController, RigidbodyConstraints.FreezePosition, false);
    }

    #endregion

    #region Private members

    // Only the position axes named are changed; the rigidbody's other constraints stay as they are.
    private void SetFreezeState(AirplaneController airplaneController, RigidbodyConstraints axes, bool isFrozen)
    {
        Rigidbody rigidbody = airplaneController.CachedRigidbody;
        // Freezing ors the mask in; unfreezing ands with its complement. For example, with X
        // position and all rotation frozen, Unfreeze All clears X and leaves rotation frozen,
        // while freezing an axis that is already frozen changes nothing.
        rigidbody.constraints = isFrozen ? rigidbody.constraints | axes : rigidbody.constraints & ~axes;
    }

    #endregion
}
