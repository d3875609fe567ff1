using UnityEngine;

[NodePath("Actions/Airplane")]
[FriendlyName("Set Airplane Yaw Force")]
public class uScriptAct_SetAirplaneYawForce : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetAirplaneYawForce() { }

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
    /// Turns the airplane about the airplane's up axis with the given torque on its rigidbody, for the frame it is
    /// called in.
    /// </summary>
    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Yaw Force")]
        float yawForce,

        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        airplaneController.CachedRigidbody.AddRelativeTorque(new Vector3(0.0f, yawForce, 0.0f));
    }

    #endregion
}
