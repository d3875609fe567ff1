/*
 * A uScript action node that writes the mission manager's current mission time to the Unity
 * console on each In, then continues through Out.
 */
using UnityEngine;

[NodePath("Actions/Mission")]
[FriendlyName("Debug Log Current Mission Time")]
public class uScriptAct_DebugLogCurrentMissionTime : uScriptLogic
{
    #region Constructors

    public uScriptAct_DebugLogCurrentMissionTime() { }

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
    public void In()
    {
        // The class-name prefix makes the entry easy to filter in the console, and the value is
        // appended with its default string form.
        Debug.Log("[uScriptAct_DebugLogCurrentMissionTime] CurrentMissionTime: " + MissionManager.Instance.CurrentMissionTime);
    }

    #endregion
}
