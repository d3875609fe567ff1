/*
 * A uScript action node that outputs the airplane's speed in knots, taken from its throttle system
 * when In fires.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Get")]
[FriendlyName("Get Airplane Speed")]
public class uScriptAct_GetAirplaneSpeed : uScriptLogic
{
    #region Constructors

    public uScriptAct_GetAirplaneSpeed() { }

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

        [FriendlyName("Airplane Speed")]
        out float airplaneSpeed
    )
    {
        // This is in knots; the Knot To Mps node can convert it to meters per second for nodes
        // that expect that unit.
        airplaneSpeed = airplaneController.CurrentThrottleSystem.SpeedInKnots;
    }

    #endregion
}
