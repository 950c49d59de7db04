/*
 * Drives the human levels, 1 to 10, in which the GamePlay script counts a timer down and the level
 * is won when the player's collider enters the winning point; Host delivers that event as the
 * reach command. The tests check the timer and hint at the start, failure when time runs out or
 * the player is caught, the slow-motion win with its saved progress, pause and resume, and the
 * result and link buttons. Play leaves each level one frame in, so every timing counts that first
 * 1/30 s.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class HumanLevelTests : GameTest {
	static GamePlay Game () {
		return Host.script.GetComponent<GamePlay> ();
	}

	/// <summary>
	/// The map and control objects stay active unless the game has turned them off.
	/// </summary>
	static bool ControlsOn () {
		return Game ().KGFMAPSystemOBJ.activeSelf && Game ().Controlfreak.activeSelf;
	}

	[Fact]
	public void LevelStartsWithTimerHintAndControls () {
		Play (1);
		// 70 s less the first frame is 69.967 s, shown as minutes, seconds and hundredths:
		// 01:09:96.
		Assert.Equal ("01:09:96", Text ("TimerLabel"));
		Assert.Equal ("Save Yourself From Bull and Reached Winning point in required time ", Text ("HintLabel"));
		Assert.Equal ("GamePlayPanel CloudeHintPanel", Visible ());
		Assert.True (ControlsOn ());
		Assert.Equal (1, Time.timeScale);
		// 1 + 177 frames, about 5.93 s, still show the hint; six more frames, about 6.13 s in all,
		// have hidden it.
		Host.Wait (5.9f);
		Assert.Equal (1, Alpha ("CloudeHintPanel"));
		Host.Wait (0.2f);
		Assert.Equal ("GamePlayPanel", Visible ());
	}

	[Theory]
	[InlineData (1, 70)] [InlineData (2, 70)] [InlineData (3, 70)] [InlineData (4, 70)] [InlineData (5, 70)]
	[InlineData (6, 70)] [InlineData (7, 50)] [InlineData (8, 70)] [InlineData (9, 70)] [InlineData (10, 70)]
	public void EachLevelHasItsTime (int level, int seconds) {
		Play (level);
		// The first frame has already counted down 1/30 s, so level 7's 50 s read 49.967.
		Assert.Equal (seconds - Host.FrameLength, Game ().Timer, 0.001);
	}

	[Fact]
	public void TimeRunningOutFailsTheLevel () {
		Play (7);
		// 1 + 900 frames make 30.03 s, so 19.967 s remain, shown as 00:19:96.
		Host.Wait (30);
		Assert.Equal ("00:19:96", Text ("TimerLabel"));
		Host.Wait (20);
		Assert.Equal ("00:00:00", Text ("TimerLabel"));
		Assert.Equal (0, Time.timeScale);
		Assert.Equal ("LaveledFailed", Visible ());
		Assert.False (ControlsOn ());
	}

	[Fact]
	public void ReachingTheWinningPointWinsInSlowMotion () {
		Play (3);
		Click ("reach");
		// Slow motion and the saved key come with the click itself, before any wait.
		Assert.Equal (0.3f, Time.timeScale);
		Assert.Equal (3, PlayerPrefs.GetInt ("PPThree"));
		// At time scale 0.3 the 96 frames of Wait (3.2) add 0.96 scaled seconds and the success
		// panel is still hidden; 6 more frames show it.
		Host.Wait (3.2f);
		Assert.Equal (0, Alpha ("LaveledSuccess"));
		Host.Wait (0.2f);
		Assert.Equal (1, Alpha ("LaveledSuccess"));
		Assert.Equal (0, Alpha ("GamePlayPanel"));
		Assert.True (Muted ("Cameraui"));
		Assert.False (ControlsOn ());
		string timer = Text ("TimerLabel");
		// Five real minutes later, the timer label still reads as it did at the win and no second
		// interstitial has been printed.
		Host.Wait (300);
		Assert.Equal ("LaveledSuccess", Visible ());
		Assert.Equal (timer, Text ("TimerLabel"));
		Assert.Single (Regex.Matches (Printed, "Ads_Manager.ShowInterstitial"));
	}

	[Theory]
	[InlineData (1, "PPOne")] [InlineData (2, "PPTwo")] [InlineData (3, "PPThree")] [InlineData (4, "PPFour")]
	[InlineData (5, "PPFive")] [InlineData (6, "PPSix")] [InlineData (7, "PPSeven")] [InlineData (8, "PPEight")]
	[InlineData (9, "PPNine")] [InlineData (10, "PPTen")]
	public void EachLevelWonSavesItsKey (int level, string key) {
		Play (level);
		Click ("reach");
		Assert.Equal (level, PlayerPrefs.GetInt (key));
	}

	[Fact]
	public void ProgressIsNeverLowered () {
		PlayerPrefs.SetInt ("PPTwo", 9);
		Play (2);
		Click ("reach");
		Assert.Equal (9, PlayerPrefs.GetInt ("PPTwo"));
	}

	[Fact]
	public void OnlyThePlayerReachesTheWinningPoint () {
		Play (1);
		// This collider's object is named Bull and keeps the default tag, unlike the host's tagged
		// Player, and it must not win the level.
		GameObject.Find ("WinPoint").SendMessage ("OnTriggerEnter", new GameObject ("Bull").AddComponent<Collider> ());
		Engine.Frame (Host.FrameLength);
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (0, PlayerPrefs.GetInt ("PPOne"));
	}

	[Fact]
	public void ANewLevelIsNotWonBeforeItsPlayerReachesIt () {
		Play (1);
		Click ("reach");
		Click ("NextButton");
		Engine.Frame (Host.FrameLength);
		// Engine.Load doesn't reset Time.timeScale, so the 1 that follows level 1's 0.3 comes from
		// the new level's own scripts.
		Assert.Equal (2, Application.loadedLevel);
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (0, PlayerPrefs.GetInt ("PPTwo"));
	}

	[Fact]
	public void CaughtFailsTheLevelAfterTwoSeconds () {
		Play (1);
		Click ("LavelFailed");
		Host.Wait (1.9f);
		Assert.Equal (0, Alpha ("LaveledFailed"));
		Host.Wait (0.2f);
		// 1.9 s plus the first frame keep the failed panel hidden; 0.2 s more show it, about two
		// seconds after the catch.
		Assert.Equal (1, Alpha ("LaveledFailed"));
		Assert.True (Muted ("Cameraui"));
		Assert.False (ControlsOn ());
	}

	[Fact]
	public void PauseStopsTimeAndResumeUndoesIt () {
		Play (1);
		string paused = PrintedBy (() => Click ("PauseButton"));
		Assert.Equal (0, Time.timeScale);
		Assert.True (Muted ("Cameraui"));
		Assert.False (Game ().ETJoyStick.activeSelf);
		Assert.False (ControlsOn ());
		Assert.Equal (1, Alpha ("PausedPanel"));
		Assert.Contains ("Ads_Manager.ShowInterstitial", paused);
		// With time scale 0, scaled time stands still, so neither the timer nor the hint panel's
		// timed hiding moves.
		Host.Wait (10);
		Assert.Equal ("01:09:96", Text ("TimerLabel"));
		Assert.Equal (1, Alpha ("CloudeHintPanel"));
		string resumed = PrintedBy (() => Click ("ResumeButton"));
		Assert.Equal (1, Time.timeScale);
		Assert.False (Muted ("Cameraui"));
		Assert.True (Game ().ETJoyStick.activeSelf);
		Assert.True (ControlsOn ());
		// Visible lists panels in the order Host.Level created them, so the hint panel comes after
		// the gameplay panel.
		Assert.Equal ("GamePlayPanel CloudeHintPanel", Visible ());
		Assert.Contains ("Chartboost.showInterstitial Default\nAdController.initAdWithSectionId YOUR_SECTION_ID 1\nAdController.loadAd", resumed);
	}

	[Theory]
	[InlineData ("MainmenuButton", 0)]
	[InlineData ("RestartButton", 4)]
	[InlineData ("NextButton", 5)]
	public void ResultButtonsLoadTheirLevel (string button, int level) {
		Play (4);
		GameObject before = Host.script;
		Click (button);
		Assert.Equal (level, Application.loadedLevel);
		Assert.NotSame (before, Host.script);
	}

	[Theory]
	[InlineData ("RateButton", "market://details?id=com.example.angrybullfightsimulator")]
	[InlineData ("Icon1", "market://details?id=com.example.draggonwarriorattack")]
	[InlineData ("Icon2", "market://details?id=com.example.lonesniperarmyshooterwinter")]
	[InlineData ("Icon3", "market://details?id=com.example.bankrobbery.crime.scene")]
	[InlineData ("Icon4", "market://details?id=com.example.jail.breakout.prison&hl=en")]
	[InlineData ("Icon5", "market://details?id=com.example.elitecommandosnipermission")]
	[InlineData ("Icon6", "market://details?id=com.example.crocodileattacksim")]
	public void LinksOpenTheirAddress (string button, string url) {
		Play (1);
		Assert.Equal ("OpenURL " + url + "\n", PrintedBy (() => Click (button)));
	}
}
