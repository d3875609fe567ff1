/*
 * Graph action that shows an image pop-up for a set time and sets a last message from a key,
 * either at once or when the pop-up is displayed. The key is kept in a private property so that a
 * deferred callback can still read it later.
 */
using System;
using UnityEngine;

/// <summary>
/// <para>In this action set custom pop up</para>
/// </summary>
[NodePath("Actions/GUI")]
[FriendlyName("Show Custom Pop Up")]
public class uScriptAct_ShowCustomPopUp : uScriptLogic
{
	#region Constructors

	public uScriptAct_ShowCustomPopUp() { }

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
		[FriendlyName("Sprite")]
		Sprite sprite,

		[FriendlyName("Display time")]
		float displayTime,

		[FriendlyName("Header Key")]
		String headerKey,

		[FriendlyName("Description Key")]
		String descriptionKey,

		[FriendlyName("Last Message Key")]
		String lastMessageKey
	)
	{
		// Stored first because ShowLastMessage reads it, possibly later from the display event; a
		// second call before that event replaces the key the first call's callback will use.
		LastMessageKey = lastMessageKey;

		if (PopUpManager.Instance != null)
		{
			PopUpManager.Instance.ShowImage(sprite, displayTime);

			// If the pop-up just added is not yet active, the message waits for its display event;
			// otherwise it is set at once.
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
			// With no pop-up manager, the message is still set straight away.
			ShowLastMessage();
		}
	}

	#endregion

	#region Private members

	private string LastMessageKey { get; set; }

	private void ShowLastMessage()
	{
		// An empty key, or a missing GUI or language manager, sets nothing.
		if (!String.IsNullOrEmpty(LastMessageKey) && GameGUIController.Instance != null && LanguageManager.Instance != null)
		{
			GameGUIController.Instance.SetLastMessage(LastMessageKey);
		}
	}

	#endregion
}
