/*
 * Runs the main menu from example/ under xUnit and checks what each click leaves behind:
 * broadcasts heard, the level to load, the opened page, stored counts, analytics events and the
 * alpha of each pop-up. Every test gets a fresh instance whose constructor resets the shared
 * static state and launches the menu once, so the stored count starts at 1. Launch plays a
 * restart, and Dispose disables the menu, removes the test's own listeners and deletes its prefs
 * file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share static state (Messenger, PlayerPrefs, Application), so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the menu as example/ builds it, on a PlayerPrefs file of its own.
public class MenuTests : IDisposable {
	private const string StorePage = "https://play.google.com/store/apps/details?id=com.examplestudio.android.towerblock";
	/// <summary>
	/// GetTempFileName creates an empty file, and an empty file reads as no stored values, so each
	/// test starts with none.
	/// </summary>
	private string prefs = Path.GetTempFileName();
	private MainMenu menu;
	private List<string> heard = new List<string>();
	/// <summary>
	/// Keeps the exact delegates that were added, because Messenger removes a handler only when
	/// given that same delegate.
	/// </summary>
	private Dictionary<string, Callback> listeners = new Dictionary<string, Callback>();

	public MenuTests () {
		Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		// The exit assertions expect 125 for these 125.98 seconds, so the logged value is the
		// whole seconds.
		Time.fixedTime = 125.98f;
		GoogleAnalyticsHelper.events.Clear();
		NerdGPG.Instance().signedOut = false;
		Launch();
	}

	public void Dispose () {
		menu.Send("OnDisable");
		foreach (KeyValuePair<string, Callback> listener in listeners) {
			Messenger.RemoveListener(listener.Key, listener.Value);
		}
		File.Delete(prefs);
	}

	// A new run of the program: the stored values are read again from the file.
	private void Launch () {
		// Disables the previous menu first so its scripts stop hearing broadcasts meant for the
		// new one.
		menu?.Send("OnDisable");
		// Setting the path clears the cached values, so only what was saved to the file carries
		// over.
		PlayerPrefs.path = prefs;
		menu = new MainMenu();
		menu.Start();
	}

	private void Listen (params string[] eventTypes) {
		foreach (string eventType in eventTypes) {
			// Each lambda captures its own eventType, so every listener records the name it was
			// added for.
			listeners[eventType] = () => heard.Add(eventType);
			Messenger.AddListener(eventType, listeners[eventType]);
		}
	}

	private void AssertOnScreen (float quitPopUp, float ratePopUp) {
		Assert.Equal(quitPopUp, MainMenu.Alpha(menu.quitPopUp));
		Assert.Equal(ratePopUp, MainMenu.Alpha(menu.ratePopUp));
	}

	private void AssertQuitAndSignedOut (int exitEvents) {
		Assert.True(Application.isQuitting);
		Assert.True(NerdGPG.Instance().signedOut);
		Assert.Equal(exitEvents, GoogleAnalyticsHelper.events.Count);
		// Assert.All passes on an empty list, which lets the zero-event case use the same check.
		Assert.All(GoogleAnalyticsHelper.events, logged => Assert.EndsWith("game/exit 125", logged));
	}

	[Fact]
	public void PlayBroadcastsThenLoadsTheGameLevel () {
		Listen("SCENE_NAME_PLAY_BUTTON_PRESS");
		Assert.False(menu.Click("Play"));
		Assert.Equal(new[] { "SCENE_NAME_PLAY_BUTTON_PRESS" }, heard);
		Assert.Equal("TowerBlock", Application.levelToLoad);
	}

	[Fact]
	public void SignInBroadcastsButtonPressThenGoogleSignIn () {
		Listen("SCENE_NAME_GOOGLE_SIGN_IN", "SCENE_NAME_SIGN_IN_BUTTON_PRESS");
		Assert.True(menu.Click("SignIn"));
		Assert.Equal(new[] { "SCENE_NAME_SIGN_IN_BUTTON_PRESS", "SCENE_NAME_GOOGLE_SIGN_IN" }, heard);
	}

	[Fact]
	public void LaunchCountIsSavedAndCarriesToTheNextLaunch () {
		Assert.Equal(1, PlayerPrefs.GetInt("RateResult"));
		Launch();
		Assert.Equal(2, PlayerPrefs.GetInt("RateResult"));
	}

	[Fact]
	public void QuitAsksForARatingOnlyWhenTheCountIsExactlyTwo () {
		// The count is 1 here, 2 after the first Launch and 3 after the second, so only the middle
		// quit shows the rate pop-up.
		menu.Click("Quit");
		AssertOnScreen(1, 0);
		Launch();
		menu.Click("Quit");
		AssertOnScreen(0, 1);
		Launch();
		menu.Click("Quit");
		AssertOnScreen(1, 0);
	}

	[Fact]
	public void CancelFadesTheQuitPopUpOut () {
		menu.Click("Quit");
		menu.Click("QuitButtonCancel");
		AssertOnScreen(0, 0);
	}

	[Fact]
	public void ConfirmQuitSignsOutAndEachQuitScriptLogsTheExitSeconds () {
		Assert.False(menu.Click("QuitButtonPress"));
		AssertQuitAndSignedOut(3);
	}

	[Fact]
	public void NoExitEventOffTheLocalNetworkButTheGameStillQuits () {
		Application.internetReachability = NetworkReachability.NotReachable;
		Assert.False(menu.Click("QuitButtonPress"));
		AssertQuitAndSignedOut(0);
	}

	[Fact]
	public void RateOpensTheStorePageAndLeavesTheCount () {
		Assert.True(menu.Click("RateButton"));
		Assert.Equal(StorePage, Application.openedURL);
		Assert.Equal(1, PlayerPrefs.GetInt("RateResult"));
	}

	[Fact]
	public void RateYesStoresFiveAndSwapsTheRatePopUpForTheQuitPopUp () {
		// Launching again makes the count 2, the value at which Quit shows the rate pop-up.
		Launch();
		menu.Click("Quit");
		menu.Click("RateYes");
		Assert.Equal(StorePage, Application.openedURL);
		Assert.Equal(5, PlayerPrefs.GetInt("RateResult"));
		AssertOnScreen(1, 0);
	}

	[Fact]
	public void RateNoQuitsAndThePromptComesBackTwoLaunchesLater () {
		Assert.False(menu.Click("RateNo"));
		AssertQuitAndSignedOut(3);
		Launch();
		menu.Click("Quit");
		AssertOnScreen(1, 0);
		Launch();
		menu.Click("Quit");
		AssertOnScreen(0, 1);
	}

	[Fact]
	public void RateNeverQuitsAndThePromptNeverComesBack () {
		Assert.False(menu.Click("RateNever"));
		AssertQuitAndSignedOut(3);
		Launch();
		// The test expects 6 on the launch after RateNever, a value above 2 that the count moves
		// past.
		Assert.Equal(6, PlayerPrefs.GetInt("RateResult"));
		menu.Click("Quit");
		AssertOnScreen(1, 0);
	}

	[Fact]
	public void MuteShowsTheUnmuteButtonAndUnmuteHidesIt () {
		Listen("SCENE_NAME_UNMUTE_BUTTON_PRESS");
		menu.Click("MuteAudio");
		Assert.Equal(1, MainMenu.Alpha(menu.unmuteButton));
		menu.Click("UnMuteAudio");
		Assert.Equal(0, MainMenu.Alpha(menu.unmuteButton));
		Assert.Equal(new[] { "SCENE_NAME_UNMUTE_BUTTON_PRESS" }, heard);
	}

	[Fact]
	public void ADisabledPopUpHearsNoMoreBroadcasts () {
		menu.Click("Quit");
		// Only the quit pop-up is disabled, so Cancel no longer fades it and its alpha stays 1.
		menu.quitPopUp.SendMessage("OnDisable");
		menu.Click("QuitButtonCancel");
		AssertOnScreen(1, 0);
	}
}
