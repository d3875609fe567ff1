/*
 * A uScript action node with two inputs that turn the given airplane controller on or off through
 * its own enable and disable methods. Both inputs continue through the shared Out.
 */
using UnityEngine;

[NodePath("Actions/Airplane")]
[FriendlyName("Set Airplane Controller State")]
public class uScriptAct_SetAirplaneControllerState : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetAirplaneControllerState() { }

    #endregion

    #region Output

    [FriendlyName("Out")]
    public bool Out
    {
        get { return true; }
    }

    #endregion

    #region Public methods

    [FriendlyName("Enable")]
    public void Enable
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        // The controller's own method decides what enabling involves; the node just forwards the
        // call.
        airplaneController.EnableAirplaneController();
    }

    [FriendlyName("Disable")]
    public void Disable
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        // Counterpart of Enable; the node keeps no state, so repeated calls simply repeat the
        // forward.
        airplaneController.DisableAirplaneController();
    }

    #endregion
}
