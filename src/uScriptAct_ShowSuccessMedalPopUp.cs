/*
 * Shows a success medal pop-up for the given number of seconds. When no PopUpManager instance
 * exists, the call does nothing, and Out is still true.
 */
using UnityEngine;

[NodePath("Actions/GUI")]
[FriendlyName("Show Success Medal Pop Up")]
public class uScriptAct_ShowSuccessMedalPopUp : uScriptLogic
{
	#region Constructors

	public uScriptAct_ShowSuccessMedalPopUp() { }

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
		[FriendlyName("Display time")]
		float displayTime
	)
	{
		if (PopUpManager.Instance != null)
		{
			PopUpManager.Instance.ShowSuccessMedalForSeconds(displayTime);
		}
    }

    #endregion
}
