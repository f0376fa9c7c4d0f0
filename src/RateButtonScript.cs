using UnityEngine;

public class RateButtonScript : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}


	void OnClick(){
		// Opens the store page directly; no rate preference is stored here.
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.android.towerblock");
	}
}
