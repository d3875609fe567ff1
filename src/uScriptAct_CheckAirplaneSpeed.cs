/*
 * A uScript branch node: In reads the airplane's speed in knots from its throttle system and
 * records whether it lies within the given range. The two outputs are complementary.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Check")]
[FriendlyName("Check Airplane Speed")]
public class uScriptAct_CheckAirplaneSpeed : uScriptLogic
{
    #region Constructors

    public uScriptAct_CheckAirplaneSpeed() { }

    #endregion

    #region Output

    [FriendlyName("Have Correct Speed")]
    public bool HaveCorrectSpeed { get; private set; }

    [FriendlyName("Haven't Correct Speed")]
    public bool HaventCorrectSpeed { get { return !HaveCorrectSpeed; } }

    #endregion

    #region Public methods

    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController,

        [FriendlyName("Min Speed")]
        float minSpeed,

        [FriendlyName("Max Speed")]
        float maxSpeed
    )
    {
        float currentSpeed = airplaneController.CurrentThrottleSystem.SpeedInKnots;
        // Both bounds are inclusive: with min 120 and max 150, speeds of 120 and 150 pass and 151
        // fails. If min is greater than max, no speed passes.
        HaveCorrectSpeed = currentSpeed >= minSpeed && currentSpeed <= maxSpeed;
    }

    #endregion
}
