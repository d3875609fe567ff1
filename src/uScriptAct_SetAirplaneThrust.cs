/*
 * A uScript action node that sends a manual throttle value to the airplane's throttle system each
 * time In fires.
 */
using UnityEngine;

[NodePath("Actions/Airplane")]
[FriendlyName("Set Airplane Thrust")]
public class uScriptAct_SetAirplaneThrust : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetAirplaneThrust() { }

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
        [FriendlyName("Thrust Value")]
        float thrustValue,

        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        // The value is forwarded without clamping, so its accepted range is whatever
        // ThrottleManualInput allows.
        airplaneController.CurrentThrottleSystem.ThrottleManualInput(thrustValue);
    }

    #endregion
}
