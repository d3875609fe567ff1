using UnityEngine;

/// <summary>
/// Wspolna baza uslug spolecznosciowych platformy (logowanie, osiagniecia, rankingi). Klasa pochodna ustawia
/// Instance w Awake i nadpisuje metody wirtualne; baza pamieta tylko stan zalogowania uslugi gier.
/// </summary>
public abstract class SocialDataManager : PropertiesCache
{
	// --------------------------------- NESTED

	public enum Type
	{
		NONE,
		GOOGLE_PLAY
	}

	// --------------------------------- FIELDS

	[SerializeField]
	private Type currentSocialDataManagerType = Type.GOOGLE_PLAY;

	// --------------------------------- PROPERTIES

	public static SocialDataManager Instance { get; protected set; }

	public Type CurrentSocialDataManagerType { get { return currentSocialDataManagerType; } }

	/// <summary>
	/// True gdy gracz jest zalogowany do uslugi gier.
	/// </summary>
	public bool IsAuthenticated
	{
		get { return SA_Singleton<UM_GameServiceManager>.Instance.IsConnected; }
	}

	// --------------------------------- PUBLIC METHODS

	public virtual void RequestAuthentication()
	{
	}

	public virtual void UnlockAchievement(AchievementData achievementData)
	{
	}

	public virtual void ResetAchievementStatus()
	{
	}

	public virtual void ShowLeaderboards()
	{
	}

	public virtual void ShowAchievements()
	{
	}

	public virtual void ReportRankingScore(long score, string uniqueBoardID)
	{
	}

	// --------------------------------- PROTECTED METHODS

	protected virtual void RankingScoreCallback(bool succeded)
	{
	}
}
