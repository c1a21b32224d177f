// Stand-in for the engine's analytics service wrapper: nothing is sent anywhere. Each custom event
// is kept with its name and parameters in a readable list and printed to the log.
using System.Collections.Generic;

/// <summary>
/// Custom analytics events (ad impressions).
/// </summary>
public class cUnityAnalytics
{
	#region Instance
	private static cUnityAnalytics instance;

	/// <summary>
	/// The shared instance, created on first use.
	/// </summary>
	public static cUnityAnalytics Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new cUnityAnalytics();
			}
			return instance;
		}
	}
	#endregion

	#region Record
	/// <summary>
	/// Every custom event sent, oldest first: its name and a copy of its parameters (never null).
	/// Same shape as cAnalytics.events.
	/// </summary>
	public static readonly List<KeyValuePair<string, IDictionary<string, object>>> events
		= new List<KeyValuePair<string, IDictionary<string, object>>>();
	#endregion

	#region Events
	/// <summary>
	/// Sends a custom event with its parameters.
	/// </summary>
	public void SendCustomEvent(string eventName, IDictionary<string, object> parameters)
	{
		cAnalytics.Record(events, "cUnityAnalytics.SendCustomEvent", eventName, parameters);
	}
	#endregion
}
