/*
 * Shows an information pop-up for a description key, then sets the GUI's last message. While the
 * newest pop-up controller is not yet active and enabled, that step waits for the controller's
 * display event. Otherwise, or when no PopUpManager exists, it runs immediately.
 */
using System;
using UnityEngine;

[NodePath("Actions/GUI")]
[FriendlyName("Show Information Pop Up")]
public class uScriptAct_ShowInformationPopup : uScriptLogic
{
    #region Constructors

    public uScriptAct_ShowInformationPopup() { }

    #endregion

    #region Output

    [FriendlyName("Out")]
    public bool Out
    {
        get { return true; }
    }

    #endregion

    #region Methods

    [FriendlyName("In")]
    public void In
    (
        [FriendlyName("Header Key")]
        String headerKey,

        [FriendlyName("Description Key")]
        String descriptionKey,

        [FriendlyName("Last Message Key")]
        String lastMessageKey
    )
    {
        // Kept in a property because a deferred ShowLastMessage reads it when the display event
        // fires, so a later In call replaces the key it will use.
        LastMessageKey = lastMessageKey;

        if (PopUpManager.Instance != null)
        {
            PopUpManager.Instance.ShowInformation(descriptionKey);

            if (!PopUpManager.Instance.LastAddedPopUpController.isActiveAndEnabled)
            {
                PopUpManager.Instance.LastAddedPopUpController.AttachToDisplayEvent(ShowLastMessage);
            }
            else
            {
                ShowLastMessage();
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

    private void ShowLastMessage()
    {
        // Does nothing for a null or empty key, or when GameGUIController or LanguageManager has
        // no instance.
        if (!String.IsNullOrEmpty(LastMessageKey) && GameGUIController.Instance != null && LanguageManager.Instance != null)
        {
            GameGUIController.Instance.SetLastMessage(LastMessageKey);
        }
    }

    #endregion
}
