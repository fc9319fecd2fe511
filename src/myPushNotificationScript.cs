/*
 * Initializes OneSignal push notifications when this component starts, passing HandleNotification
 * as the callback OneSignal invokes for incoming notifications.
 */
using System.Collections.Generic;
using UnityEngine;

public class myPushNotificationScript : MonoBehaviour
{

	// Use this for initialization
	void Start()
	{
		OneSignal.Init(
			"YOUR_ONESIGNAL_APP_ID"
			, "YOUR_GOOGLE_PROJECT_NUMBER"
			, HandleNotification
		);
	}

	private static void HandleNotification (
		string message
		, Dictionary<string, object> additionalData
		, bool isActive
	) {
	}
}
