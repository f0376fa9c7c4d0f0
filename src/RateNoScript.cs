/*
 * On click, resets RateResult to 0 and quits, then on shutdown sends elapsed play time as an exit
 * event over a local-area connection.
 */
using UnityEngine;

public class RateNoScript : MonoBehaviour {
	public int rateResult ;
	
	private static string gaId = "UA-00000000-0";
	private static string gaURL = "127.0.0.1";  
	private static string gaStudio = "Example Studio";
	private static string gaGameName = "Tower Block Classic";
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnClick(){
		// From 0 the launch counter climbs again: the next launch stores 1, the one after stores
		// 2, and at 2 the quit button opens the rate menu once more.
		rateResult = 0; 
		PlayerPrefs.SetInt ("RateResult", rateResult);
		PlayerPrefs.Save();
		
		Application.Quit();
		NerdGPG.Instance().signOut();

	}
	
	
	void OnApplicationQuit(){
		
		GoogleAnalyticsHelper.Settings(gaId, gaURL);
		
		logEvent("game","exit",(int)Time.fixedTime);
		Debug.Log((int)Time.fixedTime);
		
	}
	
	void logEvent(string category,string action, int value){
		
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork){
			GoogleAnalyticsHelper.LogEvent(gaStudio,gaGameName,category,action,value);
		}
		
	}
}
