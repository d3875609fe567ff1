/*
 * Graph action that gives the airplane's current flying system a target roll, pitch and yaw angle
 * in one step.
 */
using UnityEngine;

[NodePath("Actions/Airplane")]
[FriendlyName("Set Target All Axis Angle")]
public class uScriptAct_SetTargetAllAxisAngle : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetTargetAllAxisAngle() { }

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
        [FriendlyName("Roll Angle")]
        float rollAngle,

        [FriendlyName("Pitch Angle")]
        float pitchAngle,

        [FriendlyName("Yaw Angle")]
        float yawAngle,

        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        // These are three separate calls in the order roll, pitch, yaw. If one throws, the later
        // angles are not set, while any set before it stay set.
        airplaneController.CurrentFlyingSystem.SetTargetRollAngle(rollAngle);
        airplaneController.CurrentFlyingSystem.SetTargetPitchAngle(pitchAngle);
        airplaneController.CurrentFlyingSystem.SetTargetYawAngle(yawAngle);
    }

    #endregion
}
