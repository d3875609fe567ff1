/*
 * Hides and blocks a button on the listed platforms without deactivating its GameObject. It does
 * this through the base class's Start-time hook.
 */
using UnityEngine;
using UnityEngine.UI;

public class DisableButtonForPlatform : DisableObjectForPlatform
{
	#region Methods

	protected override void Start ()
	{
		base.Start();
	}

	protected override void Update ()
	{
		base.Update();
	}

	protected override void Awake ()
	{
		base.Awake();
	}

	#region Disable method

	/// <summary>
	/// Hides and blocks the button on the listed platforms
	/// </summary>
	protected override void TryToDisableObject ()
	{
		// Platforms not in the list leave the button untouched.
		if (!Platforms.Contains(Application.platform)) return;

		var buttonCanvasGroup = 
			gameObject.GetComponent<CanvasGroup>();
		
		if (buttonCanvasGroup == null)
		{
			buttonCanvasGroup = 
				gameObject.AddComponent<CanvasGroup>();
		}

		// Zero alpha hides the button, and non-interactable stops it from taking input, while the
		// object stays active.
		buttonCanvasGroup.alpha = 0.0f;
		buttonCanvasGroup.interactable = false;
	}

	#endregion

	#endregion
}
