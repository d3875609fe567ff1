/*
 * Graph action that marks one engine, chosen by index, as broken through the airplane's current
 * throttle system.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Failures")]
[FriendlyName("Set Engine Broken Status")]
public class uScriptAct_SetEngineBrokenStatus : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetEngineBrokenStatus() { }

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

        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        // Only the index is passed, with no flag, and it is not checked here against the number of
        // engines.
        airplaneController.CurrentThrottleSystem.SetEngineBrokenStatus(engineIndex);
    }

    #endregion
}
