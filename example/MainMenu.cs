// The main menu as the engine would hold it: its objects, built in code (no scene file is written
// here), and the engine's messages sent to their scripts. The start and the tests both use it.
using System;
using System.Collections.Generic;
using UnityEngine;

public class MainMenu {
	public Dictionary<string, GameObject> buttons = new Dictionary<string, GameObject>();
	public List<GameObject> objects = new List<GameObject>();
	public GameObject quitPopUp;
	public GameObject ratePopUp;
	public GameObject unmuteButton;

	public MainMenu () {
		Application.isQuitting = false;
		Application.levelToLoad = null;
		Application.openedURL = null;
		Button<PlayScript>();
		Button<SignInScript>();
		Button<QuitScript>();
		Button<QuitButtonPressScript>();
		Button<QuitButtonCancelScript>();
		Button<RateButtonScript>();
		Button<RateYesScript>();
		Button<RateNoScript>();
		Button<RateNeverScript>();
		Button<MuteAudioScript>();
		unmuteButton = Button<UnMuteAudioScript>();
		unmuteButton.GetComponent<UnMuteAudioScript>().unmuteObject = unmuteButton;
		quitPopUp = Add(new GameObject("QuitPopUp"));
		quitPopUp.AddComponent<QuitPopUpScript>().quitPopUp = quitPopUp;
		ratePopUp = Add(new GameObject("RatePopUp"));
		ratePopUp.AddComponent<RateScript>().ratePopUp = ratePopUp;
		Add(new GameObject("QuitGameHandler")).AddComponent<QuitGameHandlerScript>();
	}

	private GameObject Add (GameObject go) {
		objects.Add(go);
		return go;
	}

	// Each button is named after its script less "Script".
	private GameObject Button<T> () where T : MonoBehaviour, new() {
		GameObject button = Add(new GameObject(typeof(T).Name.Replace("Script", "")));
		button.AddComponent<T>();
		buttons[button.name] = button;
		return button;
	}

	public void Send (string message) {
		foreach (GameObject go in objects) {
			go.SendMessage(message);
		}
	}

	public void Start () {
		Send("OnEnable");
		Send("Start");
	}

	// A click and the frame after it, then what is on screen; false once the game has quit or
	// left for a level.
	public bool Click (string name) {
		buttons[name].SendMessage("OnClick");
		Send("Update");
		Console.WriteLine("quit pop-up " + Alpha(quitPopUp) + ", rate pop-up " + Alpha(ratePopUp) + ", unmute button " + Alpha(unmuteButton));
		if (Application.isQuitting) {
			Send("OnApplicationQuit");
		}
		if (Application.isQuitting || Application.levelToLoad != null) {
			Send("OnDisable");
			return false;
		}
		return true;
	}

	// A pop-up or button that no fade has reached yet is hidden.
	public static float Alpha (GameObject go) {
		TweenAlpha tween = go.GetComponent<TweenAlpha>();
		return tween == null ? 0 : tween.value;
	}
}
