/*
 * Shows interstitial ads on loading screens unless the player has removed ads, a choice remembered
 * through a PlayerPrefs integer. Awake reads that setting, and Start then either stops or
 * subscribes to the loading-screen and AdMob client events and starts loading the first ad. The
 * loaded flag follows the client's loaded and closed events, and each close requests a new ad.
 */
using UnityEngine;

public class AdvertisementManager : PropertiesCache 
{
	#region Singleton
	//Singleton-like Properties:
	public static AdvertisementManager Instance{ get; private set;}
	#endregion
	
	public bool IsWaitingForAddClose { get; private set; }

	public bool IsAdsRemoved { get; private set; }

	[SerializeField]
	private string bannersAddUnitID;
	private string BannersAddUnitID
	{
		get { return bannersAddUnitID; }
	}

	[SerializeField]
	private string interstitialsAdUnitID;
	private string InterstitialsAdUnitID
	{
		get { return interstitialsAdUnitID; }
	}

	private GoogleMobileAdBanner CurrentBanner { get; set; }

	private bool IsInterstitialAdLoaded { get; set; }

	private int AddCounter { get; set; }

	private bool IsAttachedToEvents { get; set; }

	/// <summary>
	/// Stores 1 under the key Awake checks, so the removal persists across launches. Events already
	/// attached stay attached, but ShowInterstitialsAdAction returns early from now on.
	/// </summary>
	public void RemoveAds()
	{
		PlayerPrefs.SetInt("AAA", 1);
		IsAdsRemoved = true;
	}

	protected override void Start() 
	{
		base.Start();

		if(IsAdsRemoved)
		{
			return;
		}

		AttachToEvents();

		AndroidAdMob.Client.Init(BannersAddUnitID);
		AndroidAdMob.Client.SetInterstisialsUnitID(InterstitialsAdUnitID);
		AndroidAdMob.Client.LoadInterstitialAd();
	}

	protected override void Update() 
	{
		base.Update();
	}

	protected override void Awake() 
	{
		base.Awake();

		Instance = this;

		if(PlayerPrefs.GetInt("AAA") == 1)
		{
			IsAdsRemoved = true;
		}
	}

	protected virtual void OnDestroy() 
	{
		if(!IsAttachedToEvents)
		{
			return;
		}

		DetachFromEvents();        
	}

	private void AttachToEvents()
	{
		if(IsAdsRemoved)
		{
			return;
		}

		GameplayGUIActions.Instance.OnShowLoadingScreen+=ShowInterstitialsAdAction;
		AndroidAdMob.Client.OnInterstitialOpened += OpenInterstitialsAdAction;
		AndroidAdMob.Client.OnInterstitialClosed += CloseInterstitialsAdAction;
		AndroidAdMob.Client.OnInterstitialLoaded += LoadInterstitialsAdAction;
		IsAttachedToEvents = true;
	}

	private void DetachFromEvents()
	{
		if(!IsAttachedToEvents)
		{
			return;
		}

		GameplayGUIActions.Instance.OnShowLoadingScreen-=ShowInterstitialsAdAction;
		AndroidAdMob.Client.OnInterstitialOpened -= OpenInterstitialsAdAction;
		AndroidAdMob.Client.OnInterstitialClosed -= CloseInterstitialsAdAction;
		AndroidAdMob.Client.OnInterstitialLoaded -= LoadInterstitialsAdAction;
		IsAttachedToEvents = false;
	}

	public void ShowInterstitialsAdAction()
	{
		if(IsAdsRemoved)
		{
			return;
		}

		// The counter is never reset, so the first two loading screens show nothing and every one
		// from the third onward shows an ad if one is loaded.
		AddCounter++;

		if(AddCounter <3)
		{
			return;
		}

		if(IsInterstitialAdLoaded)
		{
			AndroidAdMob.Client.ShowInterstitialAd();
		}
	}

	private void OpenInterstitialsAdAction()
	{
		IsWaitingForAddClose = true;
	}

	/// <summary>
	/// Clearing the loaded flag before requesting the next ad stops ShowInterstitialsAdAction from
	/// showing until OnInterstitialLoaded fires again.
	/// </summary>
	private void CloseInterstitialsAdAction()
	{
		IsWaitingForAddClose = false;
		IsInterstitialAdLoaded = false;
		AndroidAdMob.Client.LoadInterstitialAd();
	}

	private void LoadInterstitialsAdAction()
	{
		IsInterstitialAdLoaded = true;
	}
}
