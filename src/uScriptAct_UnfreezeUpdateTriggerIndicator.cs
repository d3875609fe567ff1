/*
 * Tells TargetTrackingManager to resume updating its trigger indicator. It does nothing when no
 * instance exists, and Out is always true.
 */
using UnityEngine;

[NodePath("Actions/GUI")]
[FriendlyName("Unfreeze Update Trigger Indicator")]
public class uScriptAct_UnfreezeUpdateTriggerIndicator : uScriptLogic
{
    #region Constructors

    public uScriptAct_UnfreezeUpdateTriggerIndicator() { }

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
        if (TargetTrackingManager.Instance != null)
        {
            TargetTrackingManager.Instance.UnfreezeUpdateTriggerIndicator();
        }
    }

    #endregion
}
