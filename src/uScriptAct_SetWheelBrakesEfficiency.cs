/*
 * Graph action that sets one efficiency value on every wheel brake through the airplane's current
 * brake system.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Failures")]
[FriendlyName("Set Wheel Brakes Efficiency")]
public class uScriptAct_SetWheelBrakesEfficiency : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetWheelBrakesEfficiency() { }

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
        [FriendlyName("Efficiency")]
        float efficiency,

        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        // A single value goes to all wheels; this node cannot set one wheel apart from the others.
        airplaneController.CurrentBrakeSystem.SetAllWheelBrakeEfficiency(efficiency);
    }

    #endregion
}
