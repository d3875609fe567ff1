/*
 * A uScript action node that outputs the GameObject carrying the airplane's current fuel receiver
 * controller, so graph nodes that take GameObjects can use it.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Get")]
[FriendlyName("Get Airplane Fuel Receiver")]
public class uScriptAct_GetAirplaneFuelReceiver : uScriptLogic
{
    #region Constructors

    public uScriptAct_GetAirplaneFuelReceiver() { }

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

        [FriendlyName("Airplane Fuel Receiver")]
        out GameObject airplaneFuelReceiver
    )
    {
        // The value comes from the component's gameObject, so it is the whole object the receiver
        // sits on, not the component itself.
        airplaneFuelReceiver = airplaneController.CurrentFuelReceiverController.gameObject;
    }

    #endregion
}
