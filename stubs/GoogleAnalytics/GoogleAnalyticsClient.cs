// Stand-in for the Google Analytics plugin (the hit-sending client): not the plugin; hits are logged, not sent.
using UnityEngine;

/// <summary>
/// Each Send method only writes a Debug.Log line, even before StartTracking, marked "(not
/// tracking)" until IsTracking is set.
/// </summary>
public class GoogleAnalyticsClient
{
    public bool IsTracking { get; internal set; }

    public void SendEventHit(string category, string action, string label = null, int value = -1, bool nonInteraction = false)
    {
        Log("event " + category + " / " + action + " / " + label + (value >= 0 ? " = " + value : string.Empty) + (nonInteraction ? " (non-interaction)" : string.Empty));
    }

    public void SendUserTimingHit(string category, string variable, int time, string label)
    {
        Log("timing " + category + " / " + variable + " / " + label + " = " + time);
    }

    public void SendItemHit(string transactionId, string name, string sku, float price, int quantity, string category, string currencyCode)
    {
        Log("item " + transactionId + ": " + quantity + " x " + name + " (" + sku + ", " + category + ") at " + price + " " + currencyCode);
    }

    private void Log(string hit)
    {
        Debug.Log("[GoogleAnalytics] " + (IsTracking ? string.Empty : "(not tracking) ") + hit);
    }
}
