// Stand-in for the Messenger event bus that the scripts talk through, which is not part of this
// project: a broadcast calls each listener of that event name in the order they were added.
using System.Collections.Generic;
using UnityEngine;

public delegate void Callback ();

public static class Messenger {
	private static Dictionary<string, Callback> listeners = new Dictionary<string, Callback>();

	public static void AddListener (string eventType, Callback handler) {
		listeners.TryGetValue(eventType, out Callback callbacks);
		listeners[eventType] = callbacks + handler;
	}

	public static void RemoveListener (string eventType, Callback handler) {
		if (listeners.TryGetValue(eventType, out Callback callbacks)) {
			listeners[eventType] = callbacks - handler;
		}
	}

	public static void Broadcast (string eventType) {
		Debug.Log("Broadcast " + eventType);
		listeners.TryGetValue(eventType, out Callback callbacks);
		if (callbacks != null) {
			callbacks();
		}
	}
}
