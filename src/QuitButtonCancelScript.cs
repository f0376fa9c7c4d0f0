using UnityEngine;

public class QuitButtonCancelScript : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	

	void OnClick(){
		// QuitPopUpScript listens for this and fades the quit pop-up out.
		Messenger.Broadcast("SCENE_NAME_CANCEL_QUIT"); 
	}
	
	
}
