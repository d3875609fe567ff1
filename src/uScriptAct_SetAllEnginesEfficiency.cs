/*
 * Graph action that passes one efficiency value to the airplane's current throttle system, to
 * apply to all of its engines at once, then lets the graph go on.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Failures")]
[FriendlyName("Set All Engines Efficiency")]
public class uScriptAct_SetAllEnginesEfficiency : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetAllEnginesEfficiency() { }

    #endregion

    #region Output

    [FriendlyName("Out")]
    public bool Out
    {
        // Always true, so the graph leaves through Out whatever In did.
        get { return true; }
    }

    #endregion

    #region Public methods

    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Efficiency")]
        float efficiency,

        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        // The value goes on unchanged, with no range check in this node.
        airplaneController.CurrentThrottleSystem.SetAllEnginesEfficiency(efficiency);
    }

    #endregion
}
