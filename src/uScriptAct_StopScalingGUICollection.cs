/*
 * Asks GameGUIController to stop scaling its current GUI collection when In fires. Out always
 * reports true.
 */
using UnityEngine;

[NodePath("Actions/GUI")]
[FriendlyName("Stop Scaling GUI Collection")]
public class uScriptAct_StopScalingGUICollection : uScriptLogic
{
    #region Constructors

    public uScriptAct_StopScalingGUICollection() { }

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
        GameGUIController.Instance.StopScalingCurrentCollection();
    }

    #endregion
}
