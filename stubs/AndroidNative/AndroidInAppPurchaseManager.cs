// Stand-in for Stan's Assets Android Native billing (AndroidInAppPurchaseManager): not the plugin, and no store.
using UnityEngine;

/// <summary>Loading the store finds nothing owned: there is no store, and the billing stand-in answers unpaid.</summary>
public class AndroidInAppPurchaseManager : SA_Singleton<AndroidInAppPurchaseManager>
{
    public void LoadStore()
    {
        Debug.Log("[AndroidInAppPurchaseManager] no store here: nothing owned");
    }
}
