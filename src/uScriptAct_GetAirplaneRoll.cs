/*
 * A uScript action node that outputs the flying system's CurrentRollValue, read at the moment In
 * fires, then continues through Out.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Get")]
[FriendlyName("Get Airplane Roll")]
public class uScriptAct_GetAirplaneRoll : uScriptLogic
{
    #region Constructors

    public uScriptAct_GetAirplaneRoll() { }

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

        [FriendlyName("Airplane Roll")]
        out float airplaneRoll
    )
    {
        // The value is forwarded as is, with no unit conversion or clamping here.
        airplaneRoll = airplaneController.CurrentFlyingSystem.CurrentRollValue;
    }

    #endregion
}
