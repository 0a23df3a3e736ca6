/*
 * Drives the game through Host.Load and Host.Command, and checks object state and what the game
 * printed. Open resets the time scale and swallows the load line before a scene is built. Run
 * captures the output of its commands, so scene loads, sounds and opened addresses are matched as
 * text. Statics such as the score, time scale, gravity, the saved best score and the Console
 * streams carry from one step and one test to the next, so tests set up the ones they read.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The game keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// One test a job of the game, through the host's scenes and commands.
public class GameTests
{
	/// <summary>
	/// The load line of any of the three play scenes; the tests accept each one after Play or
	/// Retry.
	/// </summary>
	const string Level = "scene (1 test|3 test2|4 test3)";

	// Opens a scene as a fresh start of the game would find it.
	static void Open (int scene)
	{
		// A pause can leave the static time scale at 0, which would freeze every frame of the next
		// scene.
		Time.timeScale = 1;
		// Load prints its scene line, and a throwaway writer keeps it out of the next Run's
		// result.
		Console.SetOut (new StringWriter ());
		Host.Load (scene);
	}

	// Runs the commands and returns what the game printed meanwhile.
	static string Run (params string[] commands)
	{
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		foreach (string command in commands)
			Host.Command (command);
		return output.ToString ();
	}

	/// <summary>
	/// Throws a NullReferenceException when no live object has the name, which fails the test.
	/// </summary>
	static Transform At (string name)
	{
		return GameObject.Find (name).transform;
	}

	static T Part<T> (string name) where T : Component
	{
		return (T)GameObject.Find (name).GetComponent (typeof(T));
	}

	[Fact]
	public void MenuButtonsSlideInOvershootEndOnTargetAndPulse ()
	{
		// Play starts at x 26 and first swings past it, away from its target, then rests exactly
		// on 18.1. The 20 single-frame samples catch a scale pulse of more than 0.1.
		Open (0);
		Run ("wait 0.1");
		Assert.True (At ("Play").position.x > 26);
		Run ("wait 0.8");
		Assert.True (At ("Rate").position.x < 18.1f);
		Run ("wait 0.3");
		Assert.Equal (18.1f, At ("Play").position.x);
		Assert.Equal (18.1f, At ("Rate").position.x);
		float pulse = 0;
		for (int i = 0; i < 20; i++) {
			Run ("wait 0.02");
			pulse = Math.Max (pulse, Math.Abs (At ("Play").localScale.x - 1) + Math.Abs (At ("Rate").localScale.y - 1));
		}
		Assert.True (pulse > 0.1f);
		// 1.5753846 is 1024 / 650, the screen's width over its height.
		Assert.Equal (1.5753846f, Part<Camera> ("Camera").aspect);
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		Open (1);
		Run ("wait 0.1");
		Assert.Equal (1.5753846f, Part<Camera> ("Camera").aspect);
		Assert.Equal (ScreenOrientation.LandscapeRight, Screen.orientation);
	}

	[Fact]
	public void PlayLoadsARandomLevel ()
	{
		Open (0);
		Assert.Matches ("^" + Level + "\n$", Run ("click Play"));
	}

	[Fact]
	public void RateOpensTheStore ()
	{
		Open (0);
		Assert.Equal ("open https://play.google.com/store/apps/details?id=com.pelvodex.FlappyFight\n", Run ("click Rate"));
	}

	[Fact]
	public void EscapeQuitsTheMenuAndLeavesALevelAndMenuLeavesGameOver ()
	{
		// Main stops at once while quit is set, and an earlier test may have left it set.
		Application.quit = false;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		Console.SetIn (new StringReader ("jump\nclick Nobody\nkey escape\nclick Play\n"));
		// An unknown verb and a missing name each print one line. Escape in the menu quits, and
		// the quit flag stops Main before click Play is read.
		Host.Main ();
		Assert.Equal ("scene 0 GUI\nunknown command: jump\nno object named Nobody\nquit\n", output.ToString ());
		Open (1);
		Assert.Equal ("scene 0 GUI\n", Run ("key escape"));
		Open (2);
		Assert.Equal ("scene 0 GUI\n", Run ("click Menu"));
	}

	[Fact]
	public void ALevelWaitsForTheButton ()
	{
		// Set to 5 so that the 0 shown after the Button proves the start of play resets it.
		score_update.score = 5;
		Open (1);
		Run ("wait 1", "tap");
		Assert.Equal (new Vector3 (20, 3.8f, 0), At ("Bird").position);
		Assert.Equal (10, At ("Bar").position.y);
		Assert.Equal ("", Part<TextMesh> ("Score").text);
		Run ("click Button", "wait 0.5");
		Assert.Equal ("0", Part<TextMesh> ("Score").text);
		Assert.True (At ("Bar").position.y < 10);
		Assert.Equal (26, At ("Sound").position.x);
		Assert.Equal (26, At ("Sound2").position.x);
	}

	[Fact]
	public void TheBirdFlapsAfterAMomentTiltsAndStaysBelowTheTop ()
	{
		Open (1);
		// Gravity runs along x here: the bird falls toward lower x, a flap raises x and tilts it
		// from 270 to 267, and the taps never take it past 23.3.
		Run ("click Button", "tap", "wait 0.1");
		Assert.True (At ("Bird").position.x < 20);
		Run ("wait 0.3");
		float low = At ("Bird").position.x;
		Run ("key up", "wait 0.1");
		Assert.True (At ("Bird").position.x > low);
		Assert.Equal (267, At ("Bird").eulerAngles.z);
		Run ("wait 1");
		Assert.True (At ("Bird").position.x < low);
		Assert.InRange (At ("Bird").eulerAngles.z, 320, 322);
		for (int i = 0; i < 30; i++) {
			Run ("tap", "wait 0.1");
			Assert.True (At ("Bird").position.x <= 23.3f);
		}
		Assert.Equal (23.3f, At ("Bird").position.x);
	}

	[Fact]
	public void ABarScoresOnceAndWrapsIntoALane ()
	{
		Open (1);
		// Two and a half seconds are enough for the first bar to pass, score and sound. The
		// further waits show that it isn't counted twice and that it wraps into one of the listed
		// lanes.
		string played = Run ("click Button", "wait 2.5");
		Assert.Contains ("Bar plays at volume 1", played);
		Assert.Equal (1, score_update.score);
		Assert.Equal ("1", Part<TextMesh> ("Score").text);
		Run ("wait 1.5");
		Assert.Equal (1, score_update.score);
		Run ("wait 1");
		Assert.InRange (At ("Bar").position.y, 8, 11);
		Assert.Contains (At ("Bar").position.x, new[] { 19, 21, 20.5f, 19.2f, 19.9f, 18.7f });
	}

	[Fact]
	public void BackgroundsScrollAndWrapAndStopAtACrash ()
	{
		Open (0);
		Run ("wait 7");
		Assert.InRange (At ("Howtoplay").position.y, 7, 8.4f);
		Open (1);
		string[] wrapping = { "Scene", "Scene2", "Cloud", "Cloud2" };
		Run ("wait 1");
		foreach (string name in wrapping)
			Assert.Equal (0, At (name).position.y);
		// After seven seconds the backgrounds have scrolled and wrapped into 5..20. After a crash,
		// two Show snapshots half a second apart must match, so nothing still moves.
		Run ("click Button", "wait 7");
		foreach (string name in wrapping)
			Assert.InRange (At (name).position.y, 5, 20);
		Assert.True (At ("Ground").position.y < -20);
		Run ("hit Bar", "wait 0.1");
		string before = Run ("show Scene", "show Scene2", "show Cloud", "show Cloud2", "show Ground", "show Bar");
		Run ("wait 0.5");
		Assert.Equal (before, Run ("show Scene", "show Scene2", "show Cloud", "show Cloud2", "show Ground", "show Bar"));
	}

	[Fact]
	public void ACrashEndsPlaySavesABetterScoreAndShowsGameOver ()
	{
		// The best score lives in a file beside the program, so it is cleared to keep other runs
		// out of the result.
		PlayerPrefs.SetInt ("high", 0);
		Open (1);
		// Hitting the Bird itself leaves Bird.col at 0, so only the bar's hit below counts as the
		// crash.
		Run ("click Button", "wait 2.5", "hit Bird");
		Assert.Equal (0, Bird.col);
		string crash = Run ("hit Bar", "wait 0.2", "tap");
		Assert.Single (Regex.Matches (crash, "Camera plays"));
		Assert.DoesNotContain ("Bird plays", crash);
		Assert.NotEqual (0, At ("Camera").eulerAngles.y);
		Assert.False (Part<Bird> ("Bird").enabled);
		Assert.Equal (-60.8f, Physics.gravity.x);
		Assert.True (At ("Bird").eulerAngles.z > 355);
		Assert.Equal (1, PlayerPrefs.GetInt ("high"));
		Assert.Equal (21.3f, At ("New").position.x);
		Assert.Equal (19.14f, At ("Tapcont").position.x);
		// Game over loads between 0.8 and 1.0 seconds after these steps. A retry then crashes at
		// score 0, which keeps the best at 1 and leaves New at its rest x of 30.
		Assert.DoesNotContain ("scene", Run ("wait 0.8"));
		Assert.Contains ("scene 2 gameover", Run ("wait 0.2"));
		Assert.Matches (Level, Run ("click Retry"));
		Run ("click Button", "wait 1", "hit Bar", "wait 0.1");
		Assert.Equal (-60.8f, Physics.gravity.x);
		Assert.Equal (1, PlayerPrefs.GetInt ("high"));
		Assert.Equal (30, At ("New").position.x);
	}

	[Fact]
	public void TheBestScoreShowsDuringPlayAlsoAfterARestart ()
	{
		PlayerPrefs.SetInt ("high", 42);
		Open (1);
		Run ("click Button", "wait 0.1");
		Assert.Equal ("42", Part<TextMesh> ("Best").text);
		Assert.True (Part<Score> ("Score").enabled);
		// The first click on start pauses and the second reloads the level, after which the best
		// text is blank until the Button is clicked again.
		Assert.Contains ("scene 1 test", Run ("click start", "click start"));
		Assert.Equal ("", Part<TextMesh> ("Best").text);
		Run ("click Button", "wait 0.1");
		Assert.Equal ("42", Part<TextMesh> ("Best").text);
	}

	[Fact]
	public void StartPausesThenRestartsAndComesBackAfterACrash ()
	{
		Open (3);
		// Scene 3 pauses on start, so the Show lines of bird and bar stay equal over 60 frames.
		// The reload restores time scale 1.
		Run ("click Button", "wait 0.5", "click start");
		string frozen = Run ("show Bird", "show Bar");
		Run ("wait 1");
		Assert.Equal (frozen, Run ("show Bird", "show Bar"));
		Assert.Contains ("scene 1 test\n", Run ("click start"));
		Assert.Equal (1, Time.timeScale);
		Run ("click Button", "wait 0.5", "hit Bar", "click start");
		Assert.Equal (6.29f, At ("start").position.y);
		Open (1);
		Run ("click Button", "wait 1", "hit Bar", "click start");
		// Compared exactly, so the value depends on how many frames ran before the crash.
		Assert.Equal (-0.2300006f, At ("start").position.y);
	}

	[Fact]
	public void SharingShowsAfterACrashAndOpensTheShareAddress ()
	{
		Open (1);
		Run ("click Button", "wait 0.5", "hit Bar");
		Assert.Equal (8, At ("Share").position.x);
		Assert.False (Part<GUITexture> ("Share").enabled);
		Run ("wait 0.5");
		Assert.Equal (0.98f, At ("Share").position.x);
		Assert.True (Part<GUITexture> ("Share").enabled);
		Assert.Contains ("scored%200%20in", Run ("click Share"));
		Assert.Equal (new Vector3 (0.96f, 0.18f, 0), At ("Snap").position);
		// A touch far from Snap prints nothing and leaves it on. One on it turns it off while held
		// and opens the share address on release.
		Assert.Equal ("", Run ("touch 10 10 began", "touch 10 10 ended"));
		Assert.True (Part<GUITexture> ("Snap").enabled);
		Run ("touch 950 150 began");
		Assert.False (Part<GUITexture> ("Snap").enabled);
		Assert.StartsWith ("open https://www.facebook.com/dialog/feed?", Run ("touch 950 150 ended"));
		Assert.True (Part<GUITexture> ("Snap").enabled);
		Open (0);
		Run ("wait 0.1");
		Assert.Equal (-8, At ("share").position.y);
		Assert.Contains ("YOUR_SECOND_FACEBOOK_APP_ID", Run ("click share"));
	}

	[Fact]
	public void GameOverRetriesOnAClickOrByItself ()
	{
		Open (2);
		Assert.Matches ("^" + Level + "\n$", Run ("click Retry"));
		Open (2);
		// 1.65 seconds is 99 frames with no output, and the single frame of wait 0.02 brings the
		// load.
		Assert.Equal ("", Run ("wait 1.65"));
		Assert.Matches ("^" + Level + "\n$", Run ("wait 0.02"));
	}

	[Fact]
	public void TheSoundButtonsMuteAndUnmuteAgainAndAgain ()
	{
		Open (1);
		string[] sounding = { "Bird", "Bar", "Camera" };
		// Two rounds show that the buttons toggle repeatedly. Sound mutes all three sources and
		// swaps the buttons' x positions, and Sound2 restores volume 1 and the positions.
		for (int round = 0; round < 2; round++) {
			Run ("click Sound");
			foreach (string name in sounding)
				Assert.Equal (0, Part<AudioSource> (name).volume);
			Assert.Equal (26, At ("Sound").position.x);
			Assert.Equal (22.69f, At ("Sound2").position.x);
			Run ("click Sound2");
			foreach (string name in sounding)
				Assert.Equal (1, Part<AudioSource> (name).volume);
			Assert.Equal (22.69f, At ("Sound").position.x);
			Assert.Equal (26, At ("Sound2").position.x);
		}
	}

	[Fact]
	public void AMillionPointsBringTheMedalAndSpeedUp ()
	{
		Open (4);
		Run ("click Button", "wait 0.1");
		Assert.Equal (0, At ("Medal").position.y);
		// One point short of a million, so the bar passed during the wait reaches it and brings
		// the medal and the 0.25 speeds.
		score_update.score = 999999;
		Run ("wait 2.4");
		Assert.Equal (1000000, score_update.score);
		Assert.Equal (0.4f, At ("Medal").position.y);
		Assert.Equal (0.25f, Bird2.speed2);
		Assert.Equal (0.25f, Bird2.speed3);
	}
}
