// Stand-in for Stan's Assets Google Mobile Ad (the AdMob client): not the plugin; no ads are fetched or drawn.
using System;
using UnityEngine;

/// <summary>
/// An interstitial "loads" on the frame after LoadInterstitialAd (once Init and an interstitial unit id were given)
/// and raises OnInterstitialLoaded; ShowInterstitialAd on a loaded ad raises OnInterstitialOpened on the next frame
/// and OnInterstitialClosed on the frame after, and the ad must be loaded again.
/// </summary>
public class AndroidAdMobController : SA_Singleton<AndroidAdMobController>
{
    public event Action OnInterstitialLoaded = delegate { };
    public event Action OnInterstitialOpened = delegate { };
    public event Action OnInterstitialClosed = delegate { };

    private bool isInitialised;
    private bool hasInterstitialsUnit;
    private string interstitialsUnitId;
    private bool isInterstitialLoaded;

    public void Init(string adUnitId)
    {
        isInitialised = true;
        Debug.Log("[AdMob] initialised, banner unit " + adUnitId);
    }

    public void SetInterstisialsUnitID(string adUnitId)
    {
        hasInterstitialsUnit = true;
        interstitialsUnitId = adUnitId;
    }

    public void LoadInterstitialAd()
    {
        if (!isInitialised || !hasInterstitialsUnit)
        {
            Debug.Log("[AdMob] interstitial not loaded: Init and SetInterstisialsUnitID come first");
            return;
        }
        Later(() =>
        {
            isInterstitialLoaded = true;
            OnInterstitialLoaded();
        });
    }

    public void ShowInterstitialAd()
    {
        if (!isInterstitialLoaded)
        {
            Debug.Log("[AdMob] no interstitial loaded to show");
            return;
        }
        isInterstitialLoaded = false;
        Later(() =>
        {
            Debug.Log("[AdMob] interstitial " + interstitialsUnitId + " shown");
            OnInterstitialOpened();
            Later(() => OnInterstitialClosed());
        });
    }
}
