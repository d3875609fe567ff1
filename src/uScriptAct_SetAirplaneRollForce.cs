using UnityEngine;

[NodePath("Actions/Airplane")]
[FriendlyName("Set Airplane Roll Force")]
public class uScriptAct_SetAirplaneRollForce : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetAirplaneRollForce() { }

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
    /// Turns the airplane about the airplane's forward axis with the given torque on its rigidbody, for the frame it is
    /// called in.
    /// </summary>
    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Roll Force")]
        float rollForce,

        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        airplaneController.CachedRigidbody.AddRelativeTorque(new Vector3(0.0f, 0.0f, rollForce));
    }

    #endregion
}
