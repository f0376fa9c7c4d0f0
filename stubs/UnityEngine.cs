// Stand-in for the Unity engine, which is not part of this project: only the members that the
// menu's scripts and its host (example/) call, so that the scripts run outside the engine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
	}

	public class GameObject {
		public string name;
		private List<MonoBehaviour> components = new List<MonoBehaviour>();

		public GameObject (string name) {
			this.name = name;
		}

		public T AddComponent<T> () where T : MonoBehaviour, new() {
			T component = new T();
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () where T : MonoBehaviour {
			return components.OfType<T>().FirstOrDefault();
		}

		// Calls the method of that name, private or not, on every script of this object that has one,
		// as the engine does with OnEnable, Start, Update, OnClick, OnApplicationQuit and OnDisable.
		public void SendMessage (string methodName) {
			foreach (MonoBehaviour component in components.ToArray()) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
				if (method != null) {
					method.Invoke(component, null);
				}
			}
		}
	}

	public enum NetworkReachability {
		NotReachable,
		ReachableViaCarrierDataNetwork,
		ReachableViaLocalAreaNetwork
	}

	public static class Application {
		// Read from this machine's network state; tests may set it.
		public static NetworkReachability internetReachability = NetworkInterface.GetIsNetworkAvailable() ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;

		// Kept for the host to act on: Quit only asks to quit, and there is no level or browser here.
		public static bool isQuitting;
		public static string levelToLoad;
		public static string openedURL;

		public static void Quit () {
			isQuitting = true;
		}

		public static void LoadLevel (string name) {
			levelToLoad = name;
			Console.WriteLine("LoadLevel " + name);
		}

		public static void OpenURL (string url) {
			openedURL = url;
			Console.WriteLine("OpenURL " + url);
		}
	}

	// Kept in a file, one "key=value" a line, so that the values carry to the next run; Save writes it.
	public static class PlayerPrefs {
		private static string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MainMenu", "PlayerPrefs.txt");
		private static Dictionary<string, int> values;

		// Tests point it at a file of their own; the values are read again from the new file.
		public static string path {
			get { return file; }
			set { file = value; values = null; }
		}

		private static Dictionary<string, int> Values () {
			if (values == null) {
				values = File.Exists(file) ? File.ReadAllLines(file).Select(line => line.Split('=')).ToDictionary(pair => pair[0], pair => int.Parse(pair[1])) : new Dictionary<string, int>();
			}
			return values;
		}

		public static bool HasKey (string key) {
			return Values().ContainsKey(key);
		}

		public static int GetInt (string key) {
			Values().TryGetValue(key, out int value);
			return value;
		}

		public static void SetInt (string key, int value) {
			Values()[key] = value;
		}

		public static void Save () {
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
			File.WriteAllLines(file, Values().Select(pair => pair.Key + "=" + pair.Value));
		}
	}

	public static class Time {
		// Seconds since the start, advanced by the host.
		public static float fixedTime;
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}
}
