using UnityEngine;
using System;

public class GameplayActions : PropertiesCache {

    /// <summary>
    /// Gets the instance.
    /// </summary>
    /// <value>The instance.</value>
    public static GameplayActions Instance { get; private set; }

    /// <summary>
    /// Notifies if OnAutoHeadingStabilized event exists.
    /// </summary>
    /// <seealso cref="PIDHeadingContorller"/>

    public Action OnAutoHeadingStabilized;
    public void NotifyOnAutoHeadingStabilized() {
        if(OnAutoHeadingStabilized != null) {
            OnAutoHeadingStabilized();
        }
    }

    /// <summary>
    /// Notifies if OnAutoAltitudeStabilized event exists.
    /// </summary>
    /// <seealso cref="PIDAltitudeController"/>
    public Action OnAutoAltitudeStabilized;
    public void NotifyOnAutoAltitudeStabilized() {
        if (OnAutoAltitudeStabilized != null) {
            OnAutoAltitudeStabilized();
        }
    }

    /// <summary>
    /// Notifies if OnAutoSpeedStabilized event exists.
    /// </summary>
    /// <seealso cref="PIDThrottleController"/>
    public Action OnAutoSpeedStabilized;
    public void NotifyOnAutoThrottleStabilized() {
        if (OnAutoSpeedStabilized != null) {
            OnAutoSpeedStabilized();
        }
    }

    /// <summary>
    /// Notifies if OnAutoHeadingTurnOn event exists.
    /// </summary>
    /// <seealso cref="PIDHeadingContorller"/>
    public Action OnAutoHeadingTurnOn;
    public void NotifyOnAutoHeadingTurnOn() {
        if (OnAutoHeadingTurnOn != null) {
            OnAutoHeadingTurnOn();
        }
    }

    /// <summary>
    /// Notifies if OnAutoAltitudeTurnOn event exists.
    /// </summary>
    /// <seealso cref="PIDAltitudeController"/>
    public Action OnAutoAltitudeTurnOn;
    public void NotifyOnAutoAltitudeTurnOn() {
        if (OnAutoAltitudeTurnOn != null) {
            OnAutoAltitudeTurnOn();
        }
    }

    /// <summary>
    /// Notifies if OnAutoSpeedTurnOn event exists.
    /// </summary>
    /// <seealso cref="PIDThrottleController"/>
    public Action OnAutoSpeedTurnOn;
    public void NotifyOnAutoSpeedTurnOn() {
        if (OnAutoSpeedTurnOn != null) {
            OnAutoSpeedTurnOn();
        }
    }

    /// <summary>
    /// Notifies if OnAutoHeadingTurnOff event exists.
    /// </summary>
    /// <seealso cref="PIDHeadingContorller"/>

    public Action OnAutoHeadingTurnOff;
    public void NotifyOnAutoHeadingTurnOff() {
        if (OnAutoHeadingTurnOff != null) {
            OnAutoHeadingTurnOff();
        }
    }

    /// <summary>
    /// Notifies if OnAutoAltitudeTurnOff event exists.
    /// </summary>
    /// <seealso cref="PIDAltitudeController"/>
    public Action OnAutoAltitudeTurnOff;
    public void NotifyOnAutoAltitudeTurnOff() {
        if (OnAutoAltitudeTurnOff != null) {
            OnAutoAltitudeTurnOff();
        }
    }

    /// <summary>
    /// Notifies if OnAutoSpeedTurnOff event exists.
    /// </summary>
    /// <seealso cref="PIDThrottleController"/>
    public Action OnAutoSpeedTurnOff;
    public void NotifyOnAutoSpeedTurnOff() {

        if (OnAutoSpeedTurnOff != null) {
            OnAutoSpeedTurnOff();
        }
    }
    /// <summary>
    /// Notifies if OnPlayerGearDown event exists.
    /// </summary>
    public Action OnPlayerGearDown;
    public void NotifyOnPlayerGearDown() {
        if (OnPlayerGearDown!=null) {
            OnPlayerGearDown();
        }
    }
    /// <summary>
    /// Notifies if OnPlayerGearDownEnd event exists.
    /// </summary>
    public Action OnPlayerGearDownEnd;
    public void NotifyOnPlayerGearDownEnd() {
        if(OnPlayerGearDownEnd!=null) {
            OnPlayerGearDownEnd();
        }
    }
    /// <summary>
    /// Notifies if OnPlayerGearUp event exists.
    /// </summary>
    public Action OnPlayerGearUp;
    public void NotifyOnPlayerGearUp() {
        if (OnPlayerGearUp != null) {
            OnPlayerGearUp();
        }
    }
    /// <summary>
    /// Notifies if OnCameraChanged event exists.
    /// </summary>
    public Action<AircraftCamera.CameraTypes> OnCameraChanged;
    public void NotifyOnCameraChanged(AircraftCamera.CameraTypes camera) {
        if (OnCameraChanged!=null) {
            OnCameraChanged(camera);
        }
    }
    /// <summary>
    /// Notifies if OnLookAroundButtonDown event exists.
    /// </summary>
    public Action OnLookAroundButtonDown;
    public void NotifyOnLookAroundButtonDown() {
        if (OnLookAroundButtonDown != null) {
            OnLookAroundButtonDown();
        }
    }
    /// <summary>
    /// Notifies if OnLookAroundButtonUp event exists.
    /// </summary>
    public Action OnLookAroundButtonUp;
    public void NotifyOnLookAroundButtonUp() {
        if (OnLookAroundButtonUp!=null) {
            OnLookAroundButtonUp();
        }
    }
    /// <summary>
    /// Notifies if OnUISelectionChanged event exists.
    /// </summary>
    public Action<GameObject> OnUISelectionChanged;
    public void NotifyOnUISelectionChanged(GameObject selection) {
        if (OnUISelectionChanged != null) {
            OnUISelectionChanged(selection);
        }
    }
    /// <summary>
    /// Notifies if OnWorldRecenter event exists.
    /// </summary>

    public Action<Vector3> OnWorldRecenter;
    public void NotifyOnWorldRecenter(Vector3 direction) {

        if (OnWorldRecenter != null) OnWorldRecenter(direction);
    }
    /// <summary>
    /// Notifies if OnGamePaused event exists.
    /// </summary>
    /// <seealso cref="PauseManager"/>

    public Action OnGamePaused;
    public void NotifyOnGamePaused() {
        if(OnGamePaused != null) {
            OnGamePaused();
        }
    }

    /// <summary>
    /// Notifies if OnFirstSchemeChoose event exists.
    /// </summary>
    /// <seealso cref="PauseManager"/>

    public Action OnFirstSchemeChoose;
    public void NotifyOnOnFirstSchemeChoose() {
        if (OnFirstSchemeChoose != null) {
            OnFirstSchemeChoose();
        }
    }

    /// <summary>
    /// Notifies if OnGameUnpaused event exists.
    /// </summary>
    /// <seealso cref="PauseManager"/>
    public Action OnGameUnpaused;
    public void NotifyOnGameUnpaused() {
        if(OnGameUnpaused != null) {
            OnGameUnpaused();
        }
    }

    /// <summary>
    /// Notifies if OnGameRestart event exists.
    /// </summary>
    /// <seealso cref="PauseManager"/>
    public Action OnGameRestart;
    public void NotifyOnGameRestart() {
        if (OnGameRestart != null) {
            OnGameRestart();
        }
    }

    /// <summary>
    /// Notifies if OnSpawnFlyingSystem event exists.
    /// </summary>
    public Action OnSpawnFlyingSystem;
    public void NotifyOnSpawnFlyingSystem() {
        if (OnSpawnFlyingSystem!=null) {
            OnSpawnFlyingSystem();
        }
    }

    /// <summary>
    /// Notifies if OnSpawnBrakeSystem event exists.
    /// </summary>
    public Action OnSpawnBrakeSystem;
    public void NotifyOnSpawnBrakeSystem() {
        if (OnSpawnBrakeSystem!=null) {
            OnSpawnBrakeSystem();
        }
    }
    /// <summary>
    /// Notifies if OnSpawnFlapsSystem event exists.
    /// </summary>
    public Action OnSpawnFlapsSystem;
    public void NotifyOnSpawnFlapsSystem() {
        if (OnSpawnFlapsSystem!=null) {
            OnSpawnFlapsSystem();
        }
    }
    /// <summary>
    /// Notifies if OnSpawnThrottleSystem event exists.
    /// </summary>
    public Action OnSpawnThrottleSystem;
    public void NotifyOnSpawnThrottleSystem() {

        if (OnSpawnThrottleSystem != null) {
            OnSpawnThrottleSystem();
        }
    }
    /// <summary>
    /// Notifies if OnSpawnNosewheelSystem event exists.
    /// </summary>
    public Action OnSpawnNosewheelSystem;
    public void NotifyOnSpawnNosewheelSystem() {
        if (OnSpawnNosewheelSystem!=null) {
            OnSpawnNosewheelSystem();
        }
    }
    /// <summary>
    /// Notifies if OnFlapsChangeStart event exists.
    /// </summary>
    public Action OnFlapsChangeStart;
    public void NotifyOnFlapsChangeStart() {
        if (OnFlapsChangeStart!=null) {
            OnFlapsChangeStart();
        }
    }

    /// <summary>
    /// Notifies if OnFlapsChangeEnd event exists.
    /// </summary>
    public Action OnFlapsChangeEnd;
    public void NotifyOnFlapsChangeEnd() {
        if (OnFlapsChangeEnd!=null) {
            OnFlapsChangeEnd();
        }
    }
    /// <summary>
    /// Notifies if OnNewLevel event exists.
    /// </summary>
    public Action OnNewLevel;
    public void NotifyOnNewLevel() {
        if (OnNewLevel!=null) {
            OnNewLevel();
        }
    }
    /// <summary>
    /// Notifies if OnAddPlayerProfile event exists.
    /// </summary>
    public Action OnAddPlayerProfile;
    public void NotifyOnAddPlayerProfile() {
        if (OnAddPlayerProfile!=null) {
            OnAddPlayerProfile();
        }
    }
    /// <summary>
    /// Notifies if OnRemovePlayerProfile event exists.
    /// </summary>
    public Action OnRemovePlayerProfile;
    public void NotifyOnRemovePlayerProfile() {
        if (OnRemovePlayerProfile!=null) {
            OnRemovePlayerProfile();
        }
    }
    /// <summary>
    /// Notifies if OnChangePlayerProfile event exists.
    /// </summary>
    public Action OnChangePlayerProfile;
    public void NotifyOnChangePlayerProfile() {
        if (OnChangePlayerProfile!=null) {
            OnChangePlayerProfile();
        }
    }

    /// <summary>
    /// Notifies if OnTerrainSpawn event exists.
    /// </summary>
    public Action OnTerrainSpawn;
    public void NotifyOnTerrainSpawn() {
        if (OnTerrainSpawn!=null) {
            OnTerrainSpawn();
        }
    }

    /// <summary>
    /// Notifies if OnAirplaneSpawn event exists.
    /// </summary>
    public Action OnAirplaneSpawn;
    public void NotifyOnAirplaneSpawn() {
        if (OnAirplaneSpawn!=null) {
            OnAirplaneSpawn();
        }
    }
    /// <summary>
    /// Notifies if OnMissionSpawn event exists.
    /// </summary>
    public Action OnMissionSpawn;
    public void NotifyOnMissionSpawn() {
        if (OnMissionSpawn!=null) {
            OnMissionSpawn();
        }
    }
    /// <summary>
    /// Notifies if OnSetStartSettings event exists.
    /// </summary>
    public Action OnSetStartSettings;
    public void NotifyOnSetStartSettings() {
        if (OnSetStartSettings!=null) {
            OnSetStartSettings();
        }
    }
    /// <summary>
    /// Notifies if OnEndSpawnScene event exists.
    /// </summary>
    public Action OnEndSpawnScene;
    public void NotifyOnEndSpawnScene() {
        if (OnEndSpawnScene != null) {
            OnEndSpawnScene();
        }
    }
    /// <summary>
    /// Notifies if OnChangeDisplayMode event exists.
    /// </summary>
    public Action<AirplaneController.DisplayMode> OnChangeDisplayMode;
    public void NotifyOnChangeDisplayMode(AirplaneController.DisplayMode displayMode) {
        if (OnChangeDisplayMode!=null) {
            OnChangeDisplayMode(displayMode);
        }
    }
    /// <summary>
    /// Notifies if OnPurchaseSuccessful event exists.
    /// </summary>
    public Action OnPurchaseSuccessful;
    public void NotifyOnPurchaseSuccessful() {
        if (OnPurchaseSuccessful != null) {
            OnPurchaseSuccessful();
        }
    }
    /// <summary>
    /// Notifies if OnInAppCashPurchaseSuccessful event exists.
    /// </summary>
    public Action<int> OnInAppCashPurchaseSuccessful;
    public void NotifyOnInAppCashPurchaseSuccessful(int amount) {
        if (OnInAppCashPurchaseSuccessful != null) {
            OnInAppCashPurchaseSuccessful(amount);
        }
    }
    /// <summary>
    /// Notifies if OnInAppFuelPurchaseSuccessful event exists.
    /// </summary>
    public Action<int> OnInAppFuelPurchaseSuccessful;
    public void NotifyOnInAppFuelPurchaseSuccessful(int amount) {
        if (OnInAppFuelPurchaseSuccessful != null) {
            OnInAppFuelPurchaseSuccessful(amount);
        }
    }
    /// <summary>
    /// Notifies if OnPurchaseUsingCashSuccessful event exists.
    /// </summary>
    public Action<int> OnPurchaseUsingCashSuccessful;
    public void NotifyOnPurchaseUsingCashSuccessful(int amount) {
        if (OnPurchaseUsingCashSuccessful != null) {
            OnPurchaseUsingCashSuccessful(amount);
        }
    }
    /// <summary>
    /// Notifies if OnPurchaseUsingFuelSuccessful event exists.
    /// </summary>
    public Action<int> OnPurchaseUsingFuelSuccessful;
    public void NotifyOnPurchaseUsingFuelSuccessful(int amount) {
        if (OnPurchaseUsingFuelSuccessful != null) {
            OnPurchaseUsingFuelSuccessful(amount);
        }
    }
    /// <summary>
    /// Notifies if OnAirplanePurchaseSuccessful event exists.
    /// </summary>
    /// <seealso cref="AirplaneProperties"/>
    public Action<AirplaneProperties> OnAirplanePurchaseSuccessful;
    public void NotifyOnAirplanePurchaseSuccessful(AirplaneProperties airplane) {
        if (OnAirplanePurchaseSuccessful != null) {
            OnAirplanePurchaseSuccessful(airplane);
        }
    }

    /// <summary>
    /// Notifies if OnInternationalAirplanePurchaseSuccessful event exists.
    /// </summary>
    public Action<AirplaneProperties> OnInternationalAirplanePurchaseSuccessful;
    public void NotifyOnInternationalAirplanePurchaseSuccessful(AirplaneProperties airplane) {
        if (OnInternationalAirplanePurchaseSuccessful != null) {
            OnInternationalAirplanePurchaseSuccessful(airplane);
        }
    }
    /// <summary>
    /// Notifies if OnUpgradePurchaseSuccessful event exists.
    /// </summary>
    /// ::JetServerCommunication
    public Action OnUpgradePurchaseSuccessful;
    public void NotifyOnUpgradePurchaseSuccessful() {
        if (OnUpgradePurchaseSuccessful != null) {
            OnUpgradePurchaseSuccessful();
        }
    }
    /// <summary>
    /// Notifies if OnSellSuccessful event exists.
    /// </summary>
    /// ::BuyAirplaneMenu
    public Action OnSellSuccessful;
    public void NotifyOnSellSuccessful() {
        if (OnSellSuccessful != null) {
            OnSellSuccessful();
        }
    }
    /// <summary>
    /// Notifies if OnPurchaseFailed event exists.
    /// </summary>
    /// <seealso cref="AirplaneProperties"/>
    public Action OnPurchaseFailed;
    public void NotifyOnPurchaseFailed() {
        if(OnPurchaseFailed != null) {
            OnPurchaseFailed();
        }
    }

    /// <summary>
    /// Notifies if OnPlayerAirplaneChanged event exists.
    /// </summary>
    /// <seealso cref="AirplaneProperties"/>
    public Action OnPlayerAirplaneChanged;
    public void NotifyOnPlayerAirplaneChanged() {
        if (OnPlayerAirplaneChanged != null) {
            OnPlayerAirplaneChanged();
        }
    }

    /// <summary>
    /// Notifies if OnFlightTunnelsChanged event exists.
    /// </summary>
    /// <seealso cref="ContinentalFlightManager"/>
    public Action OnFlightTunnelsChanged;
    public void NotifyOnFlightTunnelsChanged() {
        if (OnFlightTunnelsChanged != null) {
            OnFlightTunnelsChanged();
        }
    }
    /// <summary>
    /// Notifies if OnContinentalFlightSuccess event exists.
    /// </summary>
    public Action<FlightTunnel> OnContinentalFlightSuccess;
    public void NotifyOnContinentalFlightSuccess(FlightTunnel finishedTunnel) {
        if (OnContinentalFlightSuccess != null) {
            OnContinentalFlightSuccess(finishedTunnel);
        }
    }
    /// <summary>
    /// Notifies if OnContinentalFlightSkip event exists.
    /// </summary>
    public Action<FlightTunnel> OnContinentalFlightSkip;
    public void NotifyOnContinentalFlightSkip(FlightTunnel skippedTunnel) {
        if (OnContinentalFlightSkip != null) {
            OnContinentalFlightSkip(skippedTunnel);
        }
    }
    /// <summary>
    /// Notifies if OnContinentalFlightReadyToLand event exists.
    /// </summary>
    public Action<FlightTunnel> OnContinentalFlightReadyToLand;
    public void NotifyOnContinentalFlightReadyToLand(FlightTunnel finishedTunnel) {
        if (OnContinentalFlightReadyToLand != null) {
            OnContinentalFlightReadyToLand(finishedTunnel);
        }
    }
    /// <summary>
    /// Notifies if OnSuccessfulPlayerLandingReward event exists.
    /// </summary>
    public Action OnSuccessfulPlayerLandingReward;
    public void NotifyOnSuccessfulPlayerLandingReward() {
        if(OnSuccessfulPlayerLandingReward != null) {
            OnSuccessfulPlayerLandingReward();
        }
    }

    /// <summary>
    /// Notifies if OnWaitForSelectFlightDestination event exists.
    /// </summary>
    public Action<int> OnWaitForSelectFlightDestination;
    public void NotifyOnWaitForSelectFlightDestination(int airplaneIndex) {
        if (OnWaitForSelectFlightDestination != null) {
            OnWaitForSelectFlightDestination(airplaneIndex);
        }
    }
    /// <summary>
    /// Notifies if OnSelectedFlightDestination event exists.
    /// </summary>

    public Action<int> OnSelectedFlightDestination;
    public void NotifyOnSelectedFlightDestination(int index) {
        if(OnSelectedFlightDestination != null) {
            OnSelectedFlightDestination(index);
        }
    }

    /// <summary>
    /// Notifies if OnUnlockNewAirplanes event exists.
    /// </summary>
    public Action<int> OnUnlockNewAirplanes;
    public void NotifyOnUnlockNewAirplanes(int unlockedCount) {
        if(OnUnlockNewAirplanes != null) {
            OnUnlockNewAirplanes(unlockedCount);
        }
    }
    /// <summary>
    /// Notifies if OnUnlockNewMissions event exists.
    /// </summary>
    public Action<int> OnUnlockNewMissions;
    public void NotifyOnUnlockNewMissions(int unlockedCount) {
        if (OnUnlockNewMissions != null) {
            OnUnlockNewMissions(unlockedCount);
        }
    }
    /// <summary>
    /// Notifies if OnHaveAllAirplanesTypes event exists.
    /// </summary>
    public Action OnHaveAllAirplanesTypes;
    public void NotifyOnHaveAllAirplanesTypes() {
        if (OnHaveAllAirplanesTypes != null) {
            OnHaveAllAirplanesTypes();
        }
    }
    /// <summary>
    /// Notifies if OnUnlockNewDestination event exists.
    /// </summary>
    public Action<int> OnUnlockNewDestination;
    public void NotifyOnUnlockNewDestination(int unlockedCount) {
        if(OnUnlockNewDestination != null) {
            OnUnlockNewDestination(unlockedCount);
        }
    }

    /// <summary>
    /// Notifies if OnFlyToNewDestination event exists.
    /// </summary>
    public Action OnFlyToNewDestination;
    public void NotifyOnFlyToNewDestination() {
        if (OnFlyToNewDestination != null) {
            OnFlyToNewDestination();
        }
    }
    /// <summary>
    /// Notifies if OnUnlockAllDestination event exists.
    /// </summary>
    public Action OnUnlockAllDestination;
    public void NotifyOnUnlockAllDestination() {
        if (OnUnlockAllDestination != null) {
            OnUnlockAllDestination();
        }
    }
    /// <summary>
    /// Notifies if OnCompleteAllMissions event exists.
    /// </summary>
    public Action OnCompleteAllMissions;
    public void NotifyOnCompleteAllMissions() {
        if (OnCompleteAllMissions != null) {
            OnCompleteAllMissions();
        }
    }
    /// <summary>
    /// Notifies if OnBuyAllAirplanesUpgrades event exists.
    /// </summary>
    public Action OnBuyAllAirplanesUpgrades;
    public void NotifyOnBuyAllAirplanesUpgrades() {
        if (OnBuyAllAirplanesUpgrades != null) {
            OnBuyAllAirplanesUpgrades();
        }
    }
    public Action<int> OnAcquireNewPilotLicense;
    public void NotifyOnAcquireNewPilotLicense(int licenseIndex) {
        if (OnAcquireNewPilotLicense != null) {
            OnAcquireNewPilotLicense(licenseIndex);
        }
    }
    /// <summary>
    /// Notifies if OnAcquireAllPilotLicenses event exists.
    /// </summary>
    public Action OnAcquireAllPilotLicenses;
    public void NotifyOnAcquireAllPilotLicenses() {
        if (OnAcquireAllPilotLicenses != null) {
            OnAcquireAllPilotLicenses();
        }
    }
    /// <summary>
    /// Notifies if OnMissionSuccess event exists.
    /// </summary>
    ///<seealso cref="MissionScorePanelUI"/>
    ///<seealso cref="GenericMissionPlatform"/>
    public Action OnMissionSuccess;
    public void NotifyOnMissionSuccess() {
        if (OnMissionSuccess != null) {
            OnMissionSuccess();
        }
    }
    /// <summary>
    /// Notifies if OnMissionFail event exists.
    /// </summary>
    ///<seealso cref="MissionScorePanelUI"/>
    ///<seealso cref="GenericMissionPlatform"/>
    public Action OnMissionFail;
    public void NotifyOnMissionFail() {
        if(OnMissionFail != null) {
            OnMissionFail();
        }
    }
    /// <summary>
    /// Notifies if OnLanguageChange event exists.
    /// </summary>
    ///<seealso cref="LanguageSwitcher"/>
    public Action OnLanguageChange;
    public void NotifyOnLanguageChange() {
        if (OnLanguageChange != null) {
            OnLanguageChange();
        }
    }
    /// <summary>
    /// Notifies if OnAddDLC event exists.
    /// </summary>
    ///<seealso cref="DLCManager"/>
    public Action OnAddDLC;
    public void NotifyOnAddDLC() {
        if (OnAddDLC != null) {
            OnAddDLC();
        }
    }
    /// <summary>
    /// MonoBehaviour methods
    /// </summary>
    protected override void Start() {
        base.Start();
    }
    /// <summary>
    /// MonoBehaviour methods
    /// </summary>
    protected override void Update() {
        base.Update();
    }
    /// <summary>
    /// MonoBehaviour methods
    /// </summary>
    protected override void Awake() {
        base.Awake();
        Instance = this;
    }
    /// <summary>
    /// MonoBehaviour methods
    /// </summary>
    protected void OnDestroy() {}
}
