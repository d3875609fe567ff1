/*
 * A uScript action node with Enable and Disable inputs that set the roll, pitch and yaw input
 * block flags on the airplane's flying system together. Both inputs share one helper, so the three
 * flags always change as a set.
 */
using UnityEngine;

[NodePath("Actions/Airplane")]
[FriendlyName("Set All Axis Input Activity")]
public class uScriptAct_SetAllAxisInputActivity : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetAllAxisInputActivity() { }

    #endregion

    #region Output

    [FriendlyName("Out")]
    public bool Out
    {
        get { return true; }
    }

    #endregion

    #region Public methods

    [FriendlyName("Enable")]
    public void Enable
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        // Enabling input means clearing the block, so false is passed.
        SetAllAxisInputBlockState(airplaneController, false);
    }

    [FriendlyName("Disable")]
    public void Disable
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController
    )
    {
        // Disabling input means setting the block, so true is passed to all three axes.
        SetAllAxisInputBlockState(airplaneController, true);
    }

    #endregion

    #region Private members

    /// <summary>
    /// Writes the same value to all three flags, so a flag set elsewhere for a single axis is
    /// overwritten each time this runs.
    /// </summary>
    private void SetAllAxisInputBlockState(AirplaneController airplaneController, bool isBlocked)
    {
        airplaneController.CurrentFlyingSystem.BlockRollInput = isBlocked;
        airplaneController.CurrentFlyingSystem.BlockPitchInput = isBlocked;
        airplaneController.CurrentFlyingSystem.BlockYawInput = isBlocked;
    }

    #endregion
}
