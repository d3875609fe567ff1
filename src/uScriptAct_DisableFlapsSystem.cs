/*
 * A uScript action node that calls DisableFlapsSystem on the given airplane's current flaps
 * system, then always continues through Out.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Failures")]
[FriendlyName("Disable Flaps System")]
public class uScriptAct_DisableFlapsSystem : uScriptLogic
{
    #region Constructors

    public uScriptAct_DisableFlapsSystem() { }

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
        // The controller and its flaps system are dereferenced directly, so a null either one
        // throws here.
        airplaneController.CurrentFlapsSystem.DisableFlapsSystem();
    }

    #endregion
}
