/*
 * A uScript action node that tells the game GUI controller to hide its time speed-up button, then
 * always continues through Out.
 */
using UnityEngine;

[NodePath("Actions/GUI")]
[FriendlyName("Hide Time Speed Up Button")]
public class uScriptAct_HideTimeSpeedUpButton : uScriptLogic
{
    #region Constructors

    public uScriptAct_HideTimeSpeedUpButton() { }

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
        // Only hides the button; this node has no matching input to show it again.
        GameGUIController.Instance.HideTimeSpeedUpButton();
    }

    #endregion
}
