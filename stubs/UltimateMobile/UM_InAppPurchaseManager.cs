// Stand-in for Stan's Assets Ultimate Mobile billing (UM_InAppPurchaseManager): not the plugin, and no store.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Billing that answers unpaid: Init connects to the (absent) store, every Purchase fails and nothing is owned.
/// Results come on the next frame through OnBillingConnectFinishedAction / OnPurchaseFlowFinishedAction.
/// Only tests set PaidForTests; the game never does.
/// </summary>
public class UM_InAppPurchaseManager : SA_Singleton<UM_InAppPurchaseManager>
{
    public static event Action<UM_BillingConnectionResult> OnBillingConnectFinishedAction = delegate { };
    public static event Action<UM_PurchaseResult> OnPurchaseFlowFinishedAction = delegate { };

    /// <summary>Tests only: when true, purchases succeed and non-consumables are owned. The game never sets it.</summary>
    public static bool PaidForTests { get; set; }

    private readonly List<UM_InAppProduct> inAppProducts = new List<UM_InAppProduct>();
    private readonly HashSet<string> ownedProductIds = new HashSet<string>();
    private int transactionCount;

    public List<UM_InAppProduct> InAppProducts
    {
        get { return inAppProducts; }
    }

    public bool IsInited { get; private set; }

    public void Init()
    {
        Later(() =>
        {
            IsInited = true;
            Debug.Log("[UM_InAppPurchaseManager] billing connected, " + inAppProducts.Count + " product(s)");
            OnBillingConnectFinishedAction(new UM_BillingConnectionResult(true, "Billing connected"));
        });
    }

    public UM_InAppProduct GetProductById(string id)
    {
        return inAppProducts.Find(product => product.id == id);
    }

    public bool IsProductPurchased(UM_InAppProduct product)
    {
        return product != null && ownedProductIds.Contains(product.id);
    }

    public void Purchase(string productId)
    {
        UM_InAppProduct product = GetProductById(productId);
        bool paid = PaidForTests && product != null;
        Later(() =>
        {
            UM_PurchaseResult result = new UM_PurchaseResult();
            result.product = product;
            result.isSuccess = paid;
            if (paid)
            {
                transactionCount++;
                result.TransactionId = "local-" + transactionCount;
                if (!product.IsConsumable)
                {
                    ownedProductIds.Add(product.id);
                }
            }
            Debug.Log("[UM_InAppPurchaseManager] purchase of " + productId + (paid ? " paid" : " failed: not paid"));
            OnPurchaseFlowFinishedAction(result);
        });
    }
}
