/*
 * A uScript action node that calls DisableAllWheelBrakes on the given airplane's current brake
 * system, then always continues through Out.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Failures")]
[FriendlyName("Disable All Wheel Brakes")]
public class uScriptAct_DisableAllWheelBrakes : uScriptLogic
{
    #region Constructors

    public uScriptAct_DisableAllWheelBrakes() { }

    #endregion

    #region Output

    [FriendlyName("Out")]
    public bool Out
    {
        get { return true; }
    }

    #endregion

    #region Public methods

    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        // The controller and its brake system are used without null checks, so either being null
        // throws here.
        airplaneController.CurrentBrakeSystem.DisableAllWheelBrakes();
    }

    #endregion
}
