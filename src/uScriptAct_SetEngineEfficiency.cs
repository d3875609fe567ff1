/*
 * Graph action that sets the efficiency of a single engine, picked by index, through the
 * airplane's current throttle system. The all-engines node does the same for every engine in one
 * call.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Failures")]
[FriendlyName("Set Engine Efficiency")]
public class uScriptAct_SetEngineEfficiency : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetEngineEfficiency() { }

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
        [FriendlyName("Engine Index")]
        int engineIndex,

        [FriendlyName("Efficiency")]
        float efficiency,

        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        // The index and the value go on unchanged; neither is checked here.
        airplaneController.CurrentThrottleSystem.SetEngineEfficiency(engineIndex, efficiency);
    }

    #endregion
}
