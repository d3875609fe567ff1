using UnityEngine;

/// <summary>
/// Ends the current mission with a failure: OnMissionFail is raised (the pop-up queue is cleared, the HUD hidden) and
/// on the next Update the fail screen is shown with the level to load when it is left.
/// </summary>
[NodePath("Actions/Mission")]
[FriendlyName("Mission Fail")]
public class uScriptAct_MissionFail : uScriptLogic
{
    #region Constructors

    public uScriptAct_MissionFail() { }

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
        [FriendlyName("Level To Load")]
        LevelSettings.AllLevels levelToLoad
    )
    {
        LevelToLoad = levelToLoad;

        string missionHeaderKey = GameMaster.Instance.CurrentMissionPropertiesToSpawn.MissionHeaderKey;
        GoogleAnalyticsManager.Instance.NotifyOnMissionFail(missionHeaderKey.Substring(0, missionHeaderKey.Length));
        GameplayActions.Instance.NotifyOnMissionFail();

        IsWaitingForFailScreen = true;
    }

    public void Update()
    {
        if (!IsWaitingForFailScreen)
        {
            return;
        }

        IsWaitingForFailScreen = false;
        SceneFlagsManager.Instance.DisableIsWaitingForEndMissionScreenStateFlag();
        PopUpManager.Instance.ShowMissionFail(LevelToLoad);
    }

    #endregion

    #region Private members

    private LevelSettings.AllLevels LevelToLoad { get; set; }
    private bool IsWaitingForFailScreen { get; set; }

    #endregion
}
