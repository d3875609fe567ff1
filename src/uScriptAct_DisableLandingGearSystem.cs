/*
 * A uScript action node with three inputs, each forwarding to a different disable call on the
 * given airplane's current landing gear system. Whichever input fired, the node continues through
 * the shared Out, which is always true.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Failures")]
[FriendlyName("Disable Landing Gear System")]
public class uScriptAct_DisableLandingGearSystem : uScriptLogic
{
    #region Constructors

    public uScriptAct_DisableLandingGearSystem() { }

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
    /// Forwards to DisableToggleGear; the node does not itself undo the other two disable calls or
    /// check which were already made.
    /// </summary>
    [FriendlyName("Disable Toggle Gear")]
    public void DisableToggleGear
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        airplaneController.CurrentLandingGearSystem.DisableToggleGear();
    }

    /// <summary>
    /// Forwards to DisableGearUp on the same landing gear system.
    /// </summary>
    [FriendlyName("Disable Gear Up")]
    public void DisableGearUp
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        airplaneController.CurrentLandingGearSystem.DisableGearUp();
    }

    /// <summary>
    /// Forwards to DisableGearDown on the same landing gear system.
    /// </summary>
    [FriendlyName("Disable Gear Down")]
    public void DisableGearDown
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        airplaneController.CurrentLandingGearSystem.DisableGearDown();
    }

    #endregion
}
