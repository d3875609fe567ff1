/*
 * Asks the player once to rate the application and stores whether they accepted. New-level events
 * arm a flag when the player's level is in a configured list. Main-menu, world-map and new-level
 * events then show a localized confirmation, but only if that flag is set and the current scene is
 * in a configured list. Accepting marks rating as done, saves it and opens the configured website;
 * only that boolean passes through Load and Save.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;

public class ApplicationRatingManager : PropertiesCache, ISave
{
    #region Variables
    //hiiden
    private bool IsApplicationRatingCompleted { get; set; }
    /// <summary>
    /// Not persisted. A matching player level sets it, and it is cleared when the prompt is shown
    /// or when a new level arrives that is not in the list.
    /// </summary>
    private bool CanShowRatingApplicationPopUp { get; set; }
    public static ApplicationRatingManager Instance { get; private set; }
    [Space(10)]
    #pragma warning disable 0414
    [SerializeField]
    private string ratingApplicationPopUpDescriptionKey;
    [Space(10)]
    #pragma warning disable 0414
    [SerializeField]
    private string ratingApplicationWebsite;

    #pragma warning disable 0414
    [SerializeField]
    private List<LevelSettings.AllLevels> mainMenuScenesToShowRatingApplicationPopUp = new List<LevelSettings.AllLevels>();

    [Space(10)]
    #pragma warning disable 0414
    [SerializeField]
    private List<int> playerLevelToShowRatingApplicationPopUp = new List<int>();

    private List<LevelSettings.AllLevels> MainMenuScenesToShowRatingApplicationPopUp
    {
        get
        {
            return mainMenuScenesToShowRatingApplicationPopUp;
        }
    }

    private List<int> PlayerLevelToShowRatingApplicationPopUp
    {
        get
        {
            return playerLevelToShowRatingApplicationPopUp;
        }
    }
    private string RatingApplicationPopUpDescriptionKey
    {
        get
        {
            return ratingApplicationPopUpDescriptionKey;
        }
    }

    private string RatingApplicationWebsite
    {
        get
        {
            return ratingApplicationWebsite;
        }
    }
    #endregion




    #region ISave implementation

    public void Load(BinaryReader binaryReader)
    {
        if (binaryReader == null)
        {
            return;
        }

        // Resetting before the read means a stream that ends or throws leaves rating incomplete. A
        // null reader returns before this, keeping the current value.
        SetDefaultData();

        try
        {
            IsApplicationRatingCompleted = binaryReader.ReadBoolean();
        }
        catch (Exception exception)
        {
            Debug.Log("[ApplicationRatingManager] zostanie uzupelniony domyslnymi wartosciami.  [" + exception.Message + "]");
        }
    }

    public void Save(BinaryWriter binaryWriter)
    {
        if (binaryWriter == null)
        {
            return;
        }

        // Writes exactly one boolean, matching the single ReadBoolean in Load; the two must change
        // together or later saved data shifts.
        binaryWriter.Write(IsApplicationRatingCompleted);
    }
    #endregion
    #region Methods

    #region MonoBehaviour

    protected override void Start()
    {
        base.Start();

        // Subscribing here uses the GameplayGUIActions and GameplayActions instances, so both must
        // exist when Start runs.
        AttachToEvents();
    }

    protected override void Update()
    {
        base.Update();
    }

    protected override void Awake()
    {
        base.Awake();

        Instance = this;
    }

    protected virtual void OnDestroy()
    {
        DetachFromEvents();
    }
    #endregion

    private void AttachToEvents()
    {
        GameplayGUIActions.Instance.OnShowMainMenu += TryToShowRatingApplicationPopUp;
        GameplayGUIActions.Instance.OnShowWorldMapMenu += TryToShowRatingApplicationPopUp;
        // The flag handler is added before the show handler, and multicast delegates run in
        // subscription order. With levels [5, 10], reaching level 5 first sets the flag, then the
        // same event tries to show the prompt.
        GameplayActions.Instance.OnNewLevel += TryToActivateCanShowRatingApplicationPopUpFlag;
        GameplayActions.Instance.OnNewLevel += TryToShowRatingApplicationPopUp;
    }

    private void DetachFromEvents()
    {
        GameplayGUIActions.Instance.OnShowMainMenu -= TryToShowRatingApplicationPopUp;
        GameplayGUIActions.Instance.OnShowWorldMapMenu -= TryToShowRatingApplicationPopUp;
        GameplayActions.Instance.OnNewLevel -= TryToActivateCanShowRatingApplicationPopUpFlag;
        GameplayActions.Instance.OnNewLevel -= TryToShowRatingApplicationPopUp;
    }
    
    private void SetDefaultData()
    {
        IsApplicationRatingCompleted = false;
    }

    private void TryToShowRatingApplicationPopUp()
    {
        if (IsApplicationRatingCompleted == true)
        {
            return;
        }

        // Both a listed scene and an armed flag are required, so a listed menu shown after a
        // non-matching level does nothing.
        if (LevelSettings.Instance.IsCurrentLevelInLevelsCollection(MainMenuScenesToShowRatingApplicationPopUp) == false
            || CanShowRatingApplicationPopUp == false)
        {
			return;
        }

        string confirmationDescription = LanguageManager.Instance.GetFinalTextForCurrentLanguage( RatingApplicationPopUpDescriptionKey);
        // Cleared before showing, so a repeated menu event cannot stack a second prompt.
        CanShowRatingApplicationPopUp = false;

        PopUpManager.Instance.ShowConfirmation(confirmationDescription);
        // Relies on the last added controller being the confirmation just shown. Declining
        // triggers nothing, so rating stays incomplete and can be asked again at another listed
        // level.
        PopUpManager.Instance.LastAddedPopUpController.AttachToSuccessEvent(OpenRatingApplicationWebsite);
    }

    private void TryToActivateCanShowRatingApplicationPopUpFlag()
    {
        if (Player.Instance == null)
        {
            return;
        }

        int currentPlayerLevel = Player.Instance.CurrentLevel;
        foreach (var playerLevel in PlayerLevelToShowRatingApplicationPopUp)
        {
			// For level 7 against [5, 10], no entry matches, so the loop ends and the flag is
			// cleared below.
			if(currentPlayerLevel == playerLevel)
            {
				CanShowRatingApplicationPopUp = true;
				return;
			}
		}

		CanShowRatingApplicationPopUp = false;
    }

    private void OpenRatingApplicationWebsite()
    {
        // Set before saving so the stored value is already true when GameSaveManager writes it.
        IsApplicationRatingCompleted = true;

        GameSaveManager.Instance.SaveApplicationRatingManager();
        Application.OpenURL(RatingApplicationWebsite);
    }
    #endregion
}
