/*
 * A uScript action node that asks the target tracking manager to freeze its trigger indicator
 * updates, and continues through Out either way.
 */
using UnityEngine;

[NodePath("Actions/GUI")]
[FriendlyName("Freeze Update Trigger Indicator")]
public class uScriptAct_FreezeUpdateTriggerIndicator : uScriptLogic
{
    #region Constructors

    public uScriptAct_FreezeUpdateTriggerIndicator() { }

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
        // When no tracking manager instance exists, the call is skipped and the node still passes
        // through Out instead of throwing.
        if (TargetTrackingManager.Instance != null)
        {
            TargetTrackingManager.Instance.FreezeUpdateTriggerIndicator();
        }
    }

    #endregion
}
