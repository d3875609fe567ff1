/*
 * A uScript action node that calls DisableAllEngines on the given airplane's current throttle
 * system, then always continues through Out.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Failures")]
[FriendlyName("Disable All Engines")]
public class uScriptAct_DisableAllEngines : uScriptLogic
{
    #region Constructors

    public uScriptAct_DisableAllEngines() { }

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
        // The node passes no arguments and checks nothing, so a null controller or throttle system
        // throws here.
        airplaneController.CurrentThrottleSystem.DisableAllEngines();
    }

    #endregion
}
