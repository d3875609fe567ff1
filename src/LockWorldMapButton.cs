/*
 * Gates the world map button on both player level and ServerTimeManager's connection flag,
 * re-checked every frame. UpdateButtonState replaces the base level-only rule, and UpdateLockText
 * shows a localized reason whenever the button is locked and hides the label otherwise.
 */
using UnityEngine;
using UnityEngine.UI;

public class LockWorldMapButton : LockButtonUnderPlayerLevel
{
    #region Editor fields
    [Header("References")]
    [SerializeField] private Text lockInfoText;

    [Header("Settings")]
    [SerializeField] private string lowPlayerLevelLockKey = "HANGAR_UNLOCK_REQUIREMENT_FORMAT";
    [SerializeField] private string noInternetConnectionLockKey = "MAINMENU_WORLDMAP_LOCK_NO_INTERNET";
    #endregion
    
    #region Private properties
    private string LowPlayerLevelLockKey
    {
        get { return lowPlayerLevelLockKey; }
    }
    
    private string NoInternetConnectionLockKey
    {
        get { return noInternetConnectionLockKey; }
    }
    
    private Text LockInfoText
    {
        get { return lockInfoText; }
    }
    #endregion

    #region Protected methods
    protected override void Start()
    {
        base.Start();
    }

    protected override void Update()
    {
        base.Update();
        // Both run each frame, so the button unlocks as soon as the level rises or the connection
        // returns, with no event needed.
        UpdateButtonState();
        UpdateLockText();
    }

    protected override void Awake()
    {
        base.Awake();
    }
    
    protected override void UpdateButtonState()
    {
        bool canOpenByLevelLock = Player.Instance.CurrentLevel >= RequiredPlayerLevel;
		bool haveServerConection = ServerTimeManager.Instance.HaveServerConection;
		
		// Both conditions are required; either one failing locks the button.
		CurrentButton.interactable = canOpenByLevelLock && haveServerConection == true;
    }
    #endregion
    
    #region Private methods
    private void UpdateLockText()
    {
        bool canOpenByLevelLock = Player.Instance.CurrentLevel >= RequiredPlayerLevel;
		bool haveServerConection = ServerTimeManager.Instance.HaveServerConection;
		
		if (!canOpenByLevelLock || !haveServerConection)
		{
			LockInfoText.gameObject.SetActive(true);
			// Level lock takes priority: when both conditions fail, only the level message is
			// shown.
			if (!canOpenByLevelLock)
			{
				// The format argument is RequiredPlayerLevel + 1, for example 6 for a required
				// level of 5.
				LockInfoText.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(LowPlayerLevelLockKey, RequiredPlayerLevel + 1);
			}
			else if (!haveServerConection)
			{
				LockInfoText.text = LanguageManager.Instance.GetFinalTextForCurrentLanguage(NoInternetConnectionLockKey);
			}
		}
		else
		{
			// The label is hidden once both conditions hold.
			LockInfoText.gameObject.SetActive(false);
		}
    }
    #endregion
}
