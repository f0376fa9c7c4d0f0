/*
 * Fades the rate pop-up in over 0.3 seconds on the rate-menu message and out on the rate-press
 * message, listening only while enabled.
 */
using UnityEngine;

public class RateScript : MonoBehaviour {
	public GameObject ratePopUp;
	// Use this for initialization
	void OnEnable(){
		Messenger.AddListener("SCENE_NAME_RATE_PRESS", RatePopUpCancel );
		Messenger.AddListener("SCENE_NAME_RATE_MENU", RatePopUp );
	}
	
	void OnDisable(){
		Messenger.RemoveListener("SCENE_NAME_RATE_PRESS", RatePopUpCancel );
		Messenger.RemoveListener("SCENE_NAME_RATE_MENU", RatePopUp );
	}
	
	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void RatePopUp () {
		// Alpha 1 shows the pop-up fully; RatePopUpCancel's 0 hides it.
		TweenAlpha.Begin(ratePopUp, 0.3f, 1);
	}
	
	void RatePopUpCancel () {
		TweenAlpha.Begin(ratePopUp, 0.3f, 0);
	}
}
