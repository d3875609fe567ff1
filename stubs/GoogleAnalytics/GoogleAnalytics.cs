// Stand-in for the Google Analytics plugin (GoogleAnalytics, its entry point): not the plugin; nothing is sent.
using UnityEngine;

public static class GoogleAnalytics
{
    private static readonly GoogleAnalyticsClient client = new GoogleAnalyticsClient();

    public static GoogleAnalyticsClient Client
    {
        get { return client; }
    }

    public static void StartTracking()
    {
        client.IsTracking = true;
        Debug.Log("[GoogleAnalytics] tracking started");
    }
}
