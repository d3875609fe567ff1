/*
 * A uScript action node that outputs the average RPM reported by the airplane's throttle system,
 * sampled at the moment In fires.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Get")]
[FriendlyName("Get Airplane RPM")]
public class uScriptAct_GetAirplaneRPM : uScriptLogic
{
    #region Constructors

    public uScriptAct_GetAirplaneRPM() { }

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
        AirplaneController airplaneController,

        [FriendlyName("Airplane Average RPM")]
        out float airplaneAverageRPM
    )
    {
        // The averaging happens inside GetEnginesAverageRPM; this node only forwards the value and
        // does not store it between calls.
        airplaneAverageRPM = airplaneController.CurrentThrottleSystem.GetEnginesAverageRPM();
    }

    #endregion
}
