/*
 * Shows a mentor pop-up for a player message, adds a control tower contact to the achievements,
 * then sets the GUI's last message and plays the message sound. The last message and the sound run
 * when the newest pop-up controller fires its display event, or at once if that controller is
 * already active and enabled. Their inputs are kept in private properties, which the two callbacks
 * read when they run. With an empty player message key there is no pop-up, no achievement and no
 * sound; only the last message is set.
 */
using System;
using UnityEngine;
using DarkTonic.MasterAudio;

[NodePath("Actions/GUI")]
[FriendlyName("Show Player Information")]
public class uScriptAct_ShowPlayerInformation : uScriptLogic
{
    #region Constructors

    public uScriptAct_ShowPlayerInformation() { }

    #endregion

    #region Output

    [FriendlyName("Out")]
    public bool Out
    {
        get { return true; }
    }

    #endregion

    #region Public methods

    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Player Message key")]
        String playerMessageKey,

        [FriendlyName("Player Message values")]
        string[] playerMessageValues,

        [FriendlyName("Last Message key")]
        String lastMessageKey,

        [FriendlyName("Last Message values")]
        String[] lastMessageValues,

        [FriendlyName("Use Other Than Default Sound")]
        [SocketState(false, false)]
        bool useOtherThanDefaultSound,

        [FriendlyName("Use Grayed Mentor Popup")]
        [SocketState(false, false)]
        bool useGrayedMentorPopup
    )
    {
        // Without a LanguageManager nothing is stored or shown, so the properties keep any values
        // from an earlier call.
        if (LanguageManager.Instance == null)
        {
            return;
        }

        LastMessageKey = lastMessageKey;
        LastMessageValues = lastMessageValues;
        UseOtherThanDefaultSound = useOtherThanDefaultSound;

        if (!String.IsNullOrEmpty(playerMessageKey))
        {
			// The grayed option chooses the mentor message variant that has a background.
			if (!useGrayedMentorPopup)
			{
				PopUpManager.Instance.ShowMentorMessage(playerMessageKey, playerMessageValues);
			}
			else
			{
				PopUpManager.Instance.ShowMentorMessageWithBackground(playerMessageKey, playerMessageValues);
			}

            // Adds 1 for each player message shown; nothing is added when the key is empty.
            AchievementManager.Instance.AchievementAddValue(AchievementData.Type.CONTROL_TOWER_CONTACT, 1);

			if (!PopUpManager.Instance.LastAddedPopUpController.isActiveAndEnabled)
			{
				// Both callbacks are attached so that the last message and the sound wait until
				// the pop-up is displayed.
				PopUpManager.Instance.LastAddedPopUpController.AttachToDisplayEvent(ShowLastMessage);
				PopUpManager.Instance.LastAddedPopUpController.AttachToDisplayEvent(PlayMessageSound);
			}
			else
			{
				ShowLastMessage();
				PlayMessageSound();
			}
        }
        else
        {
            ShowLastMessage();
        }
    }

    #endregion

    #region Private members
    
    private string LastMessageKey { get; set; } 
    private string[] LastMessageValues { get; set; }
    private bool UseOtherThanDefaultSound { get; set; } 

    private void ShowLastMessage()
    {
        // An empty key leaves the current last message unchanged; the values array is passed on
        // together with the key.
        if(!String.IsNullOrEmpty(LastMessageKey))
        {
            GameGUIController.Instance.SetLastMessage(LastMessageKey, LastMessageValues);
        }
    }

    private void PlayMessageSound()
    {
        // Looks up the bip sound name in SoundReferencesCollection and plays it through
        // MasterAudio, but only when the default sound is wanted.
        if (!UseOtherThanDefaultSound)
        {
            MasterAudio.PlaySound(SoundReferencesCollection.Instance.GetSoundName(SoundReferencesCollection.ReferenceType.MESSAGE_BIP));
        }
    }

    #endregion
}
