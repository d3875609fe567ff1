/*
 * A uScript action node with three inputs, one per ControlSurface side. Each input forwards to the
 * flying system's DisableYawControlSurfaces with its side. All three inputs then continue through
 * the shared Out.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Failures")]
[FriendlyName("Disable Yaw Control Surfaces")]
public class uScriptAct_DisableYawControlSurfaces : uScriptLogic
{
    #region Constructors

    public uScriptAct_DisableYawControlSurfaces() { }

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
    /// Passes LEFT, so only surfaces the flying system assigns to that side are affected.
    /// </summary>
    [FriendlyName("Disable Left")]
    public void DisableLeft
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        airplaneController.CurrentFlyingSystem.DisableYawControlSurfaces(ControlSurface.Side.LEFT);
    }

    /// <summary>
    /// Passes RIGHT; the other sides are left to their own inputs.
    /// </summary>
    [FriendlyName("Disable Right")]
    public void DisableRight
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        airplaneController.CurrentFlyingSystem.DisableYawControlSurfaces(ControlSurface.Side.RIGHT);
    }

    /// <summary>
    /// Passes CENTER, the third side value, which neither LEFT nor RIGHT covers.
    /// </summary>
    [FriendlyName("Disable Center")]
    public void DisableCenter
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        airplaneController.CurrentFlyingSystem.DisableYawControlSurfaces(ControlSurface.Side.CENTER);
    }

    #endregion
}
