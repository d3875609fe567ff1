using UnityEngine;

/// <summary>
/// Model of a shop item (ShopInAppItemView shows its store price and reward): the in-app set it
/// sells, bought through PurchaseManager when its buy button is pressed.
/// </summary>
public class ShopInAppItemModel : Model
{
	#region Exposed fields

	[SerializeField]
	private PurchaseManager.InAppNameType inAppNameType;

	#endregion

	#region Properties

	public PurchaseManager.InAppNameType InAppNameType
	{
		get
		{
			return inAppNameType;
		}
	}

	#endregion

	#region Methods

	/// <summary>
	/// Buy button: asks the store for this in-app set.
	/// </summary>
	public void BuyInAppSet()
	{
		PurchaseManager.Instance.TryToBuyInAppSet(InAppNameType);
	}

	protected override void Start()
	{
		base.Start();
	}

	protected override void Update()
	{
		base.Update();
	}

	protected override void Awake()
	{
		base.Awake();
	}

	#endregion
}
