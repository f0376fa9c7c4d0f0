/*
 * Quits the app on click and, as the app shuts down, reports elapsed play time in whole seconds as
 * a game/exit analytics event.
 */
using UnityEngine;

public class QuitButtonPressScript : MonoBehaviour {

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
		Application.Quit();
		NerdGPG.Instance().signOut();
	}
	
	void OnApplicationQuit(){
		
		// The analytics helper is configured here, just before the one event this class sends.
		GoogleAnalyticsHelper.Settings(gaId, gaURL);
		
		// Time.fixedTime is truncated by the cast, so 123.7 seconds is logged as 123.
		logEvent("game","exit",(int)Time.fixedTime);
		Debug.Log((int)Time.fixedTime);
		
	}
	
	void logEvent(string category,string action, int value){
		
		
		// Only a local-area connection sends the event; on carrier data or with no network the
		// exit goes unlogged.
		if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork){
			GoogleAnalyticsHelper.LogEvent(gaStudio,gaGameName,category,action,value);
		}
		
	}
}
