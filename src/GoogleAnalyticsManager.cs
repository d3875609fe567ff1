/*
 * Collects gameplay analytics and sends them through GoogleAnalytics.Client as timing, event and
 * item hits. Each frame, Update calls HandleAnalyticsTimers, which adds unscaled frame time to
 * several timers; a timer is sent once it reaches MinTimeToDispatch, and some are sent when the
 * active screen changes. Other game systems call the public Notify methods, or raise
 * GameplayActions events that Awake subscribes to, to report purchases, currency flow, tutorial
 * steps, missions and world-map actions. Flags for events that should be sent only once, the
 * cached modes, the timers and the last reported level are written by Save and read back by Load
 * in one fixed binary order.
 */
using Extensions;
using UnityEngine;
using System;
using System.IO;

public class GoogleAnalyticsManager : PropertiesCache, ISave
{
    /// <summary>
    /// Assigned in Awake, so code that runs before any manager has woken sees null. If more than
    /// one manager wakes, the one that woke last wins.
    /// </summary>
    public static GoogleAnalyticsManager Instance { get; private set; }

    [Header("Settings")]
    [SerializeField]
    private float minTimeToDispatch = 1f;

    [Header("Category names")]
    [SerializeField]
    private string inAppCategoryName = "InAppShop";
    [SerializeField]
    private string timersCategoryName = "Timers";
    [SerializeField]
    private string oneShotEventCategoryName = "OneShotEvents";
    [SerializeField]
    private string economyCategoryName = "Economy";
    [SerializeField]
    private string worldMapCategoryName = "WorldMap";
    [SerializeField]
    private string gameCategoryName = "Game";
    [SerializeField]
    private string TutorialCategoryName = "Tutorial";

    [Header("Action names")]
    [SerializeField]
    private string timeActionName = "Time";
    [SerializeField]
    private string currencySpentActionName = "CurrencySpent";
    [SerializeField]
    private string currencyReceivedActionName = "CurrencyReceived";
    [SerializeField]
    private string achievedActionName = "Achieved";
    [SerializeField]
    private string shopVisitActionName = "ShopVisit";
    [SerializeField]
    private string purchaseActionName = "Purchase";
    [SerializeField]
    private string worldMapActionName = "WorldMap";
    [SerializeField]
    private string planeCrashActionName = "PlaneCrash";
    [SerializeField]
    private string missionPlayActionName = "MissionPlay";

    [Header("Action labels")]
    [SerializeField]
    private string usedCameraTimeActionName = "UsedAirplaneCameraTime";
    [SerializeField]
    private string usedControlsTimeActionName = "UsedControlSchemeTime";
    [SerializeField]
    private string freeFlightTimeActionName = "TimeSpentInFreeFlight";
    [SerializeField]
    private string timeToLevelActionName = "TimeToReachPilotLevel";

    [Header("Tutorial names")] [Space(10)] [SerializeField]
    private string tutorialStartedName = "TutorialStarted";
    [SerializeField]
    private string tutorialTakeOffDoneName = "TutorialTakedOff";
    [SerializeField]
    private string tutorialReachedFirstCheckPointName = "TutorialReachedFirstCheckPoint";
    [SerializeField]
    private string tutorialCompletedChangeCameraStepName = "TutorialCompletedChangeCameraStepAction";
    [SerializeField]
    private string tutorialStartActionName = "TutorialStarted";
    [SerializeField]
    private string tutorialFinishActionActionName = "TutorialFinishAction";
    [SerializeField]
    private string tutorialTakeOffActionName = "TutorialTakedOff";
    [SerializeField]
    private string tutorialReachedFirstCheckPointActionName = "TutorialReachedFirstCheckPoint";
    [SerializeField]
    private string tutorialCompletedChangeCameraStepActionName = "TutorialCompletedChangeCameraStepAction";
    [SerializeField]
    private string tutorialFinishedName = "TutorialFinished";

    [Space(10)] [SerializeField]
    private string skinForPlaneBoughtName = "SkinForPlaneBought";
    [SerializeField]
    private string dlcSkinForPlanePlaneBoughtName = "DlcSkinForPlanePlaneBought";

    [Space(10)] [SerializeField]
    private string onInGameCashSpentActionName = "InGameCashSpent";
    [SerializeField]
    private string onInGameCashReceivedActionName = "InGameCashSpentReceived";
    [SerializeField]
    private string onInGameBMSpentActionName = "InGameBonusMilesSpent";
    [SerializeField]
    private string onInGameBMReceivedActionName = "InGameBonusMilesReceived";
    [SerializeField]
    private string onInternationalAirplaneSendActionName = "InternationalAirplaneSended";

    [Space(10)] [SerializeField]
    private string onFirstInAppPurchaseActionName = "FirstInAppPurchase";
    [SerializeField]
    private string onTutorialCompletedActionName = "TutorialCompleted";
    [SerializeField]
    private string onFirstMissionCompletedActionName = "FirstMissionCompleted";
    [SerializeField]
    private string onFirstVisitedInAppStoreActionName = "VisitedInAppStoreForFirstTime";

    [Space(10)] [SerializeField]
    private string onVisitInAppStoreActionName = "VisitedInAppStore";
    [SerializeField]
    private string onInAppCoinsPurchasedActionName = "InAppCoinsPurchased";
    [SerializeField]
    private string onInAppAirMilesPurchasedActionName = "InAppAirMilesPurchased";

    [SerializeField]
    private string onInGameAirplanePurchasedActionName = "InGameAirplanePurchased";

    [SerializeField]
    private string onInternationalManualTakeOffActionName = "InternationalManualTakeOff";
    [SerializeField]
    private string onInternationalManualLandingActionName = "InternationalManualLanding";

    [Space(10)] [SerializeField]
    private string onPlaneCrashedActionName = "PlaneCrash";
    [SerializeField]
    private string onMissionPlayedActionName = "MissionPlay";
    [SerializeField]
    private string onMissionFailedActionName = "onMissionFailed";
    [SerializeField]
    private string onMissionSucceedActionName = "onMissionSucceed";

    [Space(10)] [SerializeField]
    private string onCoinsAwardedForFlightActionName = "CoinsAwardedForFlight";
    [SerializeField]
    private string onInternationalFlightCreatedActionName = "InternationalFlightCreated";
    [SerializeField]
    private string onInternationalFlightSkippedActionName = "InternationalFlightSkipped";
    [SerializeField]
    private string onInternationalTakeOffSkippedActionName = "InternationalTakeOffSkipped";
    [SerializeField]
    private string onInternationalLandingSkippedActionName = "InternationalLandingSkipped";

    /// <summary>
    /// Seconds of unscaled time, accumulated every frame by HandleAnalyticsTimers and stored in the
    /// save data. Its truncated value is the number sent for each newly reached level, so it counts
    /// from the start of play, not from the previous level.
    /// </summary>
    public float TotalGameplayTime { get; private set; }

    /// <summary>
    /// Read-only private wrappers over the serialized fields. The send methods read the strings
    /// through them, with a few exceptions that read the fields directly.
    /// </summary>
    private float MinTimeToDispatch
    {
        get
        {
            return minTimeToDispatch;
        }
    }

    private string InAppCategoryName
    {
        get
        {
            return inAppCategoryName;
        }
    }

    private string TimersCategoryName
    {
        get
        {
            return timersCategoryName;
        }
    }

    private string OneShotEventCategoryName
    {
        get
        {
            return oneShotEventCategoryName;
        }
    }

    private string EconomyCategoryName
    {
        get
        {
            return economyCategoryName;
        }
    }

    private string WorldMapCategoryName
    {
        get
        {
            return worldMapCategoryName;
        }
    }

    private string GameCategoryName
    {
        get
        {
            return gameCategoryName;
        }
    }

    private string TimeActionName
    {
        get
        {
            return timeActionName;
        }
    }

    private string CurrencySpentActionName
    {
        get
        {
            return currencySpentActionName;
        }
    }

    private string CurrencyReceivedActionName
    {
        get
        {
            return currencyReceivedActionName;
        }
    }

    private string AchievedActionName
    {
        get
        {
            return achievedActionName;
        }
    }

    private string ShopVisitActionName
    {
        get
        {
            return shopVisitActionName;
        }
    }

    private string PurchaseActionName
    {
        get
        {
            return purchaseActionName;
        }
    }

    private string WorldMapActionName
    {
        get
        {
            return worldMapActionName;
        }
    }

    private string PlaneCrashActionName
    {
        get
        {
            return planeCrashActionName;
        }
    }

    private string MissionPlayActionName
    {
        get
        {
            return missionPlayActionName;
        }
    }

    private string UsedCameraTimeActionName
    {
        get
        {
            return usedCameraTimeActionName;
        }
    }

    private string UsedControlsTimeActionName
    {
        get
        {
            return usedControlsTimeActionName;
        }
    }

    private string FreeFlightTimeActionName
    {
        get
        {
            return freeFlightTimeActionName;
        }
    }

    private string TimeToLevelActionName
    {
        get
        {
            return timeToLevelActionName;
        }
    }

    private string OnInGameCashSpentActionName
    {
        get
        {
            return onInGameCashSpentActionName;
        }
    }

    private string OnInGameCashReceivedActionName
    {
        get
        {
            return onInGameCashReceivedActionName;
        }
    }

    private string OnInGameBMSpentActionName
    {
        get
        {
            return onInGameBMSpentActionName;
        }
    }

    private string OnInGameBMReceivedActionName
    {
        get
        {
            return onInGameBMReceivedActionName;
        }
    }

    private string OnInternationalAirplaneSendActionName
    {
        get
        {
            return onInternationalAirplaneSendActionName;
        }
    }

    private string OnFirstInAppPurchaseActionName
    {
        get
        {
            return onFirstInAppPurchaseActionName;
        }
    }

    private string OnTutorialCompletedActionName
    {
        get
        {
            return onTutorialCompletedActionName;
        }
    }

    private string SkinForPlaneBoughtName
    {
        get
        {
            return skinForPlaneBoughtName;
        }
    }

    private string DlcSkinForPlanePlaneBoughtName
    {
        get
        {
            return dlcSkinForPlanePlaneBoughtName;
        }
    }

    private string TutorialStartedName
    {
        get
        {
            return tutorialStartedName;
        }
    }

    private string TutorialTakeOffDoneName
    {
        get
        {
            return tutorialTakeOffDoneName;
        }
    }

    private string TutorialReachedFirstCheckPointName
    {
        get
        {
            return tutorialReachedFirstCheckPointName;
        }
    }

    private string TutorialCompletedChangeCameraStepName
    {
        get
        {
            return tutorialCompletedChangeCameraStepName;
        }
    }

    private string TutorialStartActionName
    {
        get
        {
            return tutorialStartActionName;
        }
    }

    private string TutorialFinishActionName
    {
        get
        {
            return tutorialFinishedName;
        }
    }

    private string TutorialFinishName
    {
        get
        {
            return tutorialFinishedName;
        }
    }

    private string TutorialTakeOffActionName
    {
        get
        {
            return tutorialTakeOffActionName;
        }
    }

    private string TutorialReachedFirstCheckPointActionName
    {
        get
        {
            return tutorialReachedFirstCheckPointActionName;
        }
    }

    private string TutorialCompletedChangeCameraStepActionName
    {
        get
        {
            return tutorialCompletedChangeCameraStepActionName;
        }
    }


    private string OnFirstMissionCompletedActionName
    {
        get
        {
            return onFirstMissionCompletedActionName;
        }
    }

    private string OnFirstVisitedInAppStoreActionName
    {
        get
        {
            return onFirstVisitedInAppStoreActionName;
        }
    }

    private string OnVisitInAppStoreActionName
    {
        get
        {
            return onVisitInAppStoreActionName;
        }
    }

    private string OnInAppCoinsPurchasedActionName
    {
        get
        {
            return onInAppCoinsPurchasedActionName;
        }
    }

    private string OnInAppAirMilesPurchasedActionName
    {
        get
        {
            return onInAppAirMilesPurchasedActionName;
        }
    }

    private string OnInGameAirplanePurchasedActionName
    {
        get
        {
            return onInGameAirplanePurchasedActionName;
        }
    }

    private string OnInternationalManualTakeOffActionName
    {
        get
        {
            return onInternationalManualTakeOffActionName;
        }
    }

    private string OnInternationalManualLandingActionName
    {
        get
        {
            return onInternationalManualLandingActionName;
        }
    }

    private string OnPlaneCrashedActionName
    {
        get
        {
            return onPlaneCrashedActionName;
        }
    }

    private string OnMissionPlayedActionName
    {
        get
        {
            return onMissionPlayedActionName;
        }
    }

    private string OnCoinsAwardedForFlightActionName
    {
        get
        {
            return onCoinsAwardedForFlightActionName;
        }
    }

    private string OnInternationalFlightCreatedActionName
    {
        get
        {
            return onInternationalFlightCreatedActionName;
        }
    }

    private string OnInternationalFlightSkippedActionName
    {
        get
        {
            return onInternationalFlightSkippedActionName;
        }
    }

    private string OnInternationalTakeOffSkippedActionName
    {
        get
        {
            return onInternationalTakeOffSkippedActionName;
        }
    }

    private string OnInternationalLandingSkippedActionName
    {
        get
        {
            return onInternationalLandingSkippedActionName;
        }
    }

    /// <summary>
    /// Guards for the events sent once. Save and Load persist them, so once saved, these events are
    /// not repeated after a restart.
    /// </summary>
    private bool FirstInAppPurchaseEventSent { get; set; }

    private bool TutorialCompletedEventSent { get; set; }

    private bool FirstMissionPlayerEventSent { get; set; }

    private bool FirstInAppShopVisitEventSent { get; set; }

    /// <summary>
    /// Last camera type and control scheme seen. Dispatch logs print them, and
    /// UpdateUsedControlModeTimer compares the scheme to detect a switch.
    /// </summary>
    private AircraftCamera.CameraTypes CachedCameraType { get; set; }

    private ControlSchemeManager.ControlSchemes CachedControlScheme { get; set; }

    /// <summary>
    /// Accumulators in unscaled seconds. Each one is reset to 0 only after a successful dispatch.
    /// </summary>
    private float UsedCameraModeTimer { get; set; }

    private float UsedControlModeTimer { get; set; }

    private float TimeSpendInFreeFlightTimer { get; set; }

    /// <summary>
    /// Highest level already reported by DispatchUpdateTimeToLevelTimer. Load resets it to 0 before
    /// reading.
    /// </summary>
    private int LastDispatchedReachedLevel { get; set; }

    /// <summary>
    /// Where an economy event happened. Its ToString is appended to the action, for example
    /// "CurrencySpent_HANGAR".
    /// </summary>
    public enum EventLocation
    {
        UNKNOWN,
        PLAYER_PROFILE,
        MAIN_MENU,
        WORLD_MAP,
        HANGAR,
        IN_GAME,
        IN_APP_PURCHASE,
        MISSION
    }

    public void SendGoogleAnalyticsDataToServer()
    {
    }

    /// <summary>
    /// Adds this frame's unscaled delta and remembers the camera type. A change of camera type does
    /// not force a dispatch here, unlike the control-scheme timer.
    /// </summary>
    public void UpdateUsedCameraModeTimer(AircraftCamera.CameraTypes cameraType)
    {
        UsedCameraModeTimer += Time.unscaledDeltaTime;
        CachedCameraType = cameraType;
    }

    /// <summary>
    /// Sends the accumulated seconds, truncated to int, as a timing hit and then zeroes the timer.
    /// For example, 3.7 s sends 3 and resets; 0.8 s returns with the timer unchanged.
    /// </summary>
    public void DispatchUsedCameraModeTimer()
    {
        if (UsedCameraModeTimer < MinTimeToDispatch)
            return;

        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " Dispatching UsedCameraModeTimer: " + UsedCameraModeTimer + ", " + CachedCameraType);

        GoogleAnalytics.Client.SendUserTimingHit(TimersCategoryName, TimeActionName, (int) UsedCameraModeTimer, UsedCameraTimeActionName);

        UsedCameraModeTimer = 0;
    }

    /// <summary>
    /// When the scheme differs from the cached one, the time gathered so far is dispatched before
    /// the new frame is added, so each hit mostly covers one scheme. If that time is under the
    /// threshold, the dispatch does nothing: for example, 0.5 s in one scheme carries over and is
    /// added to the next scheme's time.
    /// </summary>
    public void UpdateUsedControlModeTimer(ControlSchemeManager.ControlSchemes controlScheme)
    {
        if (CachedControlScheme != controlScheme)
            DispatchUsedControlModeTimer();

        UsedControlModeTimer += Time.unscaledDeltaTime;
        CachedControlScheme = controlScheme;
    }

    /// <summary>
    /// HandleAnalyticsTimers calls this every frame while a menu-type screen exists. Because a
    /// successful send zeroes the timer, later calls return early until the threshold is reached
    /// again.
    /// </summary>
    public void DispatchUsedControlModeTimer()
    {
        if (UsedControlModeTimer < MinTimeToDispatch)
            return;

        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " Dispatching UsedControlModeTimer: " + UsedControlModeTimer + ", " + CachedControlScheme);

        GoogleAnalytics.Client.SendUserTimingHit(TimersCategoryName, TimeActionName, (int) UsedControlModeTimer, UsedControlsTimeActionName);

        UsedControlModeTimer = 0;
    }

    /// <summary>
    /// Only HandleAnalyticsTimers drives this, and only in free-flight mode outside the hangar. The
    /// matching dispatch has to be called from elsewhere.
    /// </summary>
    public void UpdateTimeSpendInFreeFlightTimer()
    {
        TimeSpendInFreeFlightTimer += Time.unscaledDeltaTime;
    }

    /// <summary>
    /// Same threshold-send-reset pattern as the other timers. For example, 12.4 s sends 12.
    /// </summary>
    public void DispatchTimeSpendInFreeFlightTimer()
    {
        if (TimeSpendInFreeFlightTimer < MinTimeToDispatch)
            return;

        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " Dispatching TimeSpendInFreeFlightTimer: " + TimeSpendInFreeFlightTimer);

        GoogleAnalytics.Client.SendUserTimingHit(TimersCategoryName, TimeActionName, (int) TimeSpendInFreeFlightTimer,
            FreeFlightTimeActionName);

        TimeSpendInFreeFlightTimer = 0;
    }

    /// <summary>
    /// Unscaled time keeps counting while Time.timeScale is 0, so paused time is included.
    /// </summary>
    public void UpdateTotalGameplayTime()
    {
        TotalGameplayTime += Time.unscaledDeltaTime;
    }

    /// <summary>
    /// Overwrites the running total, for example when another system restores it. Later frames
    /// continue adding from this value.
    /// </summary>
    public void SetTotalGameplayTime(float time)
    {
        TotalGameplayTime = time;
    }

    /// <summary>
    /// Reports a level only when it is higher than the last one reported, so repeated or lower
    /// level notifications are ignored. For example, with the last level at 4, a call for level 5
    /// at 1234.9 s sends 1234 with label suffix 5 and stores 5; a second call for 5, or a call for
    /// 3, returns. Skipping from 4 to 7 sends only 7.
    /// </summary>
    public void DispatchUpdateTimeToLevelTimer(int level)
    {
        if (level <= LastDispatchedReachedLevel)
            return;

        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " Dispatching TimeToLevel: " + TotalGameplayTime + ", level: " + level);

        GoogleAnalytics.Client.SendUserTimingHit(TimersCategoryName, TimeActionName, (int) TotalGameplayTime, TimeToLevelActionName + level );

        LastDispatchedReachedLevel = level;
    }

    /// <summary>
    /// The amount is the event value and the action carries the location. Unlike the received
    /// variants, a zero amount is still sent.
    /// </summary>
    public void NotifyOnCashSpend(EventLocation location, int amount)
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnCashSpend: " + location + ", amount: " + amount);
        GoogleAnalytics.Client.SendEventHit(EconomyCategoryName, CurrencySpentActionName + "_" + location.ToString(), OnInGameCashSpentActionName, amount, false);
    }

    /// <summary>
    /// Same shape as cash spending, but with the bonus-miles spent label.
    /// </summary>
    public void NotifyOnFuelSpend(EventLocation location, int amount)
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnFuelSpend: " + location + ", amount: " + amount);
        GoogleAnalytics.Client.SendEventHit(EconomyCategoryName, CurrencySpentActionName + "_" + location.ToString(), OnInGameBMSpentActionName, amount, false);
    }

    /// <summary>
    /// A zero amount is dropped, so purchases or rewards of nothing produce no hit.
    /// </summary>
    public void NotifyOnCashReceived(EventLocation location, int amount)
    {
        if (amount == 0)
            return;

        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnCashReceived: " + location + ", amount: " + amount);
        GoogleAnalytics.Client.SendEventHit(EconomyCategoryName, CurrencyReceivedActionName + "_" + location.ToString(), OnInGameCashReceivedActionName, amount,
            false);
    }

    /// <summary>
    /// Zero amounts are dropped here too; otherwise this mirrors NotifyOnCashReceived with the
    /// bonus-miles received label.
    /// </summary>
    public void NotifyOnFuelReceived(EventLocation location, int amount)
    {
        if (amount == 0)
            return;

        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnFuelReceived: " + location + ", amount: " + amount);
        GoogleAnalytics.Client.SendEventHit(EconomyCategoryName, CurrencyReceivedActionName + "_" + location.ToString(), OnInGameBMReceivedActionName,
            amount, false);
    }

    /// <summary>
    /// Builds an item hit from the store result. Quantity is fixed at 1 and the category is the
    /// in-app category; price and currency code come from the product as reported by the store.
    /// </summary>
    public void NotifyInInAppPurchaseSuccess(UM_PurchaseResult purchase)
    {
        UM_InAppProduct product = purchase.product;
        string transactionId = purchase.TransactionId;
        string name = product.template.title;
        string sku = product.id;
        float price = product.ActualPriceValue;
        int quantity = 1;
        string category = InAppCategoryName;
        string currencyCode = product.CurrencyCode;

        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyInInAppPurchaseSuccess: " + name);

        GoogleAnalytics.Client.SendItemHit(transactionId, name, sku, price, quantity, category, currencyCode);
    }

    /// <summary>
    /// The flag is set before sending, so a send that fails is not retried. The flag only survives
    /// a restart if Save runs afterwards.
    /// </summary>
    public void NotifyOnFirstInAppPurchase()
    {
        if (!FirstInAppPurchaseEventSent)
        {
            FirstInAppPurchaseEventSent = true;
            Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnFirstInAppPurchase");
            GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, AchievedActionName, OnFirstInAppPurchaseActionName);
        }
    }

    public void NotifyOnTutorialCompleted()
    {
        if (!TutorialCompletedEventSent)
        {
            TutorialCompletedEventSent = true;
            Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnTutorialCompleted");
            GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, AchievedActionName, OnTutorialCompletedActionName);
        }
    }

    /// <summary>
    /// The tutorial step events have no once-only guard; each call sends another hit.
    /// </summary>
    public void NotifyTutorialStart()
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + "NotifyTutorialStart");
        GoogleAnalytics.Client.SendEventHit(TutorialCategoryName, TutorialStartedName, TutorialStartActionName);
    }

    public void NotifyTutorialTakeOff()
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + "NotifyTakeOffDone");
        GoogleAnalytics.Client.SendEventHit(TutorialCategoryName, TutorialTakeOffDoneName, tutorialTakeOffActionName);
    }

    public void NotifyTutorialReachedFirstCheckPoint()
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + "NotifyReachedFirstCheckPoint");
        GoogleAnalytics.Client.SendEventHit(TutorialCategoryName, TutorialReachedFirstCheckPointName, TutorialReachedFirstCheckPointActionName);
    }

    public void NotifyTutorialCompletedChangeCameraStep()
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + "NotifyCompletedChangeCameraStep");
        GoogleAnalytics.Client.SendEventHit(TutorialCategoryName, TutorialCompletedChangeCameraStepName, TutorialCompletedChangeCameraStepActionName);
    }

    public void NotifyTutorialFinished()
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + "NotifyTutorialFinished");
        GoogleAnalytics.Client.SendEventHit(TutorialCategoryName, tutorialFinishedName, TutorialFinishActionName);
    }

    /// <summary>
    /// Label is "&lt;skin&gt; for airplane &lt;id&gt;" with value 1, so a dashboard summing values
    /// counts purchases.
    /// </summary>
    public void NotifySkinForPlaneBought(AirplaneSkin BoughtSkin, OwnedAirplaneProperties Airplane)
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + "Skin "+BoughtSkin.ToString()+" bought for "+ Airplane.Identifier);
        GoogleAnalytics.Client.SendEventHit(EconomyCategoryName, SkinForPlaneBoughtName, BoughtSkin.ToString()+" for airplane " + Airplane.Identifier, 1);
    }

    /// <summary>
    /// Same format as NotifySkinForPlaneBought, under the DLC skin action name.
    /// </summary>
    public void NotifyDlcSkinForPlanePlaneBought(AirplaneSkin BoughtSkin, OwnedAirplaneProperties Airplane)
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + "DLC Skin " + BoughtSkin.ToString() + " bought for " + Airplane.Identifier);
        GoogleAnalytics.Client.SendEventHit(EconomyCategoryName, DlcSkinForPlanePlaneBoughtName, BoughtSkin.ToString() + " for airplane " + Airplane.Identifier, 1);
    }

    /// <summary>
    /// Also bound directly to GameplayActions.OnMissionSuccess in Awake, so every mission success
    /// calls it, but the flag lets only the first one send.
    /// </summary>
    public void NotifyOnFirstMissionCompleted()
    {
        if (!FirstMissionPlayerEventSent)
        {
            FirstMissionPlayerEventSent = true;
            Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnFirstMissionCompleted");
            GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, AchievedActionName, OnFirstMissionCompletedActionName);
        }
    }

    /// <summary>
    /// Sent once per save state. NotifyOnVisitedInAppStore calls it on every visit.
    /// </summary>
    public void NotifyOnFirstInAppShopVisit()
    {
        if (!FirstInAppShopVisitEventSent)
        {
            FirstInAppShopVisitEventSent = true;
            Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnFirstInAppShopVisit");
            GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, AchievedActionName, OnFirstVisitedInAppStoreActionName);
        }
    }

    /// <summary>
    /// The first-visit check runs before the per-visit event, so the first visit produces two hits
    /// and later visits produce one.
    /// </summary>
    public void NotifyOnVisitedInAppStore()
    {
        NotifyOnFirstInAppShopVisit();
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnVisitedInAppStore");
        GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, ShopVisitActionName, OnVisitInAppStoreActionName);
    }

    public void NotifyOnInAppCoinsPurchase()
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnInAppCoinsPurchase");
        GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, PurchaseActionName, OnInAppCoinsPurchasedActionName);
    }

    /// <summary>
    /// The caller's item name becomes the label as given.
    /// </summary>
    public void NotifyOnInAppPushare(string itemName)
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnInAppPurchase " + itemName);
        GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, PurchaseActionName, itemName);
    }

    public void NotifyOnInAppAirMilesPurchase()
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnInAppAirMilesPurchase");
        GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, PurchaseActionName, OnInAppAirMilesPurchasedActionName);
    }

    /// <summary>
    /// Label is the purchased-airplane name plus "_" and the airplane text, for example
    /// "InGameAirplanePurchased_" + id.
    /// </summary>
    public void NotifyOnPurchaseInGameAirplane(string airplane)
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnPurchaseInGameAirplane " + airplane);
        GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, PurchaseActionName, OnInGameAirplanePurchasedActionName + "_" + airplane);
    }

    /// <summary>
    /// World-map events pass WorldMapCategoryName as the action argument under the one-shot
    /// category, with the specific event as label. They are not guarded and send on every call.
    /// </summary>
    public void NotifyOnOnInternationalManualTakeOff()
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " OnInternationalManualTakeOffActionName");
        GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, WorldMapCategoryName, OnInternationalManualTakeOffActionName);
    }

    /// <summary>
    /// Here the airplane is joined to the label with a space, not "_".
    /// </summary>
    public void NotifyOnOnInternationalAirplaneSend(string airplane)
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " OnInternationalManualTakeOffActionName " + airplane);
        GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, WorldMapCategoryName, OnInternationalAirplaneSendActionName + " " + airplane);
    }

    public void NotifyOnOnInternationalManualLanding()
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " OnInternationalManualLandingActionName");
        GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, WorldMapCategoryName, OnInternationalManualLandingActionName);
    }

    public void NotifyOnInternationalFlightCreate()
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnInternationalFlightCreate");
        GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, WorldMapCategoryName, OnInternationalFlightCreatedActionName);
    }

    /// <summary>
    /// The coin count is sent as the event value.
    /// </summary>
    public void NotifyOnCoinsAwardedForFlight(int count)
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnCoinsAwardedForFlight: " + count);
        GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, WorldMapCategoryName, OnCoinsAwardedForFlightActionName, count);
    }

    public void NotifyOnPlaneCrash()
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnPlaneCrash");
        GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, PlaneCrashActionName, OnPlaneCrashedActionName);
    }

    /// <summary>
    /// The action comes from the configured mission name and the label is the mission name, so each
    /// mission reports separately.
    /// </summary>
    public void NotifyOnMissionPlay(string missionName)
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnMissionPlay: " + missionName);
        GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, OnMissionPlayedActionName, missionName);
    }

    /// <summary>
    /// Reads the serialized field directly; the label is the mission name.
    /// </summary>
    public void NotifyOnMissionSucceed(string missionName)
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnMissionSucced: " + missionName);
        GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, onMissionSucceedActionName, missionName);
    }

    public void NotifyOnMissionFail(string missionName)
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnMissionFail: " + missionName);
        GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, onMissionFailedActionName, missionName);
    }

    public void NotifyOnFlightSkip()
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnFlightSkip");
        GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, WorldMapCategoryName, OnInternationalFlightSkippedActionName);
    }

    public void NotifyOnSkipTakeOff()
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnSkipTakeOff");
        GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, WorldMapCategoryName, OnInternationalTakeOffSkippedActionName);
    }

    public void NotifyOnSkipLanding()
    {
        Debug.Log("[GoogleAnalyticsManager]".SetColor(Color.red) + " NotifyOnSkipLanding");
        GoogleAnalytics.Client.SendEventHit(OneShotEventCategoryName, WorldMapCategoryName, OnInternationalLandingSkippedActionName);
    }

    /// <summary>
    /// Reads fields in exactly the order Save writes them. A null reader returns with all state
    /// unchanged.
    /// </summary>
    public void Load(BinaryReader binaryReader)
    {
        #region Arguments Check

        if (binaryReader == null)
            return;

        #endregion

        // Reset before reading, so a stream that runs out early leaves the level at 0. Without
        // this, the previous level would be kept.
        LastDispatchedReachedLevel = 0;

        // If the data ends partway, for example after only the four flags, the fields already read
        // keep their new values, the rest keep their current values, and the level stays 0.
        try
        {
            FirstInAppPurchaseEventSent = binaryReader.ReadBoolean();
            TutorialCompletedEventSent = binaryReader.ReadBoolean();
            FirstMissionPlayerEventSent = binaryReader.ReadBoolean();
            FirstInAppShopVisitEventSent = binaryReader.ReadBoolean();
            // The stored ints are cast back to the enums without range checks.
            CachedCameraType = (AircraftCamera.CameraTypes) binaryReader.ReadInt32();
            CachedControlScheme = (ControlSchemeManager.ControlSchemes) binaryReader.ReadInt32();
            UsedCameraModeTimer = binaryReader.ReadSingle();
            UsedControlModeTimer = binaryReader.ReadSingle();
            TimeSpendInFreeFlightTimer = binaryReader.ReadSingle();
            TotalGameplayTime = binaryReader.ReadSingle();
            LastDispatchedReachedLevel = binaryReader.ReadInt32();
        }
        catch (Exception exception)
        {
            // The exception is logged with its message and swallowed, so loading continues with
            // partial data.
            Debug.Log("[GoogleAnalyticsManager]" + " zostanie uzupelniony domyslnymi wartosciami.  [" + exception.Message + "]");
        }
    }

    /// <summary>
    /// Writes the state in the fixed order Load expects. A new field should be appended at the end
    /// of both methods, because Load tolerates streams that end early but not reordered ones.
    /// </summary>
    public void Save(BinaryWriter binaryWriter)
    {
        #region Arguments Check

        if (binaryWriter == null)
            return;

        #endregion

        binaryWriter.Write(FirstInAppPurchaseEventSent);
        binaryWriter.Write(TutorialCompletedEventSent);
        binaryWriter.Write(FirstMissionPlayerEventSent);
        binaryWriter.Write(FirstInAppShopVisitEventSent);
        binaryWriter.Write((int) CachedCameraType);
        binaryWriter.Write((int) CachedControlScheme);
        binaryWriter.Write(UsedCameraModeTimer);
        binaryWriter.Write(UsedControlModeTimer);
        binaryWriter.Write(TimeSpendInFreeFlightTimer);
        binaryWriter.Write(TotalGameplayTime);
        binaryWriter.Write(LastDispatchedReachedLevel);
    }

    #region Mono

    /// <summary>
    /// Tracking starts only after the base start-up has run.
    /// </summary>
    protected override void Start()
    {
        base.Start();

        GoogleAnalytics.StartTracking();
    }

    /// <summary>
    /// Runs the per-frame timers after the base update.
    /// </summary>
    protected override void Update()
    {
        base.Update();

        HandleAnalyticsTimers();
    }

    /// <summary>
    /// Sets the singleton before subscribing. GameplayActions.Instance must already exist when this
    /// runs, or the member access throws.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();

        Instance = this;

        GameplayActions.Instance.OnInAppCashPurchaseSuccessful += HandleOnInAppCashPurchaseSuccessful;
        GameplayActions.Instance.OnInAppFuelPurchaseSuccessful += HandleOnInAppFuelPurchaseSuccessful;
        GameplayActions.Instance.OnAirplanePurchaseSuccessful += HandleOnAirplanePurchaseSuccessful;
        GameplayActions.Instance.OnPurchaseUsingCashSuccessful += HandleOnPurchaseUsingCashSuccessful;
        GameplayActions.Instance.OnPurchaseUsingFuelSuccessful += HandleOnPurchaseUsingFuelSuccessful;
        GameplayActions.Instance.OnMissionSuccess += NotifyOnFirstMissionCompleted;
        GameplayActions.Instance.OnNewLevel += HandleOnNewPlayerLevelEvent;
    }

    /// <summary>
    /// Removes the same handlers that Awake added, so GameplayActions no longer calls into this
    /// destroyed manager.
    /// </summary>
    protected void OnDestroy()
    {
        GameplayActions.Instance.OnInAppCashPurchaseSuccessful -= HandleOnInAppCashPurchaseSuccessful;
        GameplayActions.Instance.OnInAppFuelPurchaseSuccessful -= HandleOnInAppFuelPurchaseSuccessful;
        GameplayActions.Instance.OnAirplanePurchaseSuccessful -= HandleOnAirplanePurchaseSuccessful;
        GameplayActions.Instance.OnPurchaseUsingCashSuccessful -= HandleOnPurchaseUsingCashSuccessful;
        GameplayActions.Instance.OnPurchaseUsingFuelSuccessful -= HandleOnPurchaseUsingFuelSuccessful;
        GameplayActions.Instance.OnMissionSuccess -= NotifyOnFirstMissionCompleted;
        GameplayActions.Instance.OnNewLevel -= HandleOnNewPlayerLevelEvent;
    }

    #endregion

    #region Internals

    /// <summary>
    /// Total time always grows. Free-flight time grows only in free-flight mode while no hangar UI
    /// exists. The control timer accumulates only when none of the listed menu or loader
    /// controllers exists; otherwise it is dispatched each frame.
    /// </summary>
    private void HandleAnalyticsTimers()
    {
        UpdateTotalGameplayTime();

        if (SceneFlagsManager.Instance.IsCurrentMissionFreeFlightModeFlag && HangarGUIController.Instance == null)
            UpdateTimeSpendInFreeFlightTimer();

        if (PlayerProfileGUIController.Instance == null && MainMenuGUIController.Instance == null &&
            WorldMapController.Instance == null && HangarGUIController.Instance == null &&
            SceneLoaderGUIController.Instance == null)
        {
            UpdateUsedControlModeTimer(ControlSchemeManager.Instance.GetCurrentControlScheme());
        }
        else
        {
            DispatchUsedControlModeTimer();
        }
    }

    /// <summary>
    /// Sends three things in order: the coin purchase event, the first-purchase event (once), and
    /// the cash received event (skipped for 0).
    /// </summary>
    private void HandleOnInAppCashPurchaseSuccessful(int amount)
    {
        NotifyOnInAppCoinsPurchase();
        NotifyOnFirstInAppPurchase();

        NotifyOnCashReceived(EventLocation.IN_APP_PURCHASE, amount);
    }

    /// <summary>
    /// Same sequence as the cash handler, for bonus miles.
    /// </summary>
    private void HandleOnInAppFuelPurchaseSuccessful(int amount)
    {
        NotifyOnInAppAirMilesPurchase();
        NotifyOnFirstInAppPurchase();

        NotifyOnFuelReceived(EventLocation.IN_APP_PURCHASE, amount);
    }

    /// <summary>
    /// The location is resolved when the spend happens, from whichever UI controllers exist at that
    /// moment.
    /// </summary>
    private void HandleOnPurchaseUsingCashSuccessful(int amount)
    {
        NotifyOnCashSpend(GetCurrentLocation(), amount);
    }

    private void HandleOnPurchaseUsingFuelSuccessful(int amount)
    {
        NotifyOnFuelSpend(GetCurrentLocation(), amount);
    }

    /// <summary>
    /// The level is read from Player.Instance, not passed by the event.
    /// </summary>
    private void HandleOnNewPlayerLevelEvent()
    {
        DispatchUpdateTimeToLevelTimer(Player.Instance.CurrentLevel);
    }

    /// <summary>
    /// Reports the airplane's identification name as text in the purchase label.
    /// </summary>
    private void HandleOnAirplanePurchaseSuccessful(AirplaneProperties airplane)
    {
        NotifyOnPurchaseInGameAirplane(airplane.AirplaneIdentificationName.ToString());
    }

    /// <summary>
    /// Checks the controllers in a fixed priority, and the first one found wins: for example, with
    /// both profile and main menu present, it returns PLAYER_PROFILE. With none present it returns
    /// IN_GAME. It never returns UNKNOWN, IN_APP_PURCHASE or MISSION.
    /// </summary>
    private EventLocation GetCurrentLocation()
    {
        if (PlayerProfileGUIController.Instance != null)
            return EventLocation.PLAYER_PROFILE;

        if (MainMenuGUIController.Instance != null)
            return EventLocation.MAIN_MENU;

        if (WorldMapController.Instance != null)
            return EventLocation.WORLD_MAP;

        if (HangarGUIController.Instance != null)
            return EventLocation.HANGAR;

        return EventLocation.IN_GAME;
    }

    #endregion
}
