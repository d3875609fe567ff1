/*
 * Graph action with two inputs that set or clear the airplane's refuelling status in its current
 * warning system. Each input writes a fixed value, and both leave through Out.
 */
using UnityEngine;

[NodePath("Actions/Airplane")]
[FriendlyName("Set Refueling Airplane Status")]
public class uScriptAct_SetRefuelingAirplaneStatus : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetRefuelingAirplaneStatus() { }

    #endregion

    #region Output

    [FriendlyName("Out")]
    public bool Out
    {
        get { return true; }
    }

    #endregion

    #region Public methods

    // The socket names are the graph's (the same as on the arrestor-cables node); the status set is
    // the airplane's refuelling status.
    [FriendlyName("Set Refueling Status")]
    public void SetCaughtByArrestorCarrierCablesStatus
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        // The value is fixed at true; which input fires decides the value.
        airplaneController.CurrentWarningSystem.SetAirplaneRefuelingStatus(true);
    }

    [FriendlyName("Unset Refueling Status")]
    public void UnsetCaughtByArrestorCarrierCablesStatus
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        // Fixed false, overwriting whatever the set input wrote.
        airplaneController.CurrentWarningSystem.SetAirplaneRefuelingStatus(false);
    }

    #endregion
}
