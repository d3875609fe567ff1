/*
 * A uScript branch node: In compares the airplane's current camera type with the requested type
 * and stores the result. The two outputs read that stored result as opposites, so exactly one of
 * them is true.
 */
using UnityEngine;

[NodePath("Actions/Airplane/Check")]
[FriendlyName("Check Airplane Camera State")]
public class uScriptAct_CheckAirplaneCameraState : uScriptLogic
{
    #region Constructors

    public uScriptAct_CheckAirplaneCameraState() { }

    #endregion

    #region Output

    [FriendlyName("Have Correct Camera State")]
    public bool HaveCorrectCameraState
    {
        get { return HasCorrectCameraType; }
    }

    [FriendlyName("Have Other Camera State")]
    public bool HaveOtherCameraState
    {
        get { return !HasCorrectCameraType; }
    }

    #endregion

    #region Public methods

    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Airplane Controller")]
        AirplaneController airplaneController,

        [FriendlyName("Camera Type")]
        AircraftCamera.CameraTypes cameraType
    )
    {
        // Only the camera type is compared. If the current camera's type equals the requested one,
        // Have Correct Camera State is true; any other type makes Have Other Camera State true.
        HasCorrectCameraType = airplaneController.CurrentAircraft.CurrentCamera.CameraType == cameraType;
    }

    #endregion

    #region Private members

    /// <summary>
    /// Holds the last comparison between calls. Before the first In it is false, so Have Other
    /// Camera State reads true.
    /// </summary>
    private bool HasCorrectCameraType { get; set; }

    #endregion
}
