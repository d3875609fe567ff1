/*
 * Acts as a central hub for save and load events. Each subsystem attaches its own handler to the
 * matching public delegate, and whoever drives saving or loading calls the matching Notify method,
 * which runs every attached handler. The single live component publishes itself through the static
 * Instance in Awake, so other scripts can reach it without a scene lookup. There are twenty-six
 * save/load pairs and nothing here links them. The caller decides which signals fire and in what
 * order, for instance whether profile data is restored before player data.
 */
using UnityEngine;
using System;

public class SaveLoadActions : PropertiesCache
{
	/// <summary>
	/// Save delegates, one per subsystem. A handler is attached with += and removed with -=, while
	/// plain assignment replaces every handler already attached. A delegate with no handlers is
	/// null, which is why each Notify method checks first.
	/// </summary>
	public Action OnPlayerSave;
	public Action OnProfileManagerSave;
	public Action OnSpritesManagerSave;
	public Action OnFacebookManagerSave;
	public Action OnAchievementManagerSave;
	public Action OnFlightTunnelManagerSave;
	public Action OnAirplaneManagerSave;
	public Action OnInternationalAirportsManagerSave;
	public Action OnMissionManagerSave;
	public Action OnTutorialManagerSave;
	public Action OnActionXPManagerSave;
	public Action OnOnlineRankingManagerSave;
	public Action OnPlayerBonusManagerSave;
	public Action OnSoundManagerSave;
	public Action OnHawaiiAirportsManagerSave;
	public Action OnGameSettingsManagerSave;
	public Action OnLanguageManagerSave;
	public Action OnQualityManagerSave;
	public Action OnAirplaneCustomizationManagerSave;
	public Action OnGUISettingsSave;
	public Action OnControlLayoutManagerSave;
	public Action OnControlSchemeManagerSave;
	public Action OnInputSettingsSave;
	public Action OnGoogleAnalyticsSave;
	public Action OnApplicationRatingManagerSave;
	public Action OnContentVersionManagerSave;
	/// <summary>
	/// Load delegates mirror the save list name for name. Each is raised only by its own
	/// NotifyOn...Load method below, never by a save method, so restoring state needs separate
	/// calls.
	/// </summary>
	public Action OnPlayerLoad;
	public Action OnProfileManagerLoad;
	public Action OnSpritesManagerLoad;
	public Action OnFacebookManagerLoad;
	public Action OnAchievementManagerLoad;
	public Action OnFlightTunnelManagerLoad;
	public Action OnAirplaneManagerLoad;
	public Action OnInternationalAirportsManagerLoad;
	public Action OnMissionManagerLoad;
	public Action OnTutorialManagerLoad;
	public Action OnActionXPManagerLoad;
	public Action OnOnlineRankingManagerLoad;
	public Action OnPlayerBonusManagerLoad;
	public Action OnSoundManagerLoad;
	public Action OnHawaiiAirportsManagerLoad;
	public Action OnGameSettingsManagerLoad;
	public Action OnLanguageManagerLoad;
	public Action OnQualityManagerLoad;
	public Action OnAirplaneCustomizationManagerLoad;
	public Action OnGUISettingsLoad;
	public Action OnControlLayoutManagerLoad;
	public Action OnControlSchemeManagerLoad;
	public Action OnInputSettingsLoad;
	public Action OnGoogleAnalyticsLoad;
	public Action OnApplicationRatingManagerLoad;
	public Action OnContentVersionManagerLoad;
	
	////////////////////////////////////////
	
	public static SaveLoadActions Instance { get; private set; }
	
	////////////////////////////////////////
	
	public void NotifyOnPlayerSave()
	{
		// Invoking a null delegate would throw NullReferenceException, so with no handlers
		// attached this call does nothing at all.
		if (OnPlayerSave != null)
		{
			// A multicast delegate runs its handlers in the order they were attached: with handler
			// A attached before handler B, A runs first, then B. If a handler throws, the later
			// ones are skipped and the exception reaches the caller of this method.
			OnPlayerSave();
		}
	}
	
	/// <summary>
	/// Every Notify method follows the same pattern as the one above: a null check, then a
	/// synchronous call on the calling thread that returns only after all handlers finish.
	/// </summary>
	public void NotifyOnProfileManagerSave()
	{
		if (OnProfileManagerSave != null)
		{
			OnProfileManagerSave();
		}
	}
	
	public void NotifyOnSpritesManagerSave()
	{
		if (OnSpritesManagerSave != null)
		{
			OnSpritesManagerSave();
		}
	}
	
	public void NotifyOnFacebookManagerSave()
	{
		if (OnFacebookManagerSave != null)
		{
			OnFacebookManagerSave();
		}
	}
	
	public void NotifyOnAchievementManagerSave()
	{
		if (OnAchievementManagerSave != null)
		{
			OnAchievementManagerSave();
		}
	}
	
	public void NotifyOnFlightTunnelManagerSave()
	{
		if (OnFlightTunnelManagerSave != null)
		{
			OnFlightTunnelManagerSave();
		}
	}
	
	public void NotifyOnAirplaneManagerSave()
	{
		if (OnAirplaneManagerSave != null)
		{
			OnAirplaneManagerSave();
		}
	}
	
	public void NotifyOnInternationalAirportsManagerSave()
	{
		if (OnInternationalAirportsManagerSave != null)
		{
			OnInternationalAirportsManagerSave();
		}
	}
	
	public void NotifyOnMissionManagerSave()
	{
		if (OnMissionManagerSave != null)
		{
			OnMissionManagerSave();
		}
	}
	
	public void NotifyOnTutorialManagerSave()
	{
		if (OnTutorialManagerSave != null)
		{
			OnTutorialManagerSave();
		}
	}
	
	public void NotifyOnActionXPManagerSave()
	{
		if (OnActionXPManagerSave != null)
		{
			OnActionXPManagerSave();
		}
	}
	
	public void NotifyOnOnlineRankingManagerSave()
	{
		if (OnOnlineRankingManagerSave != null)
		{
			OnOnlineRankingManagerSave();
		}
	}
	
	public void NotifyOnPlayerBonusManagerSave()
	{
		if (OnPlayerBonusManagerSave != null)
		{
			OnPlayerBonusManagerSave();
		}
	}
	
	public void NotifyOnSoundManagerSave()
	{
		if (OnSoundManagerSave != null)
		{
			OnSoundManagerSave();
		}
	}
	
	public void NotifyOnHawaiiAirportsManagerSave()
	{
		if (OnHawaiiAirportsManagerSave != null)
		{
			OnHawaiiAirportsManagerSave();
		}
	}
	
	public void NotifyOnGameSettingsManagerSave()
	{
		if (OnGameSettingsManagerSave != null)
		{
			OnGameSettingsManagerSave();
		}
	}
	
	public void NotifyOnLanguageManagerSave()
	{
		if (OnLanguageManagerSave != null)
		{
			OnLanguageManagerSave();
		}
	}
	
	public void NotifyOnQualityManagerSave()
	{
		if (OnQualityManagerSave != null)
		{
			OnQualityManagerSave();
		}
	}
	
	public void NotifyOnAirplaneCustomizationManagerSave()
	{
		if (OnAirplaneCustomizationManagerSave != null)
		{
			OnAirplaneCustomizationManagerSave();
		}
	}
	
	public void NotifyOnGUISettingsSave()
	{
		if (OnGUISettingsSave != null)
		{
			OnGUISettingsSave();
		}
	}
	
	public void NotifyOnControlLayoutManagerSave()
	{
		if (OnControlLayoutManagerSave != null)
		{
			OnControlLayoutManagerSave();
		}
	}
	
	public void NotifyOnControlSchemeManagerSave()
	{
		if (OnControlSchemeManagerSave != null)
		{
			OnControlSchemeManagerSave();
		}
	}
	
	public void NotifyOnInputSettingsSave()
	{
		if (OnInputSettingsSave != null)
		{
			OnInputSettingsSave();
		}
	}
	
	public void NotifyOnGoogleAnalyticsSave()
	{
		if (OnGoogleAnalyticsSave != null)
		{
			OnGoogleAnalyticsSave();
		}
	}
	
	public void NotifyOnApplicationRatingManagerSave()
	{
		if (OnApplicationRatingManagerSave != null)
		{
			OnApplicationRatingManagerSave();
		}
	}
	
	/// <summary>
	/// The save Notify methods are independent, and calling one never triggers another, so a full
	/// save means calling each one the caller needs.
	/// </summary>
	public void NotifyOnContentVersionManagerSave()
	{
		if (OnContentVersionManagerSave != null)
		{
			OnContentVersionManagerSave();
		}
	}
	
	/// <summary>
	/// Load notifications work the same way; handlers run synchronously, so state restored by one
	/// handler is visible to code that runs after this method returns.
	/// </summary>
	public void NotifyOnPlayerLoad()
	{
		if (OnPlayerLoad != null)
		{
			OnPlayerLoad();
		}
	}
	
	public void NotifyOnProfileManagerLoad()
	{
		if (OnProfileManagerLoad != null)
		{
			OnProfileManagerLoad();
		}
	}
	
	public void NotifyOnSpritesManagerLoad()
	{
		if (OnSpritesManagerLoad != null)
		{
			OnSpritesManagerLoad();
		}
	}
	
	public void NotifyOnFacebookManagerLoad()
	{
		if (OnFacebookManagerLoad != null)
		{
			OnFacebookManagerLoad();
		}
	}
	
	public void NotifyOnAchievementManagerLoad()
	{
		if (OnAchievementManagerLoad != null)
		{
			OnAchievementManagerLoad();
		}
	}
	
	public void NotifyOnFlightTunnelManagerLoad()
	{
		if (OnFlightTunnelManagerLoad != null)
		{
			OnFlightTunnelManagerLoad();
		}
	}
	
	public void NotifyOnAirplaneManagerLoad()
	{
		if (OnAirplaneManagerLoad != null)
		{
			OnAirplaneManagerLoad();
		}
	}
	
	public void NotifyOnInternationalAirportsManagerLoad()
	{
		if (OnInternationalAirportsManagerLoad != null)
		{
			OnInternationalAirportsManagerLoad();
		}
	}
	
	public void NotifyOnMissionManagerLoad()
	{
		if (OnMissionManagerLoad != null)
		{
			OnMissionManagerLoad();
		}
	}
	
	public void NotifyOnTutorialManagerLoad()
	{
		if (OnTutorialManagerLoad != null)
		{
			OnTutorialManagerLoad();
		}
	}
	
	public void NotifyOnActionXPManagerLoad()
	{
		if (OnActionXPManagerLoad != null)
		{
			OnActionXPManagerLoad();
		}
	}
	
	public void NotifyOnOnlineRankingManagerLoad()
	{
		if (OnOnlineRankingManagerLoad != null)
		{
			OnOnlineRankingManagerLoad();
		}
	}
	
	public void NotifyOnPlayerBonusManagerLoad()
	{
		if (OnPlayerBonusManagerLoad != null)
		{
			OnPlayerBonusManagerLoad();
		}
	}
	
	public void NotifyOnSoundManagerLoad()
	{
		if (OnSoundManagerLoad != null)
		{
			OnSoundManagerLoad();
		}
	}
	
	public void NotifyOnHawaiiAirportsManagerLoad()
	{
		if (OnHawaiiAirportsManagerLoad != null)
		{
			OnHawaiiAirportsManagerLoad();
		}
	}
	
	public void NotifyOnGameSettingsManagerLoad()
	{
		if (OnGameSettingsManagerLoad != null)
		{
			OnGameSettingsManagerLoad();
		}
	}
	
	public void NotifyOnLanguageManagerLoad()
	{
		if (OnLanguageManagerLoad != null)
		{
			OnLanguageManagerLoad();
		}
	}
	
	public void NotifyOnQualityManagerLoad()
	{
		if (OnQualityManagerLoad != null)
		{
			OnQualityManagerLoad();
		}
	}
	
	public void NotifyOnAirplaneCustomizationManagerLoad()
	{
		if (OnAirplaneCustomizationManagerLoad != null)
		{
			OnAirplaneCustomizationManagerLoad();
		}
	}
	
	public void NotifyOnGUISettingsLoad()
	{
		if (OnGUISettingsLoad != null)
		{
			OnGUISettingsLoad();
		}
	}
	
	public void NotifyOnControlLayoutManagerLoad()
	{
		if (OnControlLayoutManagerLoad != null)
		{
			OnControlLayoutManagerLoad();
		}
	}
	
	public void NotifyOnControlSchemeManagerLoad()
	{
		if (OnControlSchemeManagerLoad != null)
		{
			OnControlSchemeManagerLoad();
		}
	}
	
	public void NotifyOnInputSettingsLoad()
	{
		if (OnInputSettingsLoad != null)
		{
			OnInputSettingsLoad();
		}
	}
	
	public void NotifyOnGoogleAnalyticsLoad()
	{
		if (OnGoogleAnalyticsLoad != null)
		{
			OnGoogleAnalyticsLoad();
		}
	}
	
	public void NotifyOnApplicationRatingManagerLoad()
	{
		if (OnApplicationRatingManagerLoad != null)
		{
			OnApplicationRatingManagerLoad();
		}
	}
	
	/// <summary>
	/// Like every other Notify method, this fires only the handlers attached at the moment of the
	/// call; a handler attached later misses this signal.
	/// </summary>
	public void NotifyOnContentVersionManagerLoad()
	{
		if (OnContentVersionManagerLoad != null)
		{
			OnContentVersionManagerLoad();
		}
	}
	
	////////////////////////////////////////
	
	protected override void Start()
	{
		// Start and Update only forward to the base class and add no behaviour of their own.
		base.Start();
	}
	
	protected override void Update()
	{
		base.Update();
	}
	
	protected override void Awake()
	{
		base.Awake();
		
		// Instance is set in Awake so other scripts can use it from their Start onward. A script
		// reading it in its own Awake may find it unset, since Unity does not fix Awake order
		// across objects unless script execution order is configured. A second SaveLoadActions in
		// the scene overwrites it, and the last one to awake wins.
		Instance = this;
	}
}
