/*
 * A uScript action node that, each time In fires, adds the given amount to the mission manager's
 * current mission time and then continues through Out, which is always true.
 */
using UnityEngine;

[NodePath("Actions/Mission")]
[FriendlyName("Add Current Mission Time")]
public class uScriptAct_AddCurrentMissionTime : uScriptLogic
{
    #region Constructors

    public uScriptAct_AddCurrentMissionTime() { }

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
        [FriendlyName("Time To Add")]
        float timeToAdd
    )
    {
        // The amount goes to the mission manager unchanged, and this node does not check its sign
        // or size.
        MissionManager.Instance.AddCurrentMissionTime(timeToAdd);
    }

    #endregion
}
