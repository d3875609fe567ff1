/*
 * Serves as a scene-wide hub for GUI events: each public Action field is a delegate that other
 * scripts subscribe to, and the matching Notify method fires it. Callers reach the hub through the
 * static Instance, which Awake assigns, so subscribing or notifying before this component has
 * awoken finds Instance null. Each Notify method checks its delegate for null first, so firing
 * with no subscribers does nothing instead of throwing.
 */
using UnityEngine;
using System;

public class GameplayGUIActions : PropertiesCache {

    /// <summary>
    /// Gets the instance.
    /// </summary>
    /// <value>The instance.</value>
    public static GameplayGUIActions Instance { get; private set; }

    /// <summary>
    /// This is a plain public delegate field, not an event. Subscribers should add handlers with
    /// +=, because assigning with = replaces every handler added earlier. Any script can also
    /// invoke it directly.
    /// </summary>
    public Action OnShowPlayerProfileMenu;

    /// <summary>
    /// Handlers run one after another in subscription order, on the caller's thread. If one handler
    /// throws, the handlers after it do not run.
    /// </summary>
    public void NotifyOnShowPlayerProfileMenu() {
        if (OnShowPlayerProfileMenu != null) {
            OnShowPlayerProfileMenu();
        }
    }

    public Action OnStayInPlayerProfileMenu;

    public void NotifyOnStayInPlayerProfileMenu() {
        if (OnStayInPlayerProfileMenu != null) {
            OnStayInPlayerProfileMenu();
        }
    }

    public Action OnShowMainMenu;

    public void NotifyOnShowMainMenu() {
        if (OnShowMainMenu != null) {
            OnShowMainMenu();
        }
    }
    

    public Action OnShowLoadingScreen;

    public void NotifyOnShowLoadingScreen() {
        if (OnShowLoadingScreen != null) {
            OnShowLoadingScreen();
        }
    }

    public Action OnShowGameHUD;

    public void NotifyOnShowGameHUD() {
        if (OnShowGameHUD != null) {
            OnShowGameHUD();
        }
    }

    public Action OnShowHawaiiMap;

    public void NotifyOnShowHawaiiMap() {
        if (OnShowHawaiiMap != null) {
            OnShowHawaiiMap();
        }
    }

    public Action OnShowHangarMenu;

    public void NotifyOnShowHangarMenu() {
        if (OnShowHangarMenu != null) {
            OnShowHangarMenu();
        }
    }

    public Action OnShowWorldMapMenu;

    public void NotifyOnShowWorldMapMenu() {
        if (OnShowWorldMapMenu != null) {
            OnShowWorldMapMenu();
        }
    }

    public Action OnShowLicenses;

    public void NotifyOnShowLicenses() {
        if (OnShowLicenses != null) {
            OnShowLicenses();
        }
    }

    public Action OnShowMissions;

    public void NotifyOnShowMissions() {
        if (OnShowMissions != null) {
            OnShowMissions();
        }
    }
    public Action OnLandNowPopUpDisplay;

    public void NotifyOnLandNowPopUpDisplay() {
        if (OnLandNowPopUpDisplay != null) {
            OnLandNowPopUpDisplay();
        }
    }

    public Action OnMoneyPopUpDisplay;

    public void NotifyOnMoneyPopUpDisplay() {
        if (OnMoneyPopUpDisplay != null) {
            OnMoneyPopUpDisplay();
        }
    }

    public Action OnFuelPopUpDisplay;

    public void NotifyOnFuelPopUpDisplay() {
        if (OnFuelPopUpDisplay != null) {
            OnFuelPopUpDisplay();
        }
    }

    /// <summary>
    /// This is a separate delegate from the money, fuel and land-now pop-up delegates above. Firing
    /// one of them does not fire this one.
    /// </summary>
    public Action OnPopUpDisplay;

    public void NotifyOnPopUpDisplay() {
        if (OnPopUpDisplay != null) {
            OnPopUpDisplay();
        }
    }

    public Action OnHideHawaiiMap;

    public void NotifyOnHideHawaiiMap() {
        if (OnHideHawaiiMap != null) {
            OnHideHawaiiMap();
        }
    }
    public Action OnPopUpSuccess;

    public void NotifyOnPopUpSuccess() {
        if (OnPopUpSuccess != null) {
            OnPopUpSuccess();
        }
    }
    public Action OnPopUpFail;

    public void NotifyOnPopUpFail() {
        if (OnPopUpFail != null) {
            OnPopUpFail();
        }
    }
    public Action OnManageAirplanesWindowShow;

    public void NotifyOnManageAirplanesWindowShow() {
        if (OnManageAirplanesWindowShow != null) {
            OnManageAirplanesWindowShow();
        }
    }
    public Action OnInternationalShopWindowShow;

    public void NotifyOnInternationalShopWindowShow() {
        if (OnInternationalShopWindowShow != null) {
            OnInternationalShopWindowShow();
        }
    }
    /// <summary>
    /// Notifies if OnDuringFlightTabShow event exists.
    /// </summary>
    public Action OnDuringFlightTabShow;
    public void NotifyOnDuringFlightTabShow() {
        if (OnDuringFlightTabShow != null) {
            OnDuringFlightTabShow();
        }
    }
    /// <summary>
    /// Notifies if OnAwaitingFlightTabShow event exists.
    /// </summary>
    public Action OnAwaitingFlightTabShow;
    public void NotifyOnAwaitingFlightTabShow() {
        // Logs a fixed message to the Unity console on every call, before the subscriber check, so
        // it logs even when no handler is attached.
        Debug.Log("łebblebelbeleble");
        if (OnAwaitingFlightTabShow != null) {
            OnAwaitingFlightTabShow();
        }
    }
    /// <summary>
    /// MonoBehaviour methods
    /// </summary>
    protected override void Start() {
        // Calls the base method so that PropertiesCache's Start still runs; dropping this call
        // would skip it.
        base.Start();
    }
    /// <summary>
    /// MonoBehaviour methods
    /// </summary>
    protected override void Update() {
        // Adds nothing per frame beyond PropertiesCache's Update.
        base.Update();
    }
    /// <summary>
    /// MonoBehaviour methods
    /// </summary>
    protected override void Awake() {
        base.Awake();
        // Assigned after base.Awake. If several GameplayGUIActions components exist, Instance ends
        // up as whichever one awoke last.
        Instance = this;
    }
}
