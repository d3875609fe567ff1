/*
 * uScript action node that, when its In input fires, raises the scene flag marking the current
 * mission as a tutorial mission; its Out output always reads true.
 */
using UnityEngine;

[NodePath("Actions/Mission")]
[FriendlyName("Activate Is Current Mission Is Tutorial Mission Flag")]
public class uScriptAct_ActivateIsCurrentMissionIsTutorialMissionFlag : uScriptLogic
{
    #region Constructors

    public uScriptAct_ActivateIsCurrentMissionIsTutorialMissionFlag() { }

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
        SceneFlagsManager.Instance.ActivateIsCurrentMissionIsTutorialMissionFlag();
    }

    #endregion
}
