/*
 * Shows the unmute button while sound is muted and hides it otherwise, driven by a flag the mute
 * message clears and this click sets.
 */
using UnityEngine;

public class UnMuteAudioScript : MonoBehaviour {
	public GameObject unmuteObject;
	/// <summary>
	/// Static, so all instances share one flag; starting true keeps the button hidden until a mute.
	/// </summary>
	public static bool unmuteClicked = true;
	// Use this for initialization
	void OnEnable(){
		Messenger.AddListener("SCENE_NAME_MUTE_BUTTON_PRESS", soundMuted );
		
	}
	
	void OnDisable(){
		Messenger.RemoveListener("SCENE_NAME_MUTE_BUTTON_PRESS", soundMuted );
		
	}
	
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// A zero-duration tween each frame snaps the button to the flag's current state.
		if (unmuteClicked){
			TweenAlpha.Begin(unmuteObject, 0.0f, 0.0f);

		}
		if (!unmuteClicked){
			TweenAlpha.Begin(unmuteObject, 0.0f, 1.0f);

		}
	}
	
	
	void soundMuted(){
		unmuteClicked = false;	
	}
	
	void OnClick(){
		Messenger.Broadcast("SCENE_NAME_UNMUTE_BUTTON_PRESS");
		
		unmuteClicked = true;		
	}
}
