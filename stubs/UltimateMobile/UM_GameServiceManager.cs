// Stand-in for Stan's Assets Ultimate Mobile (UM_GameServiceManager, sign-in/achievements/leaderboards): not the plugin.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sign-in connects when asked: as a sign-in over the network does, it takes SignInSeconds of real time
/// (realtimeSinceStartup), while the state is CONNECTING; then it becomes CONNECTED and
/// OnConnectionStateChnaged and OnPlayerConnected are raised. Achievement progress and submitted scores are kept
/// in memory; the platform UIs only log.
/// </summary>
public class UM_GameServiceManager : SA_Singleton<UM_GameServiceManager>
{
    public static event Action<UM_ConnectionState> OnConnectionStateChnaged = delegate { };
    public static event Action OnPlayerConnected = delegate { };

    public const float SignInSeconds = 2.0f;

    private readonly Dictionary<string, float> achievementProgress = new Dictionary<string, float>();
    private readonly Dictionary<string, long> scores = new Dictionary<string, long>();

    public UM_ConnectionState ConnectionSate { get; private set; }

    public bool IsConnected
    {
        get { return ConnectionSate == UM_ConnectionState.CONNECTED; }
    }

    public void Connect()
    {
        if (ConnectionSate == UM_ConnectionState.CONNECTED || ConnectionSate == UM_ConnectionState.CONNECTING)
        {
            return;
        }
        ConnectionSate = UM_ConnectionState.CONNECTING;
        StartCoroutine(SignIn());
    }

    private IEnumerator SignIn()
    {
        yield return new WaitForSecondsRealtime(SignInSeconds);
        ConnectionSate = UM_ConnectionState.CONNECTED;
        Debug.Log("[UM_GameServiceManager] player connected");
        OnConnectionStateChnaged(ConnectionSate);
        OnPlayerConnected();
    }

    public void IncrementAchievement(string id, float percentages)
    {
        float current;
        achievementProgress.TryGetValue(id, out current);
        achievementProgress[id] = Mathf.Min(100f, Mathf.Max(current, percentages));
        Debug.Log("[UM_GameServiceManager] achievement " + id + ": " + achievementProgress[id] + "%");
    }

    public void ResetAchievements()
    {
        achievementProgress.Clear();
        Debug.Log("[UM_GameServiceManager] achievements reset");
    }

    public void SubmitScore(string leaderBoardId, long score)
    {
        long best;
        if (!scores.TryGetValue(leaderBoardId, out best) || score > best)
        {
            scores[leaderBoardId] = score;
        }
        Debug.Log("[UM_GameServiceManager] score " + score + " submitted to " + leaderBoardId);
    }

    /// <summary>Progress kept for an achievement, in percent (0 if never reported).</summary>
    public float GetAchievementProgress(string id)
    {
        float progress;
        achievementProgress.TryGetValue(id, out progress);
        return progress;
    }

    /// <summary>Best score submitted to a leaderboard (0 if none).</summary>
    public long GetBestScore(string leaderBoardId)
    {
        long score;
        scores.TryGetValue(leaderBoardId, out score);
        return score;
    }

    public void ShowAchievementsUI()
    {
        Debug.Log("[UM_GameServiceManager] achievements UI: " + achievementProgress.Count + " achievement(s) in progress");
    }

    public void ShowLeaderBoardsUI()
    {
        Debug.Log("[UM_GameServiceManager] leaderboards UI: " + scores.Count + " leaderboard(s) with a score");
    }
}
