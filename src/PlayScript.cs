using UnityEngine;

public class PlayScript : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	

	void OnClick(){
		// Listeners hear the play press before the TowerBlock scene load starts.
		Messenger.Broadcast("SCENE_NAME_PLAY_BUTTON_PRESS"); 
		Application.LoadLevel("TowerBlock");
	}
	
	
}
