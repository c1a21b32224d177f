// Stand-in for the push notification service wrapper: no notifications are ever pending here.
using UnityEngine;

/// <summary>
/// Push notifications received while the game was closed.
/// </summary>
public static class cNotifications
{
	/// <summary>
	/// Handles pending notifications; there are none.
	/// </summary>
	public static void ProcessNotifications()
	{
		Debug.Log("cNotifications: no pending notifications");
	}
}
