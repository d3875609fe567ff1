using UnityEngine;

/// <summary>
/// Tells whether the airplane has crashed. Most graphs wire the socket to their PlayerAirplaneController variable and
/// never write it, so with no airplane given the player's airplane is the one checked.
/// </summary>
[NodePath("Actions/Airplane/Check")]
[FriendlyName("Check Airplane Crash")]
public class uScriptAct_CheckAirplaneCrash : uScriptLogic
{
    #region Constructors

    public uScriptAct_CheckAirplaneCrash() { }

    #endregion

    #region Output

    [FriendlyName("Is Crashed")]
    public bool IsCrashed
    {
        get { return IsAirplaneCrashed; }
    }

    [FriendlyName("Isnt Crashed")]
    public bool IsntCrashed
    {
        get { return !IsAirplaneCrashed; }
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
        AirplaneController checkedAirplane = airplaneController != null ? airplaneController : AirplanesMaster.Instance.PlayerAirplane;
        IsAirplaneCrashed = checkedAirplane.IsAirplaneCrashed;
    }

    #endregion

    #region Private members

    private bool IsAirplaneCrashed { get; set; }

    #endregion
}
