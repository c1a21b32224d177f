// Stand-in for the analytics SDK wrappers (event, design and business events, custom user
// events): nothing is sent anywhere. Each event is kept with its name and parameters in a readable
// list and printed to the log.
using System.Collections.Generic;
using System.Text;

/// <summary>
/// Analytics entry points used by cAnalyticsInterface.
/// </summary>
public static class cAnalytics
{
	#region Record
	/// <summary>
	/// Every event sent, oldest first: its name and a copy of its parameters (never null). Design
	/// events keep their parts as "detail", "detail2" and "value"; business events as "itemId",
	/// "amount" and "currency".
	/// </summary>
	public static readonly List<KeyValuePair<string, IDictionary<string, object>>> events
		= new List<KeyValuePair<string, IDictionary<string, object>>>();

	/// <summary>
	/// Keeps and prints one event. Shared with cUnityAnalytics so both lists hold the same shape.
	/// </summary>
	public static void Record(List<KeyValuePair<string, IDictionary<string, object>>> list, string source,
		string eventName, IDictionary<string, object> parameters)
	{
		IDictionary<string, object> copy = parameters == null
			? new Dictionary<string, object>()
			: new Dictionary<string, object>(parameters);
		list.Add(new KeyValuePair<string, IDictionary<string, object>>(eventName, copy));

		StringBuilder text = new StringBuilder();
		text.Append(source).Append(": ").Append(eventName);
		if (copy.Count > 0)
		{
			text.Append(" {");
			bool first = true;
			foreach (KeyValuePair<string, object> pair in copy)
			{
				text.Append(first ? " " : ", ").Append(pair.Key).Append('=').Append(pair.Value);
				first = false;
			}
			text.Append(" }");
		}
		UnityEngine.Debug.Log(text.ToString());
	}

	private static void Record(string method, string eventName, IDictionary<string, object> parameters)
	{
		Record(events, "cAnalytics." + method, eventName, parameters);
	}
	#endregion

	#region Events
	/// <summary>
	/// A plain event.
	/// </summary>
	public static void LogEvent(string eventName)
	{
		Record("LogEvent", eventName, null);
	}

	/// <summary>
	/// An event with parameters.
	/// </summary>
	public static void LogEventWithParameters(string eventName, Dictionary<string, object> parameters)
	{
		Record("LogEventWithParameters", eventName, parameters);
	}
	#endregion

	#region Design events
	/// <summary>
	/// A design event: a name, optional detail parts, and an optional value.
	/// </summary>
	public static void LogGADesignEvent(string eventName)
	{
		Record("LogGADesignEvent", eventName, null);
	}

	public static void LogGADesignEvent(string eventName, string detail)
	{
		Record("LogGADesignEvent", eventName, Parts(detail, null, null));
	}

	public static void LogGADesignEvent(string eventName, int value)
	{
		Record("LogGADesignEvent", eventName, Parts(null, null, value));
	}

	public static void LogGADesignEvent(string eventName, string detail, int value)
	{
		Record("LogGADesignEvent", eventName, Parts(detail, null, value));
	}

	public static void LogGADesignEvent(string eventName, string detail, string detail2)
	{
		Record("LogGADesignEvent", eventName, Parts(detail, detail2, null));
	}

	public static void LogGADesignEvent(string eventName, string detail, string detail2, int value)
	{
		Record("LogGADesignEvent", eventName, Parts(detail, detail2, value));
	}

	private static Dictionary<string, object> Parts(string detail, string detail2, int? value)
	{
		Dictionary<string, object> parameters = new Dictionary<string, object>();
		if (detail != null) parameters["detail"] = detail;
		if (detail2 != null) parameters["detail2"] = detail2;
		if (value.HasValue) parameters["value"] = value.Value;
		return parameters;
	}
	#endregion

	#region Business events
	/// <summary>
	/// A purchase: the item, the amount in hundredths of the currency, and the currency code.
	/// </summary>
	public static void LogGABusinessEvent(string eventName, string itemId, int amount, string currency)
	{
		Dictionary<string, object> parameters = new Dictionary<string, object>();
		parameters["itemId"] = itemId;
		parameters["amount"] = amount;
		parameters["currency"] = currency;
		Record("LogGABusinessEvent", eventName, parameters);
	}
	#endregion

	#region User acquisition events
	/// <summary>
	/// A custom user-acquisition event, with or without data.
	/// </summary>
	public static void SendUACustomEvent(string eventName, IDictionary<string, object> data = null)
	{
		Record("SendUACustomEvent", eventName, data);
	}
	#endregion
}
