/*
 * Sets up the add-fuel pop-up once, in Start. The fuel purchase elements are shown only from a
 * configured player level. The like, remove-ads and Concorde add-on buttons are each shown or
 * hidden from the state of their manager singleton. Update and Awake only forward to the PopUpView
 * base.
 */
using UnityEngine;
using System.Collections.Generic;




public class AddFuelPopUpView : PopUpView
{
	#region private serializable fields
	
	[Space(10)]
	[SerializeField] private GameObject facebookLikeButton;
	
	[Space(10)]
	[SerializeField] private GameObject removeAdsButton;
	
	[Space(10)]
	[SerializeField] private GameObject dlcConcordePlanesButton;

	[Space(10)]
	[SerializeField] private List<GameObject> fuelElementList = new List<GameObject>();
	/// <summary>
	/// Compared with Player.Instance.CurrentLevel using &gt;=, so with the default 7, level 6 hides
	/// the fuel elements and level 7 shows them.
	/// </summary>
	[Space(10)]
	[SerializeField] private int playerLevelToShowFuelElements = 7;
	
	#endregion


	#region Properties

	private List<GameObject> FuelElementList { get { return this.fuelElementList; } }
	// - The facebook button	
	private GameObject FacebookLikeButton   { get { return this.facebookLikeButton; } }

	// - The remove ads button
	private GameObject RemoveAdsButton { get { return this.removeAdsButton; } }

	// - The dlc Concorde planes button
	private GameObject DLCConcordePlanesButton { get { return this.dlcConcordePlanesButton; } }

	// - The minimum level required to show the fuel elements
	private int PlayerLevelToShowFuelElements { get { return this.playerLevelToShowFuelElements; } }
	
	#endregion


	#region Unity methods
	
	/// <summary>
	/// The like and remove-ads buttons are shown only when their manager exists and its like reward
	/// or ad removal has not happened, so a missing manager hides them. The Concorde button is the
	/// reverse: it is hidden when that content version is available and shown otherwise, including
	/// when ContentVersionManager is missing.
	/// </summary>
	protected override void Start () 
	{
		// - Execute the base start...
		base.Start();

		// - Check if we should show the fuel elements, based on the current level...
		if(Player.Instance.CurrentLevel >= this.PlayerLevelToShowFuelElements)
			this.SetFuelElementsVisibility(true);
		else
			this.SetFuelElementsVisibility(false);

		// - Setting the visibility of the facebook button based on the Facebook manager status...
		if(FacebookManager.Instance != null && !FacebookManager.Instance.IsRewardForFacebookLikesAdded)
			this.FacebookLikeButton.SetActive(true);
		else
			this.FacebookLikeButton.SetActive(false);

		// - Setting the visibility of the remove ads button based on the advertisement system status...
		if(AdvertisementManager.Instance != null && !AdvertisementManager.Instance.IsAdsRemoved)
			this.RemoveAdsButton.SetActive(true);
		else
			this.RemoveAdsButton.SetActive(false);

		// - Setting the visibility of the DLC Concorde planes button based on the ContentVersionManager...
		if(ContentVersionManager.Instance != null && ContentVersionManager.Instance.CheckContentVersionAvailability(ContentVersionManager.ContentVersion.CONCORDE_DLC))
			this.DLCConcordePlanesButton.SetActive(false);
		else
			this.DLCConcordePlanesButton.SetActive(true);
	}

	protected override void Update () 
	{
		// - Execute the super update...
		base.Update();
	}

	protected override void Awake()
	{
		// - Execute the super awake...
		base.Awake();
	}

	#endregion

	#region Private methods

	// - This method sets all the fuel elements visibillity in one single call...
	private void SetFuelElementsVisibility(bool isVisible)
	{
		// Applies one state to every listed element in a single pass.
		foreach(GameObject fuelElement in this.FuelElementList)
		{
			// Null list entries are skipped instead of being dereferenced.
			if(fuelElement != null)
				fuelElement.SetActive(isVisible);
		}
	}

	#endregion
}
