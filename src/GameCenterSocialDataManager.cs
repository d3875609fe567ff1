/*
 * Connects the game's social features to the UM_GameServiceManager singleton. Each override first
 * runs the base SocialDataManager logic and forwards to the service only when IsAuthenticated
 * holds. Awake registers the instance and starts sign-in at once. When the player is not
 * authenticated, the two UI methods request sign-in instead, so the UI opens only on a later call.
 */
using UnityEngine;

public class GameCenterSocialDataManager : SocialDataManager
{
    #region Public methods
    public override void RequestAuthentication()
    {
        base.RequestAuthentication();

        Debug.Log("[GameCenterSocialDataManager] Trying to log in, state: " + SA_Singleton<UM_GameServiceManager>.Instance.ConnectionSate);

        // Connect is skipped when already authenticated, so repeated calls from Awake and the Show
        // methods do not reconnect a signed-in player.
        if (!IsAuthenticated)
        {
            SA_Singleton<UM_GameServiceManager>.Instance.Connect();
        }
    }

    public override void UnlockAchievement(AchievementData achievementData)
    {
        base.UnlockAchievement(achievementData);

        if (IsAuthenticated)
        {
            Debug.Log("MESSAGE: DODAWANIE ACHIEVEMENTA: " + achievementData.AppleIdentifier + "  " + achievementData.GetPercentageCompletion().ToString());
            // The value from GetPercentageCompletion is sent as the increment; when not
            // authenticated only the base logic runs and nothing reaches the service.
            SA_Singleton<UM_GameServiceManager>.Instance.IncrementAchievement(achievementData.AppleIdentifier, achievementData.GetPercentageCompletion());
        }
    }

    public override void ResetAchievementStatus()
    {
        base.ResetAchievementStatus();

        if (IsAuthenticated)
        {
            Debug.Log("MESSAGE: RESETOWANIE ACHIEVEMENTÓW");
            SA_Singleton<UM_GameServiceManager>.Instance.ResetAchievements();
        }
    }

    void ResetAllAchievementsCallback(bool result)
    {
        SA_Singleton<UM_GameServiceManager>.Instance.ResetAchievements();
    }

    public override void ShowLeaderboards()
    {
        base.ShowLeaderboards();

        Debug.Log("[GameCenterSocialDataManager] Trying to show leaderboards, state: " + SA_Singleton<UM_GameServiceManager>.Instance.ConnectionSate);

        if (IsAuthenticated)
        {
            SA_Singleton<UM_GameServiceManager>.Instance.ShowLeaderBoardsUI();
        }
        else
        {
            // Sign-in does not reopen the leaderboard UI afterwards; the player has to ask again
            // once authentication succeeds.
            RequestAuthentication();
        }
    }

    public override void ShowAchievements()
    {
        base.ShowAchievements();

        Debug.Log("[GameCenterSocialDataManager] Trying to show achievements, state: " + SA_Singleton<UM_GameServiceManager>.Instance.ConnectionSate);

        if (IsAuthenticated)
        {
            SA_Singleton<UM_GameServiceManager>.Instance.ShowAchievementsUI();
        }
        else
        {
            RequestAuthentication();
        }
    }

    public override void ReportRankingScore(long score, string uniqueBoardID)
    {
        base.ReportRankingScore(score, uniqueBoardID);

        if (IsAuthenticated)
        {
            // The service takes the board identifier first and the score second, the reverse of
            // this method's parameters.
            SA_Singleton<UM_GameServiceManager>.Instance.SubmitScore(uniqueBoardID, score);
        }
    }

    protected override void RankingScoreCallback(bool succeded)
    {
        base.RankingScoreCallback(succeded);

        if (!succeded)
        {
            Debug.Log("MESSAGE: RANKING SCORE NIEDODANY. NIEPOWODZENIE!");
        }
    }
    #endregion

    // Use this for initialization
    protected override void Start() 
    {
        base.Start();
    }
    
    // Update is called once per frame
    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();
        Instance = this;
        // Sign-in starts as soon as the object wakes, right after Instance is set.
        RequestAuthentication();
    }
}
