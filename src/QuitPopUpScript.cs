/*
 * Fades the quit pop-up in or out over 0.3 seconds when the quit-button and cancel-quit messages
 * arrive, listening only while enabled.
 */
using UnityEngine;

public class QuitPopUpScript : MonoBehaviour {
	public GameObject quitPopUp;
	
	// Use this for initialization
	void OnEnable(){
		// Each listener added here is removed in OnDisable, so a disabled pop-up ignores
		// broadcasts.
		Messenger.AddListener("SCENE_NAME_QUIT_BUTTON_PRESS", QuitPopUp );
		Messenger.AddListener("SCENE_NAME_CANCEL_QUIT", QuitPopUpCancel );

	}
	
	void OnDisable(){
		Messenger.RemoveListener("SCENE_NAME_QUIT_BUTTON_PRESS", QuitPopUp );
		Messenger.RemoveListener("SCENE_NAME_CANCEL_QUIT", QuitPopUpCancel );

	}
	
	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void QuitPopUp () {
		TweenAlpha.Begin(quitPopUp, 0.3f, 1);
	}
	
	void QuitPopUpCancel () {
		TweenAlpha.Begin(quitPopUp, 0.3f, 0);
	}
}
