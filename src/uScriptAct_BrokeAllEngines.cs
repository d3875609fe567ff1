/*
 * A uScript action node that calls SetAllEnginesBrokenStatus on the given airplane's current
 * throttle system, then continues through Out, which is always true.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Failures")]
[FriendlyName("Broke All Engines")]
public class uScriptAct_BrokeAllEngines : uScriptLogic
{
    #region Constructors

    public uScriptAct_BrokeAllEngines() { }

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
        // The controller and its throttle system are dereferenced directly, so a null either one
        // throws here.
        airplaneController.CurrentThrottleSystem.SetAllEnginesBrokenStatus();
    }

    #endregion
}
