/*
 * Graph action with three inputs that set the deflection efficiency of the airplane's yaw control
 * surfaces for the left, right or centre side, through its current flying system. Every input
 * fixes one side value and passes the controller and efficiency along unchanged; nothing else
 * differs. The pitch and roll nodes are built the same way.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Failures")]
[FriendlyName("Set Yaw Control Surfaces Deflection Efficiency")]
public class uScriptAct_SetYawControlSurfacesDeflectionEfficiency : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetYawControlSurfacesDeflectionEfficiency() { }

    #endregion

    #region Output

    [FriendlyName("Out")]
    public bool Out
    {
        get { return true; }
    }

    #endregion

    #region Public methods

    [FriendlyName("Set Left Deflection Efficiency")]
    public void SetLeftDeflectionEfficiency
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController,

        [FriendlyName("Deflection Efficiency Value")]
        float deflectionEfficiencyValue
    )
    {
        // LEFT chooses the side; the value is not validated or clamped in this node.
        airplaneController.CurrentFlyingSystem.SetYawControlSurfacesDeflectionEfficiency(ControlSurface.Side.LEFT, deflectionEfficiencyValue);
    }

    [FriendlyName("Set Right Deflection Efficiency")]
    public void SetRightDeflectionEfficiency
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController,

        [FriendlyName("Deflection Efficiency Value")]
        float deflectionEfficiencyValue
    )
    {
        // Same as the left input except for the side passed.
        airplaneController.CurrentFlyingSystem.SetYawControlSurfacesDeflectionEfficiency(ControlSurface.Side.RIGHT, deflectionEfficiencyValue);
    }

    [FriendlyName("Set Center Deflection Efficiency")]
    public void SetCenterDeflectionEfficiency
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController,

        [FriendlyName("Deflection Efficiency Value")]
        float deflectionEfficiencyValue
    )
    {
        // CENTER has its own side value, so the left and right inputs leave it alone and it must
        // be set here.
        airplaneController.CurrentFlyingSystem.SetYawControlSurfacesDeflectionEfficiency(ControlSurface.Side.CENTER, deflectionEfficiencyValue);
    }

    #endregion
}
