/*
 * Graph action that hands one wing tip angle to the airplane's current flying system for its yaw
 * control surfaces.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Failures")]
[FriendlyName("Set Tail Rudder Wing Tip Angle")]
public class uScriptAct_SetTailRudderWingTipAngle : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetTailRudderWingTipAngle() { }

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
        AirplaneController airplaneController,

        [FriendlyName("Wing Tip Angle Value")]
        float wingTipAngleValue
    )
    {
        // The angle goes to the yaw control surfaces as given, without a range check.
        airplaneController.CurrentFlyingSystem.SetYawControlSurfacesWingTipAngle(wingTipAngleValue);
    }

    #endregion
}
