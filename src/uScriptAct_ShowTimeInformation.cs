/*
 * Passes a time value to GameGUIController for display each time In fires. Out is always true, so
 * the graph carries on straight away.
 */
using UnityEngine;

[NodePath("Actions/GUI")]
[FriendlyName("Show Time Information")]
public class uScriptAct_ShowTimeInformation : uScriptLogic
{
    #region Constructors

    public uScriptAct_ShowTimeInformation() { }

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
        GameGUIController.Instance.SetTimeInformation(value);
    }

    #endregion
}
