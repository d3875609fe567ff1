/*
 * Shows a tutorial message as a mentor pop-up and adds a control tower contact to the
 * achievements. It then sets a short message as the GUI's last message and plays the message
 * sound. Both of these wait for the newest pop-up controller's display event unless that
 * controller is already active and enabled. With an empty tutorial message key, only the short
 * message is set. The short message key and values are kept in properties that the callbacks read
 * when they run.
 */
using System;
using UnityEngine;
using DarkTonic.MasterAudio;

[NodePath("Actions/GUI")]
[FriendlyName("Show Tutorial Popup Information")]
public class uScriptAct_ShowTutorialPopupInformation : uScriptLogic
{
    #region Constructors

    public uScriptAct_ShowTutorialPopupInformation() { }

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
        String tutorialMessageKey,

        [FriendlyName("Player Message values")]
        string[] tutorialMessageValues,

        [FriendlyName("Last Message key")]
        String tutorialShortMessageKey,

        [FriendlyName("Last Message values")]
        String[] tutorialShortMessageValues,

        [FriendlyName("Use Grayed Mentor Popup")]
        [SocketState(false, false)]
        bool useGrayedMentorPopup
    )
    {
        // Without a LanguageManager the call stops before storing anything, so earlier short
        // message values stay in place.
        if (LanguageManager.Instance == null)
        {
            return;
        }

        // Stored first because ShowLastMessage may run later from the display event.
        TutorialShortMessageKey = tutorialShortMessageKey;
        TutorialShortMessageValues = tutorialShortMessageValues;
        
        if (!String.IsNullOrEmpty(tutorialMessageKey))
        {
			// The grayed option chooses the mentor message variant that has a background.
			if (!useGrayedMentorPopup)
			{
				PopUpManager.Instance.ShowMentorMessage(tutorialMessageKey, tutorialMessageValues);
			}
			else
			{
				PopUpManager.Instance.ShowMentorMessageWithBackground(tutorialMessageKey, tutorialMessageValues);
			}

            // Counted only when a tutorial message is actually shown.
            AchievementManager.Instance.AchievementAddValue(AchievementData.Type.CONTROL_TOWER_CONTACT, 1);

			if (!PopUpManager.Instance.LastAddedPopUpController.isActiveAndEnabled)
			{
				// The short message and the sound are both held back until the pop-up is
				// displayed.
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

    private string TutorialShortMessageKey { get; set; } 
    private string[] TutorialShortMessageValues { get; set; } 
    private bool UseOtherThanDefaultSound { get; set; } 

    private void ShowLastMessage()
    {
        // An empty short message key leaves the current last message unchanged.
        if(!String.IsNullOrEmpty(TutorialShortMessageKey))
        {
            GameGUIController.Instance.SetLastMessage(TutorialShortMessageKey, TutorialShortMessageValues);
        }
    }

    private void PlayMessageSound()
    {
        // Plays the bip sound, looked up in SoundReferencesCollection, through MasterAudio when
        // the flag is false.
        if (!UseOtherThanDefaultSound)
        {
            MasterAudio.PlaySound(SoundReferencesCollection.Instance.GetSoundName(SoundReferencesCollection.ReferenceType.MESSAGE_BIP));
        }
    }

    #endregion
}
