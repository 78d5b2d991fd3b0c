// Stand-in for the GameAnalytics service, a server that cannot be had: it records each event it is sent, in order,
// with its state, id and value, and logs it; nothing is sent anywhere.
using System.Collections.Generic;
using RenbeZo;
using UnityEngine;

public static class GameAnalytics
{
	public struct Event
	{
		public string state;
		public string id;
		public int? value;
	}

	public static readonly List<Event> events = new List<Event>();

	public static void FlowEvent(GA_MISSION_STATE state, string id, int value)
	{
		Record(GAState.GetMissionString(state), id, value);
	}

	public static void FlowEvent(GA_MISSION_STATE state, string id)
	{
		Record(GAState.GetMissionString(state), id, null);
	}

	public static void FlowEvent(GAState step)
	{
		Record(step.name, null, step.value);
	}

	public static void FlowEvent(GAState step, Dictionary<string, int?> values)
	{
		List<string> pairs = new List<string>();
		foreach (KeyValuePair<string, int?> pair in values)
			pairs.Add(pair.Key + "=" + pair.Value);
		Record(step.name, string.Join(",", pairs), step.value);
	}

	internal static void Record(string state, string id, int? value)
	{
		events.Add(new Event { state = state, id = id, value = value });
		Debug.Log("GameAnalytics " + state + " " + id + " " + value);
	}
}

public static class GAEvents
{
	public static void Install()
	{
		GameAnalytics.Record("Install", null, null);
	}

	public static void Remove()
	{
		GameAnalytics.Record("Remove", null, null);
	}

	public static void Access(string item)
	{
		GameAnalytics.Record(GAState.ACCESS, item, null);
	}
}

public static class LocalAnalytics
{
	// No session is ever opened with the service
	public static long SessionId { get { return 0; } }

	public static void PayEvent(string realCurrency, string price, string virtualCurrency)
	{
		GameAnalytics.Record("Pay", realCurrency + " " + price + " " + virtualCurrency, null);
	}

	public static void PlayerEvent(int birthYear, GA_GENDER gender, string country)
	{
		GameAnalytics.Record("Player", gender + " " + country, birthYear);
	}

	public static void AccessEVLEDEXEvent(string item)
	{
		GameAnalytics.Record(GAState.EVLEDEX, item, null);
	}

	public static void AccessEvent(string type, string value)
	{
		GameAnalytics.Record(GAState.ACCESS, type + " " + value, null);
	}
}
