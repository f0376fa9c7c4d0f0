using UnityEngine;

public class SignInScript : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	
	void OnClick(){
		// A generic button-press event goes out first, then the Google sign-in request.
		Messenger.Broadcast("SCENE_NAME_SIGN_IN_BUTTON_PRESS");
		Messenger.Broadcast("SCENE_NAME_GOOGLE_SIGN_IN");
	}
}
