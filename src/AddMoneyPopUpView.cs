/*
 * A popup view that, once started, shows or hides its optional buttons and fuel items from game
 * state. Start first runs the base start, then sets each element's active flag once; Update does
 * not refresh them. Fuel items depend on player level, the like button on whether a like reward
 * was added, and the remove-ads button on whether ads are removed. If a manager instance is
 * missing, the like and remove-ads buttons are hidden but the DLC button is shown.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Defines AddMoneyPopUpView class which extends PopUpView.
/// </summary>
public class AddMoneyPopUpView : PopUpView
{
	#region Exposed fields

	[Space(10f)]
	[SerializeField]
	private GameObject facebookLikeButton;

	[Space(10f)]
	[SerializeField]
	private GameObject removeAdsButton;

	[Space(10f)]
	[SerializeField]
	private GameObject dlcConcordePlanesButton;

	[Space(10f)]
	[SerializeField]
	private List<GameObject> fuelElementList = new List<GameObject>();

	/// <summary>
	/// Inclusive threshold: with the default 7, a level-7 player sees the fuel items and a level-6
	/// player does not.
	/// </summary>
	[Space(10f)]
	[SerializeField]
	private int playerLevelToShowFuelElements = 7;

	#endregion

	#region Properties

	private List<GameObject> FuelElementList
	{
		get
		{
			return fuelElementList;
		}
	}

	private GameObject FacebookLikeButton
	{
		get
		{
			return facebookLikeButton;
		}
	}

	private GameObject RemoveAdsButton
	{
		get
		{
			return removeAdsButton;
		}
	}

	private GameObject DLCConcordePlanesButton
	{
		get
		{
			return dlcConcordePlanesButton;
		}
	}

	private int PlayerLevelToShowFuelElements
	{
		get
		{
			return playerLevelToShowFuelElements;
		}
	}

	#endregion

	#region MonoBehaviour's methods

	/// <summary>
	/// Method invoked on start of this instance.
	/// </summary>
	protected override void Start()
	{
		base.Start();

		if (Player.Instance.CurrentLevel >= PlayerLevelToShowFuelElements)
		{
			SetFuelElementsVisibility(true);
		}
		else
		{
			SetFuelElementsVisibility(false);
		}

		if ((FacebookManager.Instance != null) && (FacebookManager.Instance.IsRewardForFacebookLikesAdded == false))
		{
			FacebookLikeButton.SetActive(true);
		}
		else
		{
			FacebookLikeButton.SetActive(false);
		}

		if ((AdvertisementManager.Instance != null) && (AdvertisementManager.Instance.IsAdsRemoved == false))
		{
			RemoveAdsButton.SetActive(true);
		}
		else
		{
			RemoveAdsButton.SetActive(false);
		}

		// Unlike the checks above, the button is hidden when the check passes, and shown when the
		// content is unavailable or there is no manager.
		if ((ContentVersionManager.Instance != null) && ContentVersionManager.Instance.CheckContentVersionAvailability(ContentVersionManager.ContentVersion.CONCORDE_DLC))
		{
			DLCConcordePlanesButton.SetActive(false);
		}
		else
		{
			DLCConcordePlanesButton.SetActive(true);
		}
	}

	/// <summary>
	/// Method invoked at frame update.
	/// </summary>
	protected override void Update()
	{
		base.Update();
	}

	/// <summary>
	/// Method invoked soon after object initialization.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
	}

	#endregion

	#region Private methods

	private void SetFuelElementsVisibility (bool isVisible)
	{
		foreach (GameObject element in FuelElementList)
		{
			// Null slots in the serialized list are skipped.
			if (element != null)
				element.SetActive(isVisible);
		}
	}
	#endregion
}
