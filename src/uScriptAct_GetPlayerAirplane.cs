/*
 * A uScript action node that outputs the airplanes master's player airplane, both as its
 * controller and as its GameObject.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Get")]
[FriendlyName("Get Player Airplane")]
public class uScriptAct_GetPlayerAirplane : uScriptLogic
{
    #region Constructors

    public uScriptAct_GetPlayerAirplane() { }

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
        out AirplaneController airplaneController,

        [FriendlyName("Airplane Game Object")]
        out GameObject airplaneGameObject
    )
    {
        airplaneController = AirplanesMaster.Instance.PlayerAirplane;
        // When there is no player airplane, both outputs are null instead of an exception being
        // thrown, so later nodes must handle the null.
        airplaneGameObject = airplaneController != null ? airplaneController.gameObject : null;
    }

    #endregion
}
