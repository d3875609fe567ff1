/*
 * A uScript branch node: In samples whether the airplane's current landing gear system reports the
 * gear down, and the two outputs read that sample as opposites.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Check")]
[FriendlyName("Check Airplane Landing Gear State")]
public class uScriptAct_CheckAirplaneLandingGearState : uScriptLogic
{
    #region Constructors

    public uScriptAct_CheckAirplaneLandingGearState() { }

    #endregion

    #region Output

    [FriendlyName("Have Gear Up")]
    public bool HaveGearUp
    {
        get { return !IsGearDown; }
    }

    [FriendlyName("Have Gear Down")]
    public bool HaveGearDown
    {
        get { return IsGearDown; }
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
        // Sampled once per In call; gear moving afterwards is not reflected until In runs again.
        IsGearDown = airplaneController.CurrentLandingGearSystem.IsGearDown;
    }

    #endregion

    #region Private members

    /// <summary>
    /// Defaults to false, so before the first In call Have Gear Up reads true.
    /// </summary>
    private bool IsGearDown { get; set; }

    #endregion
}
