/*
 * Decides whether the selected mission may be started, and drives a pair of mission detail
 * windows: one for Arabic and one for every other language. Both windows always receive the same
 * mission data, so only the choice of which window to show depends on the language.
 * ShowMissionDetails fills both windows and shows one, while UpdateMissionDetails only fills them.
 * Start subscribes to the language change event and OnDestroy unsubscribes. On each change, a
 * visible window is swapped for the one matching the new language, and both are refreshed.
 */
using System.Collections.Generic;
using UnityEngine;

public class MissionSelectionGUIModel : Model
{
    #region Serialized members

    // [0530] [Inspector Properties] [General Properties]
    [SerializeField]
    private MissionDetailsGUIController missionDetailsWindowNormal;

    // [0530] [Inspector Properties] [General Properties]
    [SerializeField]
    private MissionDetailsGUIController missionDetailsWindowArabic;

    #endregion Serialized members

    #region Properties

    private MissionDetailsGUIController MissionDetailsWindowNormal => missionDetailsWindowNormal;

    private MissionDetailsGUIController MissionDetailsWindowArabic => missionDetailsWindowArabic;

    #endregion Properties

    #region Public methods

    // [0557] [Mission] Mission selection - check properties of the current mission and the user
    public bool CanStartCurrentSelectedMission(MissionPropertiesData currentMissionProperties)
    {
        // [0557] [Mission] Mission selection - get the current user profile
        OwnedAirplaneProperties userCurrentlyUsedPlane = AirplaneManager.Instance.GetCurrentlyUsedCustomAirplane();

        // [0561] [Mission] Mission selection - do not allow playing if there are no necessary properties
        if (currentMissionProperties == null || userCurrentlyUsedPlane == null)
        {
            // A missing mission or no equipped airplane gives false before the checks below can
            // touch either value.
            return false;
        }

        // [0561] [Mission] Mission selection - do not allow playing the mission if it is in the locked state
        if (currentMissionProperties.IsLocked)
        {
            // Locked missions are refused before the airplane list is consulted, even when the
            // equipped plane is listed.
            return false;
        }

        // [0557] [Mission] Mission selection - allow playing the mission if either of required airplanes is currently equipped by the user (all players can play only the default mission with default airplane)
        using (List<AirplaneManager.AirplaneIdentifiers>.Enumerator iterator = currentMissionProperties.RequiredAirplanes.GetEnumerator())
        {
            // The enumerator is wrapped in using so it is disposed even on the early return. An
            // empty list falls straight through to false.
            while (iterator.MoveNext())
            {
                // Example: with required airplanes A and B and B equipped, the second pass returns
                // true. With C equipped, the loop ends and false is returned.
                if (userCurrentlyUsedPlane.OriginalProperties.AirplaneIdentificationName == iterator.Current)
                {
                    return true;
                }
            }
        }

        // [0561] [Mission] Mission selection - do not allow playing the mission if currently equipped airplane is not on the list of required airplanes
        return false;
    }

    // [0530] [Mission selection]
    public void DisplayMissionDetailsWindow()
    {
        // [0571] [Mission] Mission selection - display the Arabic and normal window based on languages settings
        if (LanguageManager.Instance != null && LanguageManager.Instance.CurrentLanguage == LanguageManager.Languages.ARABIC)
        {
            // [0571] [Mission] Mission selection - display the Arabic window
            MissionDetailsWindowArabic.Show();
        }
        else
        {
            // [0571] [Mission] Mission selection - display the normal window
            MissionDetailsWindowNormal.Show();
        }
    }

    // [0530] [Mission selection]
    public void HideMissionDetailsWindow()
    {
        // [0571] [Mission] Mission selection - hide both windows (one is already hidden - no harm exists in applying this functionality)
        MissionDetailsWindowNormal.Hide();
        // Both windows are hidden because the language may have changed since one was shown, so
        // the caller need not know which one is visible.
        MissionDetailsWindowArabic.Hide();
    }

    // [0530] [Mission selection]
    public void ShowMissionDetails(MissionPropertiesData mission)
    {
        // [0631] [Mission] Mission selection - do not allow show locked missions' descriptions
        if (mission.IsLocked)
        {
            // A locked mission leaves both windows untouched, so whatever they held before stays.
            return;
        }

        // [0571] [Mission] Mission selection - set both windows to display the same data - easier to display the correct window at the later stage
        MissionDetailsWindowNormal.SetDisplayedMission(mission);
        // The Arabic window gets the data too, so a later language switch can show it without
        // setting the mission again.
        MissionDetailsWindowArabic.SetDisplayedMission(mission);

        // [0530] [Mission] Mission selection - display mission details
        DisplayMissionDetailsWindow();
    }

    // [0560] [Mission selection] [Mission scaling]
    public void UpdateMissionDetails(MissionPropertiesData mission)
    {
        // [0571] [Mission] Mission selection - set both windows to display the same data - easier to display the correct window at the later stage
        MissionDetailsWindowNormal.SetDisplayedMission(mission);
        // Unlike ShowMissionDetails, this neither checks the lock state nor shows a window. It
        // only replaces the data held by both.
        MissionDetailsWindowArabic.SetDisplayedMission(mission);
    }

    #endregion Public methods

    #region System methods

    // [0530] [AUTOGENERATED CODE]
    protected override void Start()
    {
        // [0530] [AUTOGENERATED CODE] HINT: base class calling
        base.Start();

        // [0571] [Mission] Mission selection - attach to UI detail events
        AttachToEvents();
    }

    // [0530] [AUTOGENERATED CODE]
    protected override void Update()
    {
        // [0530] [AUTOGENERATED CODE] HINT: base class calling
        base.Update();
    }

    // [0530] [AUTOGENERATED CODE]
    protected override void Awake()
    {
        // [0530] [AUTOGENERATED CODE] HINT: base class calling
        base.Awake();
    }

    // [0540] [AUTOGENERATED CODE]
    protected override void OnDestroy()
    {
        // [0540] [AUTOGENERATED CODE] HINT: base class calling
        base.OnDestroy();

        // [0571] [Mission] Mission selection - detach from UI detail events
        DetachFromEvents();
    }

    #endregion System methods

    #region Private methods

    // [0635] [Mission] Mission selection - method that makes it so the displayed mission details are always correlated to the correct language
    private void TryToUpdateMissionDetailsWindow()
    {
        // Nothing happens while neither window is showing, because the next ShowMissionDetails
        // call picks the matching window anyway.
        if (missionDetailsWindowNormal.isActiveAndEnabled || missionDetailsWindowArabic.isActiveAndEnabled)
        {
            HideMissionDetailsWindow();
            // Hiding both and then showing switches the visible window when the language moved to
            // or from Arabic. Otherwise the same window is shown again.
            DisplayMissionDetailsWindow();
            MissionDetailsWindowNormal.RefreshDisplayedMission();
            // Both windows refresh after the swap, so the shown one redraws the mission already
            // set on it.
            MissionDetailsWindowArabic.RefreshDisplayedMission();
        }
    }

    // [0571] [Mission] Mission selection - attach to Gameplay events
    private void AttachToEvents()
    {
        // The subscription refers to this instance, so DetachFromEvents in OnDestroy must remove
        // it, or the event would keep invoking this handler after destruction.
        GameplayActions.Instance.OnLanguageChange += TryToUpdateMissionDetailsWindow;
    }

    // [0571] [Mission] Mission selection - detach from Gameplay events
    private void DetachFromEvents()
    {
        GameplayActions.Instance.OnLanguageChange -= TryToUpdateMissionDetailsWindow;
    }

    #endregion Private methods
}
