/*
 * Graph action that switches the given airplane controller to its analog display mode; it takes no
 * value, so repeated calls ask for the same mode.
 */
using UnityEngine;

[NodePath("Actions/Airplane")]
[FriendlyName("Set Analog Display Mode")]
public class uScriptAct_SetAnalogDisplayMode : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetAnalogDisplayMode() { }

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
        // A null controller throws here.
        airplaneController.SetAnalogDisplayMode();
    }

    #endregion
}
