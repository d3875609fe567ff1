/*
 * Graph action that writes one distance into the target tracking manager singleton.
 */
using UnityEngine;

[NodePath("Actions/GUI")]
[FriendlyName("Set Target Distance To Disable Indicator")]
public class uScriptAct_SetTargetDistanceToDisableIndicator : uScriptLogic
{
    #region Constructors

    public uScriptAct_SetTargetDistanceToDisableIndicator() { }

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
        [FriendlyName("Distance")]
        float distance
    )
    {
        // With no manager present, the value is dropped rather than kept for later, and the graph
        // still goes on through Out.
        if (TargetTrackingManager.Instance != null)
        {
            TargetTrackingManager.Instance.TargetDistanceToDisableIndicator = distance;
        }
    }

    #endregion
}
