// Stand-in for the GoogleAnalyticsHelper plug-in, an analytics service that is not part of this
// project: it keeps the settings and records and prints each event; nothing goes over the network.
using System.Collections.Generic;
using UnityEngine;

public static class GoogleAnalyticsHelper {
	public static string id;
	public static string url;
	public static List<string> events = new List<string>();

	public static void Settings (string id, string url) {
		GoogleAnalyticsHelper.id = id;
		GoogleAnalyticsHelper.url = url;
	}

	public static void LogEvent (string studio, string game, string category, string action, int value) {
		string logged = studio + " " + game + " " + category + "/" + action + " " + value;
		events.Add(logged);
		Debug.Log("Analytics event " + logged);
	}
}
