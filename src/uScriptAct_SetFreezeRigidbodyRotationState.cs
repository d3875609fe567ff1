/*
 * Graph action with eight inputs that lock or free the rotation of the airplane's cached rigidbody
 * about X, Y, Z or all three axes. Every input just names a rotation mask and whether to set or
 * clear it, then calls one shared helper that rewrites the rigidbody's constraint flags. Position
 * freezes and any other flags already present survive, so this node and the position node can be
 * combined in any order.
 */
using UnityEngine;

[NodePath("Actions/Airplane")]
[FriendlyName("Set Freeze Rigidbody Rotation State")]
public class uScriptAct_SetFreezeRigidbodyRotationState : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetFreezeRigidbodyRotationState() { }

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
        // FreezeRotationX is one bit of the flags enum, so adding it leaves rotation about Y and Z
        // free or locked as before.
        SetFreezeState(airplaneController, RigidbodyConstraints.FreezeRotationX, true);
    }

    [FriendlyName("Unfreeze X")]
    public void UnfreezeX([FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        SetFreezeState(airplaneController, RigidbodyConstraints.FreezeRotationX, false);
    }

    [FriendlyName("Freeze Y")]
    public void FreezeY([FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        SetFreezeState(airplaneController, RigidbodyConstraints.FreezeRotationY, true);
    }

    [FriendlyName("Unfreeze Y")]
    public void UnfreezeY([FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        SetFreezeState(airplaneController, RigidbodyConstraints.FreezeRotationY, false);
    }

    [FriendlyName("Freeze Z")]
    public void FreezeZ([FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        SetFreezeState(airplaneController, RigidbodyConstraints.FreezeRotationZ, true);
    }

    [FriendlyName("Unfreeze Z")]
    public void UnfreezeZ([FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        SetFreezeState(airplaneController, RigidbodyConstraints.FreezeRotationZ, false);
    }

    [FriendlyName("Freeze All")]
    public void FreezeAll([FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        // FreezeRotation combines the X, Y and Z rotation bits, so one call locks all three.
        SetFreezeState(airplaneController, RigidbodyConstraints.FreezeRotation, true);
    }

    [FriendlyName("Unfreeze All")]
    public void UnfreezeAll([FriendlyName("Airplane Controller")] AirplaneController airplaneController)
    {
        // Removes all three rotation bits, even those set one at a time by the single-axis inputs.
        SetFreezeState(airplaneController, RigidbodyConstraints.FreezeRotation, false);
    }

    #endregion

    #region Private members

    // Only the rotation axes named are changed; the rigidbody's other constraints stay as they are.
    private void SetFreezeState(AirplaneController airplaneController, RigidbodyConstraints axes, bool isFrozen)
    {
        Rigidbody rigidbody = airplaneController.CachedRigidbody;
        // The mask is or-ed in to lock and and-ed out through its complement to free. For example,
        // with Y rotation and Z position locked, Unfreeze Y clears only the Y rotation bit and Z
        // position stays locked; unlocking an axis that is already free changes nothing.
        rigidbody.constraints = isFrozen ? rigidbody.constraints | axes : rigidbody.constraints & ~axes;
    }

    #endregion
}
