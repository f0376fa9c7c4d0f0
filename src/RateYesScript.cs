using UnityEngine;

public class RateYesScript : MonoBehaviour {
	
	public int rateResult ;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnClick(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.android.towerblock");
		
		// Any value above 2 stops the prompt on later launches, since each launch only adds one.
		rateResult = 5; 
		PlayerPrefs.SetInt ("RateResult", rateResult);
		PlayerPrefs.Save();
		// Shows the quit pop-up and hides the rate pop-up, so the player can still quit.
		Messenger.Broadcast("SCENE_NAME_QUIT_BUTTON_PRESS");
		Messenger.Broadcast("SCENE_NAME_RATE_PRESS");
	}
}
