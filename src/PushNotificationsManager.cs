/*
 * Wraps UM_NotificationController to schedule and cancel local notifications, with delay passed
 * straight through. On Start it requests the device push id and then cancels every pending local
 * notification.
 */
using UnityEngine;


public class PushNotificationsManager : PropertiesCache {

	public static PushNotificationsManager Instance { get; private set; }

	public void SchedulePushNotification (string title, string description, int delay) {
		SA_Singleton<UM_NotificationController>.Instance.ScheduleLocalNotification(title, description, delay);
	}

	public void CancelAllPushNotifications () {
		SA_Singleton<UM_NotificationController>.Instance.CancelAllLocalNotifications();
	}

	protected override void Start () {
		base.Start();
		SA_Singleton<UM_NotificationController>.Instance.RetrieveDevicePushId();
		// Notifications left scheduled from earlier sessions are cleared each time this object
		// starts.
		CancelAllPushNotifications();
	}

	protected override void Update () {
		base.Update();
	}

	protected override void Awake () {
		base.Awake();
		Instance = this;
	}
}
