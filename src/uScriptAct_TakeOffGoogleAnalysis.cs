/*
 * Sends one tutorial progress notification to GoogleAnalyticsManager, chosen by the ActionTypes
 * value given to In. Out is always true.
 */
using System;
using UnityEngine;

[NodePath("Actions/GoogleAnalysis")]
[FriendlyName("GoogleAnalysis Event Sende")]
public class uScriptAct_TakeOffGoogleAnalysis : uScriptLogic
{
    #region Constructors

    public uScriptAct_TakeOffGoogleAnalysis() { }

    #endregion

    #region Output

    [FriendlyName("Out")]
    public bool Out
    {
        get { return true; }
    }

    #endregion

    #region Enum

    public enum ActionTypes
    {
        FirstCheckpointReached, TakeOffDone, CompletedChangeCameraStep
    }

    #endregion

    #region Methods

    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Action type")]
        ActionTypes ActionType
    )
    {
        // Each of the three named values maps to exactly one Notify call. An integer cast to
        // ActionTypes that matches none of them falls to the default branch and sends nothing.
        switch (ActionType)
        {
            case ActionTypes.TakeOffDone:
                GoogleAnalyticsManager.Instance.NotifyTutorialTakeOff();
                break;
            case ActionTypes.FirstCheckpointReached:
                GoogleAnalyticsManager.Instance.NotifyTutorialReachedFirstCheckPoint();
                break;
            case ActionTypes.CompletedChangeCameraStep:
                GoogleAnalyticsManager.Instance.NotifyTutorialCompletedChangeCameraStep();
                break;
            default:
                // Do Nothing
                break;
        }
    }

    #endregion
}
