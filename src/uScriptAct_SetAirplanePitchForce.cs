using UnityEngine;

[NodePath("Actions/Airplane")]
[FriendlyName("Set Airplane Pitch Force")]
public class uScriptAct_SetAirplanePitchForce : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetAirplanePitchForce() { }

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
    /// Turns the airplane about the airplane's right axis (nose up or down) with the given torque on its rigidbody, for the frame it is
    /// called in.
    /// </summary>
    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Pitch Force")]
        float pitchForce,

        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        airplaneController.CachedRigidbody.AddRelativeTorque(new Vector3(pitchForce, 0.0f, 0.0f));
    }

    #endregion
}
