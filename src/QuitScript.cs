using UnityEngine;

public class QuitScript : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	

	void OnClick(){
		// QuitGameHandlerScript decides whether this opens the rate menu or the quit pop-up.
		Messenger.Broadcast("SCENE_NAME_QUIT_OR_RATE");
	}

}
