using UnityEngine;

[NodePath("Actions/Airplane/Get")]
[FriendlyName("Get Airplane Offset To Fuel Receiver Position")]
public class uScriptAct_GetAirplaneOffsetToFuelReceiverPosition : uScriptLogic
{
    #region Constructors

    public uScriptAct_GetAirplaneOffsetToFuelReceiverPosition() { }

    #endregion

    #region Output

    [FriendlyName("Out")]
    public bool Out
    {
        get { return true; }
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Gives the world-space vector from the airplane's origin to its fuel receiver, so that
    /// subtracting it from a point puts the receiver, not the origin, on that point.
    /// </summary>
    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController,

        [FriendlyName("Airplane Offset")]
        out Vector3 airplaneOffset
    )
    {
        Vector3 fuelReceiverPosition = airplaneController.CurrentFuelReceiverController.transform.position;
        airplaneOffset = fuelReceiverPosition - airplaneController.transform.position;
    }

    #endregion
}
