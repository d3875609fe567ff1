/*
 * A uScript action node that calls DisableNosewheelSystem on the given airplane's current
 * nosewheel system, then always continues through Out.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Failures")]
[FriendlyName("Disable Nosewheel System")]
public class uScriptAct_DisableNosewheelSystem : uScriptLogic
{
    #region Constructors

    public uScriptAct_DisableNosewheelSystem() { }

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
        // The controller and nosewheel system are used without null checks, so either being null
        // throws here.
        airplaneController.CurrentNosewheelSystem.DisableNosewheelSystem();
    }

    #endregion
}
