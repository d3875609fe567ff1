/*
 * Watches the owning airplane every frame and turns its state into pilot warnings: a stall flag, a
 * popup with sound when speed gets near disintegration, a callout sound when speed first reaches
 * VSpeed, a localized multi-line warning text, a warning icon and failure particles. Update runs
 * the steps in a fixed order because later steps read flags that earlier ones wrote in the same
 * frame. The stall and near-disintegration flags feed the warning text, and the text and flags
 * rebuilt by TryToUpdateWarningInformations are then pushed to GameGUIController and the particle
 * controller. Other components report carrier and refueling states through the public setters.
 * DisableWarningSystem stops every step, and nothing in this class turns it back on.
 */
using DarkTonic.MasterAudio;
using System.Collections.Generic;
using UnityEngine;

public class WarningSystem : AirplaneSystem
{
    /// <summary>
    /// Set only by DisableWarningSystem. Once it is true, Update skips every step, and nothing in
    /// this class sets it back to false.
    /// </summary>
    public bool IsSystemDisable { get; private set; }

    [Tooltip("Przeciagniecie samolotu. Predkosc, przy ktorej wlacza sie, w pelni manualne sterowanie. Podawana w knotach.")]
    [SerializeField]
    private float stallSpeed = 50f;

    [Tooltip("Przeciagniecie samolotu. Wysokosc wzgledna w stopach ktora informuje ze ponizej tej wysokosci przeciagniecie nie jest aktualizowane.")]
    [SerializeField]
    private float stallMinimumHeight = 10f;

    [Space(10f)]
    [Tooltip("Minimalna predkosc po przekroczeniu ktorej pokazywana jest informacja o niezwlocznym zniszczeniu samolotu jezeli predkosc nie spadnie.")]
    [SerializeField]
    private float minSpeedToShowDisintegrationInformation = 800f;

    [SerializeField]
    private float minSpeedToSetVeryNearDisintegrationInformation = 800f;

    [Tooltip("Klucz lokalizacyjny .")]
    [SerializeField]
    private string disintegrationInformationLocalizationKey = string.Empty;

    [SoundGroup]
    [SerializeField]
    private string disintegrationInformationSound;

    [SerializeField]
    private float minTimeBetweenDisintegrationPopupInformations = 15f;

    [SerializeField]
    private float vSpeed = 50f;

    [SerializeField]
    private float airplaneSpeedToResetVSpeed = 10f;

    [Space(10f)]
    [SoundGroup]
    [SerializeField]
    private string vSpeedInformationSound;

    [Space(10f)]
    [SerializeField]
    private bool showDebugLogs;

    [Space(10f)]
    [SerializeField]
    private string warningMessageCaughtByCarrierArrestorCablesKey;

    [SerializeField]
    private string warningMessageConnectedToCarrierCatapultKey;

    [SerializeField]
    private string warningMessageCrashedKey;

    [SerializeField]
    private string warningMessageSpeedKey;

    [SerializeField]
    private string warningMessageAnalogModeKey;

    [SerializeField]
    private string warningMessageControllerDisabledKey;

    [SerializeField]
    private string warningMessageStallKey;

    [SerializeField]
    private string warningMessageWingsKey;

    [SerializeField]
    private string warningMessageAltitudeKey;

    [SerializeField]
    private string warningMessageEnginesKey;

    [SerializeField]
    private string warningMessageNoseWheelKey;

    [SerializeField]
    private string warningMessageBrakesKey;

    [SerializeField]
    private string warningMessageFlapsKey;

    [SerializeField]
    private string warningMessageLandingGearKey;

    [SerializeField]
    private string warningMessageAutoFlapsKey;

    /// <summary>
    /// Recomputed by UpdatePlaneStallStatus only while stall tracking is allowed and the body is
    /// not kinematic. Otherwise it keeps its last value, except that DisableWarningSystem clears
    /// it.
    /// </summary>
    public bool IsPlaneInStall { get; private set; }

    public float StallSpeed { get { return stallSpeed; } }

    private float StallMinimumHeight { get { return stallMinimumHeight; } }

    /// <summary>
    /// Strictly below StallSpeed, so a speed exactly equal to it is not a stall.
    /// </summary>
    private bool IsStallSpeed { get { return SpeedInKnots < StallSpeed; } }

    /// <summary>
    /// Latched to true the first time speed exceeds StallSpeed and never cleared in this class, so
    /// stall checks stay off until the airplane has once gone faster than stall speed.
    /// </summary>
    private bool AllowUpdatePlaneStallStatus { get; set; }

    /// <summary>
    /// Without a landing gear system the airplane is treated as grounded, so it can never be
    /// reported as stalling.
    /// </summary>
    private bool IsPlaneOnGround
    {
        get
        {
            if (Owner.CurrentLandingGearSystem != null)
            {
                return Owner.CurrentLandingGearSystem.IsLandingGearGrounded();
            }

            return true;
        }
    }

    private float MinSpeedToShowDisintegrationInformation { get { return minSpeedToShowDisintegrationInformation; } }

    private float MinSpeedToSetVeryNearDisintegrationInformation { get { return minSpeedToSetVeryNearDisintegrationInformation; } }

    private string DisintegrationInformationSound { get { return disintegrationInformationSound; } }

    private string DisintegrationInformationLocalizationKey { get { return disintegrationInformationLocalizationKey; } }

    private float MinTimeBetweenDisintegrationPopupInformations { get { return minTimeBetweenDisintegrationPopupInformations; } }

    /// <summary>
    /// Decreased by Time.deltaTime every frame and may go well below zero while waiting. It starts
    /// at 0, so the first crossing of the threshold shows the popup at once.
    /// </summary>
    private float TimeLeftToShowDisintegrationPopupInformation { get; set; }

    private string VSpeedInformationSound { get { return vSpeedInformationSound; } }

    private float VSpeed { get { return vSpeed; } }

    private float AirplaneSpeedToResetVSpeed { get { return airplaneSpeedToResetVSpeed; } }

    /// <summary>
    /// Starts false, so the callout cannot sound until it has first been re-armed on the ground at
    /// low speed.
    /// </summary>
    private bool CanPlayVSPeedSound { get; set; }

    /// <summary>
    /// Edge detector for the disintegration threshold. It is set while speed is below the threshold
    /// and cleared on the first frame at or above it, so each crossing is handled once. Because it
    /// starts false, speed must first be seen below the threshold before any crossing counts.
    /// </summary>
    private bool AllowToShowDisintegrationInformation { get; set; }

    /// <summary>
    /// True from the frame a counted crossing reaches the disintegration threshold until the first
    /// frame below it. It is read by the warning text and by the public queries.
    /// </summary>
    private bool IsHavingSpeedNearDisintegration { get; set; }

    private bool ShowDebugLogs { get { return showDebugLogs; } }

    /// <summary>
    /// Joins the translated elements into one multi-line text.
    /// </summary>
    private string WarningMessageElementsSeparator { get { return "\n"; } }

    private string WarningMessageCaughtByCarrierArrestorCablesKey { get { return warningMessageCaughtByCarrierArrestorCablesKey; } }

    private string WarningMessageConnectedToCarrierCatapultKey { get { return warningMessageConnectedToCarrierCatapultKey; } }

    private string WarningMessageCrashedKey { get { return warningMessageCrashedKey; } }

    private string WarningMessageSpeedKey { get { return warningMessageSpeedKey; } }

    private string WarningMessageAnalogModeKey { get { return warningMessageAnalogModeKey; } }

    private string WarningMessageControllerDisabledKey { get { return warningMessageControllerDisabledKey; } }

    private string WarningMessageStallKey { get { return warningMessageStallKey; } }

    private string WarningMessageWingsKey { get { return warningMessageWingsKey; } }

    private string WarningMessageAltitudeKey { get { return warningMessageAltitudeKey; } }

    private string WarningMessageEnginesKey { get { return warningMessageEnginesKey; } }

    private string WarningMessageNoseWheelKey { get { return warningMessageNoseWheelKey; } }

    private string WarningMessageBrakesKey { get { return warningMessageBrakesKey; } }

    private string WarningMessageFlapsKey { get { return warningMessageFlapsKey; } }

    private string WarningMessageLandingGearKey { get { return warningMessageLandingGearKey; } }

    private string WarningMessageAutoFlapsKey { get { return warningMessageAutoFlapsKey; } }

    /// <summary>
    /// Both flags are cleared at the start of each rebuild and then set by any check that finds a
    /// problem, so they describe only the current frame.
    /// </summary>
    private bool ShowWarningIcon { get; set; }

    private bool ShowMainAirplaneFailureParticles { get; set; }

    /// <summary>
    /// Fixed number of engines polled from the throttle system. The particle switch handles exactly
    /// the indexes 0 to 3.
    /// </summary>
    private int EnginesCount { get { return 4; } }

    /// <summary>
    /// Replaced by ResetWarningFlags every frame. It is refilled with EnginesCount entries only
    /// when a throttle system exists, and is otherwise left empty.
    /// </summary>
    private List<bool> EnginesBrokenStatusCollection
    {
        get
        {
            return enginesBrokenStatusCollection;
        }
        set
        {
            enginesBrokenStatusCollection = value;
        }
    }

    private List<bool> EnginesLowerEfficiencyStatusCollection
    {
        get
        {
            return enginesLowerEfficiencyStatusCollection;
        }
        set
        {
            enginesLowerEfficiencyStatusCollection = value;
        }
    }

    /// <summary>
    /// Translated texts already added to WarningMessage this frame, used to skip duplicates. It is
    /// replaced with a new list on every rebuild.
    /// </summary>
    private List<string> WarningMessageElements { get; set; }

    private string WarningMessage { get; set; }

    /// <summary>
    /// These hold whatever the public setters last stored; this class only reads them.
    /// </summary>
    private bool IsConnectedToCarrierCatapult { get; set; }

    private bool IsCaughtByCarrierArrestorCables { get; set; }

    private bool IsAirplaneRefueling { get; set; }

    private List<bool> enginesBrokenStatusCollection = new List<bool>(); // Nie uzywac niezainicjowanej listy.

    private List<bool> enginesLowerEfficiencyStatusCollection = new List<bool>(); // Nie uzywac niezainicjowanej listy.

    /// <summary>
    /// Returns the flag from the last Update rather than comparing the current speed.
    /// </summary>
    public bool HaveSpeedNearDisintegration()
    {
        return IsHavingSpeedNearDisintegration;
    }

    /// <summary>
    /// Needs both the near flag and a speed at or above the second threshold. For example, with
    /// thresholds 800 and 900, 850 knots gives near but not very near, and 950 gives both.
    /// </summary>
    public bool HaveSpeedVeryNearDisintegration()
    {
        if (IsHavingSpeedNearDisintegration && SpeedInKnots >= MinSpeedToSetVeryNearDisintegrationInformation)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// The carrier and refueling setters only store the state; it takes effect on the next rebuild
    /// of the warning text.
    /// </summary>
    public void SetConnectedToCarrierCatapultStatus(bool isConnected)
    {
        IsConnectedToCarrierCatapult = isConnected;
    }

    public void SetCaughtByCarrierArrestorCablesStatus(bool isCaught)
    {
        IsCaughtByCarrierArrestorCables = isCaught;
    }

    public void SetAirplaneRefuelingStatus(bool isRefueling)
    {
        IsAirplaneRefueling = isRefueling;
    }

    /// <summary>
    /// The stall flag is cleared here because Update stops recomputing it. Icon, text and particles
    /// are not reset, and this class stops sending them, so whatever was last sent stays as it was.
    /// </summary>
    public void DisableWarningSystem()
    {
        IsSystemDisable = true;
        IsPlaneInStall = false;
    }

    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();

        if (IsSystemDisable)
        {
            return;
        }

        // Order matters. The stall and near-disintegration flags must be updated before the
        // warning text reads them, and the message and flags must be rebuilt before they are
        // applied and shown, or the GUI would show the previous frame's state.
        UpdatePlaneStallStatus();

        TryToShowDisintegrationInformation();

        TryToPlayVSpeedSound();

        TryToUpdateWarningInformations();

        ApplyReactionOnWarningFlags();

        UpdateWarningText();
    }

    protected override void Awake()
    {
        base.Awake();
    }

    /// <summary>
    /// While airborne, the result simply follows IsStallSpeed, because the two speed checks set and
    /// clear it. Being crashed, grounded or partly submerged forces it false. For example, in the
    /// air with the default 50, 40 knots makes it true and 55 knots makes it false.
    /// </summary>
    private void UpdatePlaneStallStatus()
    {
        if (!CanUpdatePlaneStall())
        {
            return;
        }

        if (Owner.IsAirplaneCrashed || IsPlaneOnGround)
        {
            IsPlaneInStall = false;

            return;
        }

        if (IsStallSpeed)
        {
            IsPlaneInStall = true;
        }

        if (IsPlaneInStall && !IsStallSpeed)
        {
            IsPlaneInStall = false;
        }

        // Any submergence above zero clears the stall. It is checked after the speed rules, so it
        // overrides them.
        if (IsPlaneInStall && Owner.CurrentWaterPhysicsSystem != null && Owner.CurrentWaterPhysicsSystem.OverallSubmergenceLevel > 0)
        {
            IsPlaneInStall = false;
        }
    }

    /// <summary>
    /// Kinematic bodies are never checked. On the frame speed first exceeds StallSpeed, this only
    /// sets the latch and still returns false, so the first stall evaluation happens one frame
    /// later.
    /// </summary>
    private bool CanUpdatePlaneStall()
    {
        if (Owner.CachedRigidbody.isKinematic)
        {
            return false;
        }

        if (AllowUpdatePlaneStallStatus)
        {
            // Umozl.iwia sprawdzenie i prawidlowa inicjalizacje przeciagniecia.
            return true;
        }

        if (SpeedInKnots > StallSpeed)
        {
            // Sprawdzam czy jestem powyzej predkosci przeciagniecia i jezeli tak to wtedy pozwalam na sprawdzanie przeciagniecia.
            // Dzieki temu wykrywalnosc przeciagniecia dziala tylko gdy samolot zostal wystartowany.
            AllowUpdatePlaneStallStatus = true;
        }

        return false;
    }

    /// <summary>
    /// Example with the defaults of 800 knots and 15 s: crossing at t=0 shows the popup and
    /// restarts the cooldown. Dropping below at t=5 and crossing again at t=8 sets the flag but
    /// shows nothing, since 7 s remain. The next popup needs a fresh crossing after t=15.
    /// </summary>
    private void TryToShowDisintegrationInformation()
    {
        TimeLeftToShowDisintegrationPopupInformation -= Time.deltaTime;

        if (SpeedInKnots >= MinSpeedToShowDisintegrationInformation)
        {
            if (AllowToShowDisintegrationInformation)
            {
                if (TimeLeftToShowDisintegrationPopupInformation <= 0)
                {
                    PopUpManager.Instance.ShowMentorMessage(DisintegrationInformationLocalizationKey);
                    MasterAudio.PlaySound(DisintegrationInformationSound);

                    TimeLeftToShowDisintegrationPopupInformation = MinTimeBetweenDisintegrationPopupInformations;
                }
                // Cleared whether or not the popup was shown, so a crossing during the cooldown is
                // used up and will not show the popup later while speed stays high.
                AllowToShowDisintegrationInformation = false;
                IsHavingSpeedNearDisintegration = true;
            }
        }
        else
        {
            IsHavingSpeedNearDisintegration = false;
            AllowToShowDisintegrationInformation = true;
        }
    }

    private void ResetMessage()
    {
        WarningMessageElements = new List<string>();
        WarningMessage = string.Empty;
    }

    /// <summary>
    /// Deduplicates by translated text, not by key. Two keys with the same translation appear once,
    /// and the wings key added by several flight checks appears once. The separator goes only
    /// between elements: adding A, then B, then A yields A, newline, B. If an earlier element
    /// translated to an empty string, no separator is added before the next one, because the check
    /// looks at the text built so far.
    /// </summary>
    private void AddLocalizationKeyValueToMessage(string localizationKey)
    {
        string warningMessageElement = LanguageManager.Instance.GetFinalTextForCurrentLanguage(localizationKey);

        if (WarningMessageElements.IndexOf(warningMessageElement) != -1)
        {
            return;
        }

        if (!string.IsNullOrEmpty(WarningMessage))
        {
            WarningMessage += WarningMessageElementsSeparator;
        }
        WarningMessageElements.Add(warningMessageElement);
        WarningMessage += warningMessageElement;
    }

    /// <summary>
    /// Fresh engine lists mean that, without a throttle system, they stay empty, and
    /// ApplyReactionOnWarningFlags then makes no per-engine particle calls that frame.
    /// </summary>
    private void ResetWarningFlags()
    {
        ShowWarningIcon = false;
        ShowMainAirplaneFailureParticles = false;
        EnginesBrokenStatusCollection = new List<bool>();
        EnginesLowerEfficiencyStatusCollection = new List<bool>();
    }

    /// <summary>
    /// The icon and the main failure particles are set every frame, both on and off. Per-engine
    /// particles are set by list index, with 0 to 3 mapping to the first to fourth engine, and any
    /// higher index is ignored.
    /// </summary>
    private void ApplyReactionOnWarningFlags()
    {
        if (GameGUIController.Instance != null)
        {
            if (ShowWarningIcon)
            {
                GameGUIController.Instance.ShowWarningIcon();
            }
            else
            {
                GameGUIController.Instance.HideWarningIcon();
            }
        }

        AirplaneParticleController airplaneParticleController = Owner.CurrentAirplaneParticleController;
        if (airplaneParticleController != null)
        {
            airplaneParticleController.SetMainFailureParticlesState(ShowMainAirplaneFailureParticles);
            if (EnginesBrokenStatusCollection != null)
            {
                for (int i = 0; i < EnginesBrokenStatusCollection.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            airplaneParticleController.SetFirstEngineBrokenParticlesState(EnginesBrokenStatusCollection[0]);
                            break;

                        case 1:
                            airplaneParticleController.SetSecondEngineBrokenParticlesState(EnginesBrokenStatusCollection[1]);
                            break;

                        case 2:
                            airplaneParticleController.SetThirdEngineBrokenParticlesState(EnginesBrokenStatusCollection[2]);
                            break;

                        case 3:
                            airplaneParticleController.SetFourthEngineBrokenParticlesState(EnginesBrokenStatusCollection[3]);
                            break;

                        default:
                            break;
                    }
                }
            }

            if (EnginesLowerEfficiencyStatusCollection != null)
            {
                for (int i = 0; i < EnginesLowerEfficiencyStatusCollection.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            airplaneParticleController.SetFirstEngineLowerEfficiencyParticlesState(EnginesLowerEfficiencyStatusCollection[0]);
                            break;

                        case 1:
                            airplaneParticleController.SetSecondEngineLowerEfficiencyParticlesState(EnginesLowerEfficiencyStatusCollection[1]);
                            break;

                        case 2:
                            airplaneParticleController.SetThirdEngineLowerEfficiencyParticlesState(EnginesLowerEfficiencyStatusCollection[2]);
                            break;

                        case 3:
                            airplaneParticleController.SetFourthEngineLowerEfficiencyParticlesState(EnginesLowerEfficiencyStatusCollection[3]);
                            break;

                        default:
                            break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sends the whole text every frame, including an empty string when no warning applies.
    /// </summary>
    private void UpdateWarningText()
    {
        if (GameGUIController.Instance != null)
        {
            GameGUIController.Instance.UpdateWarningText(WarningMessage);
        }
    }

    /// <summary>
    /// Two-state cycle. When armed, it plays once as speed reaches VSpeed and then disarms; when
    /// disarmed, it re-arms only at or below AirplaneSpeedToResetVSpeed with grounded gear. With
    /// the defaults of 50 and 10, after stopping on the ground, accelerating past 50 plays the
    /// sound once, and it will not play again until the airplane slows to 10 on the ground.
    /// </summary>
    private void TryToPlayVSpeedSound()
    {
        if (CanPlayVSPeedSound)
        {
            if (SpeedInKnots >= VSpeed)
            {
                MasterAudio.PlaySound(VSpeedInformationSound);

                CanPlayVSPeedSound = false;
            }
        }
        else
        {
            if (SpeedInKnots <= AirplaneSpeedToResetVSpeed && Owner.CurrentLandingGearSystem != null && Owner.CurrentLandingGearSystem.IsLandingGearGrounded())
            {
                CanPlayVSPeedSound = true;
            }
        }
    }

    /// <summary>
    /// Priority order: refueling shows nothing at all. Otherwise, catapult, arrestor cables and
    /// crash each show only their own message, checked in that order. Only when none of these
    /// applies do the remaining checks run; their results add up, each adding its text and raising
    /// the icon, and the mechanical failures also raise the failure particles.
    /// </summary>
    private void TryToUpdateWarningInformations()
    {
        ResetMessage();

        ResetWarningFlags();

        // Without a GUI the frame ends with an empty message and cleared flags. The particle
        // controller still receives the cleared main failure state in the next step.
        if (GameGUIController.Instance == null)
        {
            return;
        }

        if (IsAirplaneRefueling)
        {
            if (ShowDebugLogs)
            {
                Debug.Log("IsAirplaneRefueling: true");
            }

            return;
        }

        if (IsConnectedToCarrierCatapult)
        {
            if (ShowDebugLogs)
            {
                Debug.Log("IsConnectedToCarrierCatapult: true");
            }
            AddLocalizationKeyValueToMessage(WarningMessageConnectedToCarrierCatapultKey);

            ShowWarningIcon = true;

            return;
        }

        if (IsCaughtByCarrierArrestorCables)
        {
            if (ShowDebugLogs)
            {
                Debug.Log("IsCaughtByCarrierArrestorCables: true");
            }
            AddLocalizationKeyValueToMessage(WarningMessageCaughtByCarrierArrestorCablesKey);

            ShowWarningIcon = true;

            return;
        }

        if (Owner.IsAirplaneCrashed)
        {
            if (ShowDebugLogs)
            {
                Debug.Log("Owner.IsAirplaneCrashed: " + Owner.IsAirplaneCrashed);
            }

            AddLocalizationKeyValueToMessage(WarningMessageCrashedKey);

            ShowWarningIcon = true;

            return;
        }

        // Reads the flag set earlier in the same Update by TryToShowDisintegrationInformation.
        if (IsHavingSpeedNearDisintegration)
        {
            ShowWarningIcon = true;
            AddLocalizationKeyValueToMessage(WarningMessageSpeedKey);
        }

        // The helper methods add their own texts and particle flags; their return value only
        // decides the icon.
        if (AreBaseValuesIncorrect())
        {
            ShowWarningIcon = true;
        }

        if (IsFlyingSystemDamaged())
        {
            ShowWarningIcon = true;
        }

        if (IsThrottleSystemDamaged())
        {
            ShowWarningIcon = true;
        }

        if (Owner.CurrentNosewheelSystem != null && Owner.CurrentNosewheelSystem.IsNosewheelSystemDisabled)
        {
            if (ShowDebugLogs)
            {
                Debug.Log("PROBLEM:  " + "CurrentNosewheelSystem.IsNosewheelSystemDisabled: " + "true");
            }
            AddLocalizationKeyValueToMessage(WarningMessageNoseWheelKey);

            ShowWarningIcon = true;
            ShowMainAirplaneFailureParticles = true;
        }

        if (IsBrakesSystemDamaged())
        {
            ShowWarningIcon = true;
        }

        if (Owner.CurrentFlapsSystem != null && Owner.CurrentFlapsSystem.IsFlapsSystemDisabled)
        {
            if (ShowDebugLogs)
            {
                Debug.Log("PROBLEM:  " + "CurrentFlapsSystem.IsFlapsSystemDisabled: " + "true");
            }
            AddLocalizationKeyValueToMessage(WarningMessageFlapsKey);

            ShowWarningIcon = true;
            ShowMainAirplaneFailureParticles = true;
        }

        // The landing gear helper adds only the text, so the failure particles for it are raised
        // here.
        if (IsLandingGearSystemDamaged())
        {
            ShowWarningIcon = true;
            ShowMainAirplaneFailureParticles = true;
        }

        if (Owner.CurrentAutoFlapsSystem != null && Owner.CurrentAutoFlapsSystem.IsSystemDisable)
        {
            if (ShowDebugLogs)
            {
                Debug.Log("PROBLEM:  " + "CurrentAutoFlapsSystem.IsSystemDisable: " + "true");
            }
            AddLocalizationKeyValueToMessage(WarningMessageAutoFlapsKey);

            ShowWarningIcon = true;
            ShowMainAirplaneFailureParticles = true;
        }
    }

    /// <summary>
    /// Collects the conditions that are not damage: disabled controller, stall and analog display
    /// mode. Each adds its own text, and none of them raises the failure particles.
    /// </summary>
    private bool AreBaseValuesIncorrect()
    {
        bool result = false;

        if (Owner.IsAirplaneControllerDisabled)
        {
            if (ShowDebugLogs)
            {
                Debug.Log("PROBLEM: Owner.IsAirplaneControllerDisabled: " + Owner.IsAirplaneControllerDisabled);
            }
            AddLocalizationKeyValueToMessage(WarningMessageControllerDisabledKey);

            result = true;
        }

        if (IsPlaneInStall)
        {
            if (ShowDebugLogs)
            {
                Debug.Log("PROBLEM: IsPlaneInStall:" + IsPlaneInStall);
            }
            AddLocalizationKeyValueToMessage(WarningMessageStallKey);

            result = true;
        }

        if (Owner.CurrentDisplayMode == AirplaneController.DisplayMode.ANALOG)
        {
            if (ShowDebugLogs)
            {
                Debug.Log("PROBLEM: Owner.CurrentDisplayMode:" + Owner.CurrentDisplayMode);
            }
            AddLocalizationKeyValueToMessage(WarningMessageAnalogModeKey);

            result = true;
        }

        return result;
    }

    /// <summary>
    /// Four of the five checks share the wings key, which appears once because of deduplication.
    /// The altitude check is the only one that does not raise the failure particles.
    /// </summary>
    private bool IsFlyingSystemDamaged()
    {
        bool result = false;

        FlyingSystem flyingSystem = Owner.CurrentFlyingSystem;
        if (flyingSystem != null)
        {
            if (flyingSystem.BlockRollInput || flyingSystem.BlockPitchInput || flyingSystem.BlockYawInput)
            {
                if (ShowDebugLogs)
                {
                    Debug.Log("PROBLEM:  " + "flyingSystem.BlockRollInput: " + flyingSystem.BlockRollInput + "  " + "flyingSystem.BlockPitchInput: " + flyingSystem.BlockPitchInput + "  " + "flyingSystem.BlockYawInput:" + flyingSystem.BlockYawInput);
                }
                AddLocalizationKeyValueToMessage(WarningMessageWingsKey);

                ShowMainAirplaneFailureParticles = true;
                result = true;
            }

            if (flyingSystem.IsToBigAltitude)
            {
                if (ShowDebugLogs)
                {
                    Debug.Log("PROBLEM:  " + "flyingSystem.IsToBigAltitude: " + flyingSystem.IsToBigAltitude);
                }
                AddLocalizationKeyValueToMessage(WarningMessageAltitudeKey);

                result = true;
            }

            if (flyingSystem.IsYawControlSurfacesWingTipAngle)
            {
                if (ShowDebugLogs)
                {
                    Debug.Log("PROBLEM: " + "flyingSystem.IsYawControlSurfacesWingTipAngle: " + flyingSystem.IsYawControlSurfacesWingTipAngle);
                }
                AddLocalizationKeyValueToMessage(WarningMessageWingsKey);

                ShowMainAirplaneFailureParticles = true;
                result = true;
            }

            if (flyingSystem.IsDisabledRollControlSurfaces || flyingSystem.IsDisabledPitchControlSurfaces || flyingSystem.IsDisabledYawControlSurfaces)
            {
                if (ShowDebugLogs)
                {
                    Debug.Log("PROBLEM:  " + "flyingSystem.IsDisabledRollControlSurfaces: " + flyingSystem.IsDisabledRollControlSurfaces + "  " + "flyingSystem.IsDisabledPitchControlSurfaces: " + flyingSystem.IsDisabledPitchControlSurfaces + "  " + "flyingSystem.IsDisabledYawControlSurfaces:" + flyingSystem.IsDisabledYawControlSurfaces);
                }
                AddLocalizationKeyValueToMessage(WarningMessageWingsKey);

                ShowMainAirplaneFailureParticles = true;
                result = true;
            }
            if (flyingSystem.IsRollControlSurfacesDeflectionEfficiency || flyingSystem.IsPitchControlSurfacesDeflectionEfficiency || flyingSystem.IsYawControlSurfacesDeflectionEfficiency)
            {
                if (ShowDebugLogs)
                {
                    Debug.Log("PROBLEM:  " + "flyingSystem.IsRollControlSurfacesDeflectionEfficiency: " + flyingSystem.IsRollControlSurfacesDeflectionEfficiency + "  " + "flyingSystem.IsPitchControlSurfacesDeflectionEfficiency: " + flyingSystem.IsPitchControlSurfacesDeflectionEfficiency + "  " + "flyingSystem.IsYawControlSurfacesDeflectionEfficiency:" + flyingSystem.IsYawControlSurfacesDeflectionEfficiency);
                }
                AddLocalizationKeyValueToMessage(WarningMessageWingsKey);

                ShowMainAirplaneFailureParticles = true;
                result = true;
            }
        }

        return result;
    }

    /// <summary>
    /// Both engine conditions add the same key, so one line appears. The method also fills the
    /// per-engine lists with EnginesCount entries, queried by index 0 to 3, for the particle step.
    /// </summary>
    private bool IsThrottleSystemDamaged()
    {
        bool result = false;

        ThrottleSystem throttleSystem = Owner.CurrentThrottleSystem;
        if (throttleSystem != null)
        {
            if (throttleSystem.IsAnyEnginesDontHaveDefaultEfficiency())
            {
                if (ShowDebugLogs)
                {
                    Debug.Log("PROBLEM:  " + "throttleSystem.IsAnyEnginesDontHaveDefaultEfficiency(): " + "true");
                }
                AddLocalizationKeyValueToMessage(WarningMessageEnginesKey);

                result = true;
            }

            if (throttleSystem.IsAnyEnginesBroken())
            {
                if (ShowDebugLogs)
                {
                    Debug.Log("PROBLEM:  " + "throttleSystem.IsAnyEnginesBroken(): " + "true");
                }
                AddLocalizationKeyValueToMessage(WarningMessageEnginesKey);

                result = true;
            }

            for (int i = 0; i < EnginesCount; i++)
            {
                EnginesBrokenStatusCollection.Add(throttleSystem.IsEngineBroken(i));
            }

            for (int i = 0; i < EnginesCount; i++)
            {
                EnginesLowerEfficiencyStatusCollection.Add(throttleSystem.IsEngineDontHaveDefaultEfficiency(i));
            }
        }

        return result;
    }

    /// <summary>
    /// Both conditions add the same brakes text, which appears once, and each raises the failure
    /// particles.
    /// </summary>
    private bool IsBrakesSystemDamaged()
    {
        bool result = false;

        BrakeSystem brakeSystem = Owner.CurrentBrakeSystem;
        if (brakeSystem != null)
        {
            if (brakeSystem.IsAllWheelBrakesDisabled)
            {
                if (ShowDebugLogs)
                {
                    Debug.Log("PROBLEM:  " + "CurrentBrakeSystem.IsAllWheelBrakesDisabled: " + "true");
                }
                AddLocalizationKeyValueToMessage(WarningMessageBrakesKey);

                ShowMainAirplaneFailureParticles = true;
                result = true;
            }

            if (!brakeSystem.HaveAllBrakeDefaultEfficiency())
            {
                if (ShowDebugLogs)
                {
                    Debug.Log("PROBLEM:  " + "CurrentBrakeSystem.HaveAllBrakeDefaultEfficiency: " + "false");
                }
                AddLocalizationKeyValueToMessage(WarningMessageBrakesKey);

                ShowMainAirplaneFailureParticles = true;
                result = true;
            }
        }

        return result;
    }

    /// <summary>
    /// Any one of the three gear-control flags counts. The method adds the text and leaves the
    /// particles to the caller.
    /// </summary>
    private bool IsLandingGearSystemDamaged()
    {
        bool result = false;

        if (Owner.CurrentLandingGearSystem != null)
        {
            LandingGearSystem landingGearSystem = Owner.CurrentLandingGearSystem;
            if (landingGearSystem.IsDisableToggleGear || landingGearSystem.IsDisableGearDown || landingGearSystem.IsDisableGearUp)
            {
                if (ShowDebugLogs)
                {
                    Debug.Log("PROBLEM:  " + "landingGearSystem.IsDisableToggleGear: " + landingGearSystem.IsDisableToggleGear + "  " + "landingGearSystem.IsDisableGearDown: " + landingGearSystem.IsDisableGearDown + "  " + "landingGearSystem.IsDisableGearUp:" + landingGearSystem.IsDisableGearUp);
                }
                AddLocalizationKeyValueToMessage(WarningMessageLandingGearKey);

                result = true;
            }
        }

        return result;
    }
}
