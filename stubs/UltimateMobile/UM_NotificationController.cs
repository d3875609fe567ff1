// Stand-in for Stan's Assets Ultimate Mobile (UM_NotificationController, local/push notifications): not the plugin.
using System.Collections.Generic;
using UnityEngine;

/// <summary>Keeps the scheduled local notifications (nothing is shown); there is no push service, so no push id.</summary>
public class UM_NotificationController : SA_Singleton<UM_NotificationController>
{
    private readonly List<string> scheduled = new List<string>();

    public int ScheduleLocalNotification(string title, string message, int seconds)
    {
        scheduled.Add(title + ": " + message + " in " + seconds + " s");
        Debug.Log("[UM_NotificationController] scheduled " + scheduled[scheduled.Count - 1]);
        return scheduled.Count;
    }

    public void CancelAllLocalNotifications()
    {
        scheduled.Clear();
        Debug.Log("[UM_NotificationController] all local notifications cancelled");
    }

    public void RetrieveDevicePushId()
    {
        Debug.Log("[UM_NotificationController] no push service here: no device push id");
    }
}
