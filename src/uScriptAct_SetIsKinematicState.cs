/*
 * Graph action with two inputs that switch the airplane's cached rigidbody between kinematic and
 * physics-driven. Each input writes a fixed value, so firing the same input twice has no further
 * effect.
 */
using UnityEngine;

[NodePath("Actions/Airplane")]
[FriendlyName("Set Is Kinematic State")]
public class uScriptAct_SetIsKinematicState : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetIsKinematicState() { }

    #endregion

    #region Output

    [FriendlyName("Out")]
    public bool Out
    {
        get { return true; }
    }

    #endregion

    #region Public methods

    [FriendlyName("Set Is Kinematic")]
    public void SetIsKinematic
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        // While the body is kinematic, Unity physics no longer moves it through forces or gravity.
        airplaneController.CachedRigidbody.isKinematic = true;
    }

    [FriendlyName("Set Is Not Kinematic")]
    public void SetIsNotKinematic
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        airplaneController.CachedRigidbody.isKinematic = false;
    }

    #endregion
}
