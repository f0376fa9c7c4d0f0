// Stand-in for the NerdGPG Google Play Games plug-in, a sign-in service that is not part of this
// project: one shared instance, whose signOut marks the player signed out.
using UnityEngine;

public class NerdGPG {
	private static NerdGPG instance = new NerdGPG();
	public bool signedOut;

	public static NerdGPG Instance () {
		return instance;
	}

	public void signOut () {
		signedOut = true;
		Debug.Log("Signed out of Google Play Games");
	}
}
