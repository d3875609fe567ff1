/*
 * Graph action with two inputs that tell the airplane's current warning system whether it is
 * hooked to a carrier catapult. One input sets the status to true and the other to false, and both
 * leave through the same Out.
 */
using UnityEngine;

[NodePath("Actions/Airplane")]
[FriendlyName("Set Connected To Carrier Catapult Status")]
public class uScriptAct_SetConnectedToCarrierCatapultStatus : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetConnectedToCarrierCatapultStatus() { }

    #endregion

    #region Output

    [FriendlyName("Out")]
    public bool Out
    {
        get { return true; }
    }

    #endregion

    #region Public methods

    [FriendlyName("Set Connected To Catapult Status")]
    public void SetConnectedToCatapultStatus
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        // The value is fixed at true: which input the graph fires picks the value, not a
        // parameter.
        airplaneController.CurrentWarningSystem.SetConnectedToCarrierCatapultStatus(true);
    }

    [FriendlyName("Set Unconnected To Catapult Status")]
    public void SetUnconnectedToCatapultStatus
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        // Mirror of the connect input, writing false.
        airplaneController.CurrentWarningSystem.SetConnectedToCarrierCatapultStatus(false);
    }

    #endregion
}
