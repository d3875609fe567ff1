/*
 * A uScript action node with three inputs, one per ControlSurface side (left, right and center).
 * Each input forwards to the flying system's DisablePitchControlSurfaces with its side. All three
 * inputs then continue through the same Out.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Failures")]
[FriendlyName("Disable Pitch Control Surfaces")]
public class uScriptAct_DisablePitchControlSurfaces : uScriptLogic
{
    #region Constructors

    public uScriptAct_DisablePitchControlSurfaces() { }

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
    /// Passes LEFT, so only the surfaces the flying system groups under that side are affected.
    /// </summary>
    [FriendlyName("Disable Left")]
    public void DisableLeft
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        airplaneController.CurrentFlyingSystem.DisablePitchControlSurfaces(ControlSurface.Side.LEFT);
    }

    /// <summary>
    /// Same call with RIGHT; firing Disable Left and Disable Right covers both sides without
    /// touching CENTER.
    /// </summary>
    [FriendlyName("Disable Right")]
    public void DisableRight
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        airplaneController.CurrentFlyingSystem.DisablePitchControlSurfaces(ControlSurface.Side.RIGHT);
    }

    /// <summary>
    /// Passes CENTER, which is a separate side value from LEFT and RIGHT.
    /// </summary>
    [FriendlyName("Disable Center")]
    public void DisableCenter
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        airplaneController.CurrentFlyingSystem.DisablePitchControlSurfaces(ControlSurface.Side.CENTER);
    }

    #endregion
}
