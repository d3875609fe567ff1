/*
 * Registers the in-app products set in the inspector with UM_InAppPurchaseManager, starts
 * purchases and grants rewards when a purchase flow finishes. Start subscribes to the
 * billing-connect and purchase-finished events, initializes purchasing, then waits for player
 * connection to restore the remove-ads purchase on Android. A purchase looks up the product by its
 * enum name, calls Purchase, and shows a loading pop-up outside the editor, either at once or
 * after the last unqueued pop-up reports success. The finished handler hides that pop-up. On
 * success it matches the product's store ids against each configured entry, grants money, fuel, ad
 * removal or DLC, and requests a cloud save upload.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class PurchaseManager : PropertiesCache {

	[Serializable]
	public class ConsumableInApp {

		[SerializeField] private InAppNameType inAppName;
		[SerializeField] private AN_InAppType	 inAppType;
		[SerializeField] private string						 inAppID;
	
		[SerializeField] private int					 	 fuelToAddOnSuccess;
		[SerializeField] private int					 	 moneyToAddOnSuccess;
		[SerializeField] private bool				     removeAdsOnSuccess;
		[SerializeField] private DlcToAdd			     dlcToAddOnSuccess;


		public InAppNameType InAppName {
			get { return inAppName; }
		}
		public AN_InAppType InAppType {
			get { return inAppType; }
		}
		public string InAppID {
			get { return inAppID; }
		}
		public int FuelToAddOnSuccess {
			get { return fuelToAddOnSuccess; }
		}
		public int MoneyToAddOnSuccess {
			get { return moneyToAddOnSuccess; }
		}
		public bool RemoveAdsOnSuccess {
			get { return removeAdsOnSuccess; }
		}
		public DlcToAdd DlcToAddOnSuccess {
			get { return dlcToAddOnSuccess; }
		}
	}

	/// <summary>
	/// Value names are turned into product ids with ToString, so renaming a value changes the id
	/// that GetProductById and Purchase look up.
	/// </summary>
	public enum InAppNameType {
		NONE,
		AIRMILES_PACK_01,
		AIRMILES_PACK_02,
		AIRMILES_PACK_03,
		AIRMILES_PACK_04,
		COINPACK01,
		COINPACK02,
		COINPACK03,
		COINPACK04,
		COINPACK05,
		REMOVE_ADS,
		CONCORDE_DLC
	}

	public enum DlcToAdd {
		NONE,
		CONCORDE_DLC
	}


	public static PurchaseManager Instance { get; private set; }

	/// <summary>
	/// This price goes into the _price field of every product at registration.
	/// </summary>
	[SerializeField] private string defaultInAppPrice = "0.99$";
	[SerializeField, Space(10)] private List<ConsumableInApp> inAppsCollection = new List<ConsumableInApp>();


	private string DefaultInAppPrice {
		get { return defaultInAppPrice; }
	}
	private List<ConsumableInApp> InAppsCollection {
		get { return inAppsCollection; }
	}
	private bool StoreSetUpCorrectly { get; set; }
	private PopUpController CachedLoadingActionPopUpController { get; set; }


	public void InitializePurchasing () {
		// Once the purchase manager reports IsInited, the product list is neither rebuilt nor
		// initialized again.
		if (IsInitialized()) {
			return;
		}

		// Add products that will be purchasable and indicate its type.
		SA_Singleton<UM_InAppPurchaseManager>.Instance.InAppProducts.Clear();
		foreach (ConsumableInApp consumableInApp in InAppsCollection) {
			UM_InAppProduct inAppProduct = new UM_InAppProduct();
			// The id is the enum name, which is what GetInAppPrice, BuyProductID and
			// RestorePurchases pass to GetProductById.
			inAppProduct.id = consumableInApp.InAppName.ToString();
			inAppProduct.IsConsumable = consumableInApp.InAppType == AN_InAppType.Consumable ? true : false;
			inAppProduct.IOSId = consumableInApp.InAppID;
			inAppProduct.AndroidId = consumableInApp.InAppID;
			inAppProduct.WP8Id = consumableInApp.InAppID;
			inAppProduct._price = DefaultInAppPrice;
			SA_Singleton<UM_InAppPurchaseManager>.Instance.InAppProducts.Add(inAppProduct);
		}
		SA_Singleton<UM_InAppPurchaseManager>.Instance.Init();
	}

	public void TryToBuyInAppSet (InAppNameType inAppNameType) {
		BuyProductID(inAppNameType);
	}

	public string GetInAppPrice (InAppNameType inAppNameType) {
		UM_InAppProduct SelectedProduct = SA_Singleton<UM_InAppPurchaseManager>.Instance.GetProductById(inAppNameType.ToString());

		if (SelectedProduct != null) {
			return SelectedProduct.LocalizedPrice;
		}

		// This fixed text is returned when the id is not registered, for example before
		// InitializePurchasing has run.
		return "0.99 $";
	}

	public int GetInAppMoneyRewardValue (InAppNameType inAppNameType) {
		// This is a linear search where the first entry with a matching name wins. A name that is
		// not configured yields 0, and GetInAppFuelRewardValue below works the same way.
		for (int i = 0; i < InAppsCollection.Count; i++) {
			if (InAppsCollection[i].InAppName == inAppNameType) {
				return InAppsCollection[i].MoneyToAddOnSuccess;
			}
		}

		return 0;
	}

	public int GetInAppFuelRewardValue (InAppNameType inAppNameType) {
		for (int i = 0; i < InAppsCollection.Count; i++) {
			if (InAppsCollection[i].InAppName == inAppNameType) {
				return InAppsCollection[i].FuelToAddOnSuccess;
			}
		}

		return 0;
	}

	protected override void Start () {
		base.Start();

		// Both handlers are attached before InitializePurchasing, so they are in place before Init
		// runs.
		UM_InAppPurchaseManager.OnBillingConnectFinishedAction += OnConnectFinished;

		UM_InAppPurchaseManager.OnPurchaseFlowFinishedAction += OnPurchaseFlowFinishedAction;

		InitializePurchasing();

		// RestorePurchases unsubscribes itself, so it runs on the first player connection only.
		UM_GameServiceManager.OnPlayerConnected += RestorePurchases;
	}

	protected override void Update () {
		base.Update();
	}

	protected override void Awake () {
		base.Awake();

		Instance = this;
	}

	protected void OnDestroy () {
	}

	private void RestorePurchases () {
		UM_GameServiceManager.OnPlayerConnected -= RestorePurchases;
		// The restore check runs only on Android. It removes ads when the REMOVE_ADS product is
		// reported as purchased.
		if (Application.platform == RuntimePlatform.Android) {
            AndroidInAppPurchaseManager.Instance.LoadStore();

			// This should adivse restore if is currenlyl purchased user
			UM_InAppProduct adsProduct = SA_Singleton<UM_InAppPurchaseManager>.Instance.GetProductById(InAppNameType.REMOVE_ADS.ToString());
			if (SA_Singleton<UM_InAppPurchaseManager>.Instance.IsProductPurchased(adsProduct)) {
				AdvertisementManager.Instance.RemoveAds();
			}
		}
	}

	private bool IsInitialized () {
        return SA_Singleton<UM_InAppPurchaseManager>.Instance.IsInited;
	}

	private void AddPurchaseElements (ConsumableInApp consumableInApp) {
		// Each reward kind is checked separately, so one entry can grant money, fuel, ad removal
		// and a DLC together. A zero amount skips both the grant and its notification.
		if (consumableInApp.MoneyToAddOnSuccess != 0) {
			Player.Instance.AddMoney(consumableInApp.MoneyToAddOnSuccess);
			GameplayActions.Instance.NotifyOnInAppCashPurchaseSuccessful(consumableInApp.MoneyToAddOnSuccess);
		}
		if (consumableInApp.FuelToAddOnSuccess != 0) {
			Player.Instance.AddFuel(consumableInApp.FuelToAddOnSuccess);
			GameplayActions.Instance.NotifyOnInAppFuelPurchaseSuccessful(consumableInApp.FuelToAddOnSuccess);
		}
		if (consumableInApp.RemoveAdsOnSuccess) {
			GoogleAnalyticsManager.Instance.NotifyOnInAppPushare("RemoveAds");
			AdvertisementManager.Instance.RemoveAds();
		}
		switch (consumableInApp.DlcToAddOnSuccess) {
			case DlcToAdd.CONCORDE_DLC:
				ContentVersionManager.Instance.AddContentVersion(ContentVersionManager.ContentVersion.CONCORDE_DLC);
				GameplayActions.Instance.NotifyOnAddDLC();
				break;
			default:
				break;
		}
	}

	private void BuyProductID (InAppNameType inAppNameType) {
		try {
			if (IsInitialized()) {
				UM_InAppProduct selectedProduct = SA_Singleton<UM_InAppPurchaseManager>.Instance.GetProductById(inAppNameType.ToString());

				// Buy the product.
				if (selectedProduct != null) {
					Debug.Log(String.Format("Purchasing product asychronously: '{0}'", selectedProduct.id));
					SA_Singleton<UM_InAppPurchaseManager>.Instance.Purchase(selectedProduct.id);

					// When an unqueued pop-up is still open, the loading pop-up waits until that
					// pop-up reports success; otherwise it appears right away.
					if (PopUpManager.Instance.LastAddedPopUpControllerWithoutQueue != null) {
						PopUpManager.Instance.LastAddedPopUpControllerWithoutQueue.AttachToSuccessEvent(TryToShowLoadingActionPopUp);
					} else {
						TryToShowLoadingActionPopUp();
					}
				} else {
					Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
				}
			} else {
				Debug.Log("BuyProductID FAIL. Not initialized.");
			}
		}
		catch (Exception exception) {
			// Any exception during lookup or purchase is only logged, and no pop-up is shown.
			Debug.Log("BuyProductID: FAIL. Exception during purchase. " + exception);
		}
	}

	private void TryToShowLoadingActionPopUp () {
		// In the editor no loading pop-up appears and CachedLoadingActionPopUpController is left
		// unchanged.
		if (!Application.isEditor) {
			PopUpManager.Instance.ShowLoadingActionPopUp();
			CachedLoadingActionPopUpController = PopUpManager.Instance.LastAddedPopUpControllerWithoutQueue;
		}
	}

	// Connect
	private void OnConnectFinished (UM_BillingConnectionResult result) {
		if (result.isSuccess) {
			Debug.Log("Connect shop success");
		}
	}

	private void OnPurchaseFlowFinishedAction (UM_PurchaseResult result) {
		// The loading pop-up is hidden before the result is checked, so it closes on failed
		// purchases too.
		if (CachedLoadingActionPopUpController != null) {
			CachedLoadingActionPopUpController.HidePopUpWindowWithSuccess();
			CachedLoadingActionPopUpController = null;
		}

		if (!result.isSuccess) {
			Debug.Log("Gdzie sa pieniadze za las ja sie pytam. Moje wzieli po moim chodzili. Pieniadze oddawaj");

			return;
        }

        GoogleAnalyticsManager.Instance.NotifyOnInAppPushare(result.product.Title);

        // Items in consumable array if could be bought
        foreach (ConsumableInApp consumableInApp in InAppsCollection) {
            // Entries match on either the Android or the iOS store id. Every matching entry is
            // granted and triggers its own cloud upload.
            if (result.product.AndroidId == consumableInApp.InAppID.ToString() || result.product.IOSId == consumableInApp.InAppID.ToString()) {
                AddPurchaseElements(consumableInApp);
                GameSaveManager.Instance.TryToUploadCloudSaveFile(true);
            }
        }
    }

    // Connect
    private void OnBillingConnectFinishedAction (UM_BillingConnectionResult result) {
        UM_InAppPurchaseManager.OnBillingConnectFinishedAction -= OnBillingConnectFinishedAction;

        if (result.isSuccess) {
            Debug.Log( "Connected");
        } else {
            Debug.Log( "Failed to connect");
        }
    }
}
