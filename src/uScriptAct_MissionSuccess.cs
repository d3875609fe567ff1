using UnityEngine;

/// <summary>
/// Ends the current mission with success: the medal follows the mission time, the medal's XP, cash and fuel go to the
/// player's mission earnings (the success screen flushes them to the totals), the mission is marked complete with its
/// best statistics saved, and OnMissionSuccess is raised. On the next Update the success screen is shown with the level
/// to load when it is left.
/// </summary>
[NodePath("Actions/Mission")]
[FriendlyName("Mission Success")]
public class uScriptAct_MissionSuccess : uScriptLogic
{
    #region Constructors

    public uScriptAct_MissionSuccess() { }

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

        MissionProperties missionProperties = GameMaster.Instance.CurrentMissionPropertiesToSpawn;
        MissionProperties.MedalType medalType = missionProperties.GetMedalTypeForTime(MissionManager.Instance.CurrentMissionTime);

        Player.Instance.AddCurrentMissionXP(missionProperties.GetMissionRewardXPForMedal(medalType));
        Player.Instance.AddCurrentMissionMoney(missionProperties.GetMissionRewardCashForMedal(medalType));
        Player.Instance.AddCurrentMissionFuel(missionProperties.GetMissionRewardFuelForMedal(medalType));

        MissionManager.Instance.SetCurrentMissionPropertiesAsComplete();
        MissionManager.Instance.SetCurrentMissionBestStatistic();
        GameSaveManager.Instance.SaveMissionManager();

        string missionHeaderKey = missionProperties.MissionHeaderKey;
        GoogleAnalyticsManager.Instance.NotifyOnMissionSucceed(missionHeaderKey.Substring(0, missionHeaderKey.Length));
        GameplayActions.Instance.NotifyOnMissionSuccess();

        IsWaitingForSuccessScreen = true;
    }

    public void Update()
    {
        if (!IsWaitingForSuccessScreen)
        {
            return;
        }

        IsWaitingForSuccessScreen = false;
        SceneFlagsManager.Instance.DisableIsWaitingForEndMissionScreenStateFlag();
        PopUpManager.Instance.ShowMissionComplete(LevelToLoad);
    }

    #endregion

    #region Private members

    private LevelSettings.AllLevels LevelToLoad { get; set; }
    private bool IsWaitingForSuccessScreen { get; set; }

    #endregion
}
