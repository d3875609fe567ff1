/*
 * Fills a shop entry for an in-app purchase at Start. It gets the price text and the reward amount
 * from PurchaseManager using the model's in-app type. It then formats the reward with
 * ShoppingManager.
 */
using UnityEngine;

using UnityEngine.UI;

public class ShopInAppItemView : View
{
	#region Constant and readonly variables

	/// <summary>
	/// Picks which reward amount the entry shows; NONE is treated the same as MONEY.
	/// </summary>
	private enum ValueToGetType
	{
		NONE = 0,
		MONEY,
		FUEL
	}

	#endregion
	
	#region Constant and static variables

	#region Private

	[SerializeField]
	private Text priceLabel;

	[SerializeField]
	private Text rewardValueLabel;

	[SerializeField]
	private ValueToGetType valueToGet;
	
	#endregion
	
	#endregion

	#region Properties

	private Text PriceLabel
	{
		get
		{
			return priceLabel;
		}
	}

	private Text RewardValueLabel
	{
		get
		{
			return rewardValueLabel;
		}
	}

	private ValueToGetType ValueToGet
	{
		get
		{
			return valueToGet;
		}
	}

	#endregion

	#region Methods

	protected override void Start ()
	{
		base.Start ();

		// The price string comes straight from PurchaseManager and is not formatted again here.
		PriceLabel.text = PurchaseManager.Instance.GetInAppPrice(((ShopInAppItemModel) CurrentModel).InAppNameType);

		int valueToGet = 0;

		// Only FUEL reads the fuel reward. Any other value, including NONE, falls through to the
		// money reward.
		if (ValueToGet == ValueToGetType.FUEL)
		{
			valueToGet =
				PurchaseManager.Instance.GetInAppFuelRewardValue(((ShopInAppItemModel) CurrentModel).InAppNameType);

			RewardValueLabel.text = ShoppingManager.Instance.GetFormattedPriceString(valueToGet, false);
		}
		else
		{
			valueToGet =
				PurchaseManager.Instance.GetInAppMoneyRewardValue(((ShopInAppItemModel) CurrentModel).InAppNameType);

			RewardValueLabel.text = ShoppingManager.Instance.GetFormattedPriceString(valueToGet, false);
		}
	}

	protected override void Update ()
	{
		base.Update ();
	}

	protected override void Awake ()
	{
		base.Awake ();
	}

	#endregion
}
