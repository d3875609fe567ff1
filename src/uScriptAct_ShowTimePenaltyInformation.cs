/*
 * Passes a time penalty value to GameGUIController for display each time In fires. Out is always
 * true, so the graph carries on straight away.
 */
using UnityEngine;

[NodePath("Actions/GUI")]
[FriendlyName("Show Time Penalty Information")]
public class uScriptAct_ShowTimePenaltyInformation : uScriptLogic
{
    #region Constructors

    public uScriptAct_ShowTimePenaltyInformation() { }

    #endregion

    #region Output

    [FriendlyName("Out")]
    public bool Out
    {
        get { return true; }
    }

    #endregion

    #region Methods

    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Time")]
        float value
    )
    {
        GameGUIController.Instance.SetTimePenaltyInformation(value);
    }

    #endregion
}
