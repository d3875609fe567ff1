/*
 * Loads a level scene asynchronously behind the loading screen and holds back its activation until
 * loading reaches LevelLoader's minimum percentage and any advertisement has closed. On Start it
 * resets the time scale, unloads unused assets, fades playlist music and announces the loading
 * screen. LoadLevel then starts the load together with a coroutine that calls
 * FinishAsyncLevelLoading once its waits are done.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using DarkTonic.MasterAudio;

public class SceneLoaderGUIModel : Model
{
	[SerializeField]
	int renderedframesToWaitForStableSpawn = 20;
	
	[SerializeField]
	float musicFadeTime = 0.5f;
	
	[SerializeField]
	float timeToWaitAfterClosingAd = 2.0f;
	
	//--------------------------------------------------
	// Getters/Setters
	//--------------------------------------------------
	
	public int RenderedFramesToWaitForStableSpawn{
		get { return renderedframesToWaitForStableSpawn; }
	}
	
	float MusicFadeTime{
		get { return musicFadeTime; }
	}
	
	float TimeToWaitAfterClosingAd{
		get { return timeToWaitAfterClosingAd; }
	}
	
	AsyncOperation CurrentAsyncOperation{
		get; set;
	}
	
	//--------------------------------------------------
	// Interface methods
	//--------------------------------------------------
	public bool CanLevelBeLaunched()
	{
		// CurrentAsyncOperation is null until LoadLevel has run, so both checks return false until
		// a load has started.
		return (CurrentAsyncOperation != null && CurrentAsyncOperation.progress >= LevelLoader.Instance.MinLoadingPercentage);
	}
	
	public bool IsLevelLoaded()
	{
		// While allowSceneActivation is false, Unity holds progress at 0.9, so this becomes true
		// only after FinishAsyncLevelLoading lets the scene activate.
		return (CurrentAsyncOperation != null && CurrentAsyncOperation.progress == 1);
	}
	
	public void LoadLevel(LevelSettings.AllLevels levelName)
	{
		if(levelName == LevelSettings.AllLevels.Level_None)
		{
			Debug.LogError("Level name ktory zostal przeslany to NONE");
			return;
		}
		
		// The enum member's name is used as the scene name, so each member must match a scene name
		// exactly.
		CurrentAsyncOperation = SceneManager.LoadSceneAsync(levelName.ToString());
		CurrentAsyncOperation.allowSceneActivation = false;
		StartCoroutine(WaitForLevelToLoad());
	}
	
	public void FinishAsyncLevelLoading()
	{
		if(CurrentAsyncOperation != null)
		{
			CurrentAsyncOperation.allowSceneActivation = true;
		}
	}
	//--------------------------------------------------
	// MonoBehaviour extensions
	//--------------------------------------------------
	// Use this for initialization
	protected override void Start ()
	{
		base.Start();
		
		GameMaster.Instance.SetDefaultTimeScale();
		
		Resources.UnloadUnusedAssets();
		
		FadeOutMenuMusic();

		GameplayGUIActions.Instance.NotifyOnShowLoadingScreen();
	}
	// Update is called once per frame
	protected override void Update ()
	{
		base.Update();
	}
	protected override void Awake ()
	{
		base.Awake();
	}
	
	//--------------------------------------------------
	// My methods
	//--------------------------------------------------
	
	// Czeka na wczytanie poziomu
	IEnumerator WaitForLevelToLoad()
	{
		if(CurrentAsyncOperation == null)
		{
			yield break;
		}
		
		while(CurrentAsyncOperation.progress < LevelLoader.Instance.MinLoadingPercentage)
		{
			yield return null;
		}
		
		// Czekaj na zakonczenie reklamy
		if(AdvertisementManager.Instance != null)
		{
			while(AdvertisementManager.Instance.IsWaitingForAddClose)
			{
				yield return null;
			}
			
			// This extra wait runs whenever an AdvertisementManager exists, even if no ad was
			// shown. WaitForSeconds counts scaled time, which Start reset to the default.
			yield return new WaitForSeconds(TimeToWaitAfterClosingAd);
		}
		
		FinishAsyncLevelLoading();
	}
	
	void FadeOutMenuMusic()
	{
		switch(LevelLoader.Instance.LevelToLoad)
		{
			// The profile, main menu, hangar and world map levels bring playlists to full volume,
			// and every other level fades the music to silence over MusicFadeTime.
			case LevelSettings.AllLevels.Level_103_PlayerProfile:
			case LevelSettings.AllLevels.Level_101_MainMenu:
			case LevelSettings.AllLevels.Level_104_Hangar:
			case LevelSettings.AllLevels.Level_105_WorldMap:
				MasterAudio.FadeAllPlaylistsToVolume(1.0f, MusicFadeTime);
				break;
			
			default:
				MasterAudio.FadeAllPlaylistsToVolume(0.0f, MusicFadeTime);
				break;
		}
	}
}
