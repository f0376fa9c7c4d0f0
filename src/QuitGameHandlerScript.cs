using UnityEngine;

public class QuitGameHandlerScript : MonoBehaviour {
							//value = 5; after RateMenu activated, but player selects "Never"
	public int rateResult ;	//value = 5; after RateMenu activated, but player selects "Yes"
	
	
	// Use this for initialization
	void OnEnable(){
		Messenger.AddListener("SCENE_NAME_QUIT_OR_RATE", QuitOrRate );
		

	}
	
	void OnDisable(){
		Messenger.RemoveListener("SCENE_NAME_QUIT_OR_RATE", QuitOrRate );

	}
	
	
	void Start () {
		
		rateResult = 0; //initialize rateResult = 0 with each new run
		
		// Retrieve RateResult Preference if it exists
		if (PlayerPrefs.HasKey("RateResult")) {
			rateResult = PlayerPrefs.GetInt("RateResult");
			// A stored 5 (Yes or Never) becomes 6 and keeps rising, so the prompt never returns.
			rateResult = rateResult + 1;
		} else {
			rateResult = rateResult + 1;
		}
		
		// Save rateResult value to RateResult Preference
		PlayerPrefs.SetInt("RateResult", rateResult);
		PlayerPrefs.Save();
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void QuitOrRate(){
		// Only a count of exactly 2 shows the rate menu. The first run stores 1 and the second
		// stores 2.
		if (rateResult == 2 ) {
			//activate RateMenu
			Messenger.Broadcast("SCENE_NAME_RATE_MENU");
		}else {
			//activate Quit
			Messenger.Broadcast("SCENE_NAME_QUIT_BUTTON_PRESS");
		}
	}

}
