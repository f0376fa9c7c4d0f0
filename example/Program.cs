// The start: plays the engine's part. It starts the main menu, then turns each button name typed
// on a line into a click and a frame, until the game quits, loads a level or the input ends.
using System;
using System.Diagnostics;
using UnityEngine;

public static class Program {
	public static void Main () {
		MainMenu menu = new MainMenu();
		menu.Start();
		Console.WriteLine("Buttons: " + string.Join(" ", menu.buttons.Keys));
		Stopwatch clock = Stopwatch.StartNew();
		string name;
		while ((name = Console.ReadLine()) != null) {
			name = name.Trim();
			if (!menu.buttons.ContainsKey(name)) {
				Console.WriteLine("There is no button " + name);
				continue;
			}
			Time.fixedTime = (float)clock.Elapsed.TotalSeconds;
			if (!menu.Click(name)) {
				if (Application.levelToLoad != null) {
					Console.WriteLine("The engine would now load the level " + Application.levelToLoad + ", which is not part of this project.");
				}
				return;
			}
		}
		menu.Send("OnDisable");
	}
}
