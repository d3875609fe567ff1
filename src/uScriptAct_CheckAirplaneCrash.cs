/*
 * In copies the controller's crash flag into a private property, and the two outputs read it back
 * as opposite branches.
 */
using UnityEngine;

/// <summary>
/// Tells whether the given airplane has crashed.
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
        // The flag is sampled only when In runs, so a crash after this call shows only on the next
        // In.
        IsAirplaneCrashed = airplaneController.IsAirplaneCrashed;
    }

    #endregion

    #region Private members

    /// <summary>
    /// Defaults to false, so before any In call Isnt Crashed is the true output.
    /// </summary>
    private bool IsAirplaneCrashed { get; set; }

    #endregion
}
