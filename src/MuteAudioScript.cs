using UnityEngine;

public class MuteAudioScript : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	
	void OnClick(){
		// UnMuteAudioScript listens for this and shows the unmute button.
		Messenger.Broadcast("SCENE_NAME_MUTE_BUTTON_PRESS");
	}
}
