/*
 * Drives the bull levels, 11 to 30, through GameTest's helpers and checks what the GamePlay2Bull
 * script shows and saves: the humans left and the hint, the health that drains each frame along
 * with its blood bar, the slow-motion end in which the camera stops following the player and
 * orbits it, the result panels and their delays, the progress keys, pause and resume, and the
 * result and link buttons. Each test starts from the menu with empty progress. Play leaves the
 * level one frame in, so every wait adds to 1/30 s already run, and at time scale 0.3 each frame
 * advances scaled time by only 0.01 s.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class BullLevelTests : GameTest {
	static GamePlay2Bull Game () {
		return Host.script.GetComponent<GamePlay2Bull> ();
	}

	static Transform Camera () {
		return GameObject.Find ("LionMainCamera").transform;
	}

	/// <summary>
	/// Host.Level builds the camera with the follow script on and the orbit script off, so true
	/// means the game has swapped them.
	/// </summary>
	static bool Orbiting () {
		GameObject camera = Camera ().gameObject;
		return camera.GetComponent<camrotateAroundRagdoll> ().enabled && !camera.GetComponent<CamSmoothFollowPlayer> ().enabled;
	}

	/// <summary>
	/// Each click is one reported death followed by one frame, the way the game's own call would
	/// arrive.
	/// </summary>
	static void Kill (int humans) {
		for (int i = 0; i < humans; i++) {
			Click ("EnemyDeadDecrement");
		}
	}

	[Fact]
	public void LevelStartsWithHumansToKillHintAndFullHealth () {
		Play (15);
		Assert.Equal ("5", Text ("EnemyesLabel"));
		Assert.Equal ("Kill 5 Humans for Complete the Current level", Text ("HintLabel"));
		// One frame has already drained: at level 15's rate of 0.1 a second that is about 0.003,
		// inside the 0.01 tolerance.
		Assert.Equal (10, GamePlay2Bull.palyerhealth, 0.01);
		Assert.Equal ("GamePlayPanel CloudeHintPanel", Visible ());
		Assert.False (Orbiting ());
		// Play ran one frame and 6.1 s adds 183 more, about 6.13 s in all, by which time the hint
		// panel is gone.
		Host.Wait (6.1f);
		Assert.Equal ("GamePlayPanel", Visible ());
	}

	[Theory]
	[InlineData (11, 1)] [InlineData (12, 2)] [InlineData (13, 3)] [InlineData (14, 4)] [InlineData (15, 5)]
	[InlineData (16, 6)] [InlineData (17, 7)] [InlineData (18, 8)] [InlineData (19, 9)] [InlineData (20, 10)]
	[InlineData (21, 1)] [InlineData (22, 2)] [InlineData (23, 3)] [InlineData (24, 4)] [InlineData (25, 5)]
	[InlineData (26, 6)] [InlineData (27, 7)] [InlineData (28, 8)] [InlineData (29, 9)] [InlineData (30, 10)]
	public void EachLevelHasItsHumansToKill (int level, int humans) {
		Play (level);
		Assert.Equal (humans.ToString (), Text ("EnemyesLabel"));
		Assert.Contains ("Kill " + humans + " Humans", Text ("HintLabel"));
	}

	[Theory]
	[InlineData (11, 0.2)] [InlineData (12, 0.2)] [InlineData (13, 0.2)] [InlineData (14, 0.2)] [InlineData (15, 0.1)]
	[InlineData (16, 0.1)] [InlineData (17, 0.1)] [InlineData (18, 0.07)] [InlineData (19, 0.07)] [InlineData (20, 0.08)]
	[InlineData (21, 0.2)] [InlineData (22, 0.2)] [InlineData (23, 0.2)] [InlineData (24, 0.2)] [InlineData (25, 0.1)]
	[InlineData (26, 0.1)] [InlineData (27, 0.1)] [InlineData (28, 0.07)] [InlineData (29, 0.07)] [InlineData (30, 0.08)]
	public void HealthDrainsAtTheLevelsRate (int level, double rate) {
		Play (level);
		// These 299 frames and Play's first make exactly 300, ten seconds at time scale 1; at rate
		// 0.2, for example, health goes from 10 to 8 and the bar reads 0.8.
		Host.Wait (10 - Host.FrameLength);
		Assert.Equal (10 - 10 * rate, GamePlay2Bull.palyerhealth, 0.001);
		Assert.Equal (GamePlay2Bull.palyerhealth / 10, Game ().playerBloodbar.fillAmount, 0.0001);
	}

	[Fact]
	public void HealthRunningOutFailsTheLevelWithTheCameraOrbitingThePlayer () {
		Play (11);
		// Level 11 drains 0.2 a second from 10, so health lasts 50 s: after 1 + 1497 frames, about
		// 49.93 s, it is still up, and three frames later it has run out.
		Host.Wait (49.9f);
		Assert.Equal (1, Time.timeScale);
		Host.Wait (0.1f);
		Assert.Equal (0.3f, Time.timeScale);
		Assert.Equal (0, Game ().playerBloodbar.fillAmount);
		Assert.True (Orbiting ());
		Vector3 before = Camera ().position;
		Engine.Frame (Host.FrameLength);
		Vector3 after = Camera ().position, player = Host.player.transform.position;
		// The orbit turns the camera about the player, so the camera moves while its distance to
		// the player stays the same.
		Assert.NotEqual (before, after);
		Assert.Equal (Distance (before, player), Distance (after, player), 0.001);
		// At time scale 0.3 the 195 frames of 6.5 s add only 1.95 scaled seconds, so the failed
		// panel is still hidden; the next 9 frames bring it up.
		Host.Wait (6.5f);
		Assert.Equal (0, Alpha ("LaveledFailed"));
		Host.Wait (0.3f);
		Assert.Equal ("LaveledFailed", Visible ());
		Assert.True (Muted ("NGUICamera"));
	}

	static float Distance (Vector3 a, Vector3 b) {
		Vector3 d = a - b;
		return MathF.Sqrt (d.x * d.x + d.y * d.y + d.z * d.z);
	}

	[Fact]
	public void KillingEveryHumanWinsTheLevel () {
		Play (12);
		Kill (1);
		Assert.Equal ("1", Text ("EnemyesLabel"));
		Kill (1);
		// Level 12 needs two kills, so the second kill wins at once: slow motion and the saved key
		// arrive with that click's frame.
		Assert.Equal (0.3f, Time.timeScale);
		Assert.Equal (12, PlayerPrefs.GetInt ("PPTwelve"));
		Engine.Frame (Host.FrameLength);
		Assert.True (Orbiting ());
		Host.Wait (3.2f);
		// Wait (3.2) adds 96 frames of 0.01 scaled seconds each; the success panel shows only
		// after 6 more frames, with the hint panel still up beside it.
		Assert.Equal (0, Alpha ("LaveledSuccess"));
		Host.Wait (0.2f);
		Assert.Equal ("LaveledSuccess CloudeHintPanel", Visible ());
		Assert.True (Muted ("NGUICamera"));
	}

	[Theory]
	[InlineData (12)]
	[InlineData (13)]
	public void AWonLevelStaysWonWhileHealthDrains (int level) {
		Play (level);
		Kill (level - 10);
		// 200 real seconds at time scale 0.3 are 60 scaled seconds, more than the 50 that levels
		// 12 and 13 take to drain; the win must hold, and the whole run prints a single
		// interstitial.
		Host.Wait (200);
		Assert.Equal ("LaveledSuccess", Visible ());
		Assert.Single (Regex.Matches (Printed, "Ads_Manager.ShowInterstitial"));
	}

	[Theory]
	[InlineData (20)]
	[InlineData (30)]
	public void TheLastLevelsWonShowComingSoon (int level) {
		Play (level);
		Kill (10);
		Host.Wait (2.9f);
		// Levels 20 and 30 end their series: between 2.9 and 3.1 s after the last kill, the
		// coming-soon panel shows instead of the success panel.
		Assert.Equal (0, Alpha ("CommingSoonPanel"));
		Host.Wait (0.2f);
		Assert.Equal (1, Alpha ("CommingSoonPanel"));
		Assert.Equal (0, Alpha ("LaveledSuccess"));
	}

	[Fact]
	public void KillingAfterHealthRanOutDoesNotWin () {
		Play (11);
		// 1 + 1530 frames are about 51.03 s, past the 50 s of health, so the level has already
		// failed when the kill arrives.
		Host.Wait (51);
		Kill (1);
		Host.Wait (10);
		Assert.Equal (0, PlayerPrefs.GetInt ("PPEleven"));
		Assert.Equal ("LaveledFailed", Visible ());
	}

	[Theory]
	[InlineData (11, "PPEleven")] [InlineData (12, "PPTwelve")] [InlineData (13, "PPThirteen")] [InlineData (14, "PPFourteen")]
	[InlineData (15, "PPFifteen")] [InlineData (16, "PPSixteen")] [InlineData (17, "PPSeventeen")] [InlineData (18, "PPEighteen")]
	[InlineData (19, "PPNinteen")] [InlineData (20, "PPTwenty")] [InlineData (21, "PPTwentyOne")] [InlineData (22, "PPTwentyTwo")]
	[InlineData (23, "PPTwentyThree")] [InlineData (24, "PPTwentyFour")] [InlineData (25, "PPTwentyFive")] [InlineData (26, "PPTwentySix")]
	[InlineData (27, "PPTwentySeven")] [InlineData (28, "PPTwentyEight")] [InlineData (29, "PPTwentyNine")] [InlineData (30, "PPThirty")]
	public void EachLevelWonSavesItsKey (int level, string key) {
		Play (level);
		// The humans to kill repeat every ten levels: level - 10 for levels 11 to 20 and level -
		// 20 for levels 21 to 30, as EachLevelHasItsHumansToKill lists them.
		Kill (level > 20 ? level - 20 : level - 10);
		Assert.Equal (level, PlayerPrefs.GetInt (key));
	}

	[Fact]
	public void ProgressIsNeverLowered () {
		// A key that already holds a higher level than the one won keeps its value.
		PlayerPrefs.SetInt ("PPTwentyOne", 25);
		Play (21);
		Kill (1);
		Assert.Equal (25, PlayerPrefs.GetInt ("PPTwentyOne"));
	}

	[Fact]
	public void PauseMutesAndStopsAndResumeUndoesIt () {
		Play (13);
		string paused = PrintedBy (() => Click ("PauseButton"));
		float health = GamePlay2Bull.palyerhealth;
		// Time scale 0 gives every frame a deltaTime of 0, so health doesn't drain and no timed
		// coroutine comes due.
		Host.Wait (5);
		Assert.Equal (health, GamePlay2Bull.palyerhealth);
		Assert.Equal (0, Time.timeScale);
		Assert.True (Muted ("NGUICamera"));
		Assert.Equal (1, Alpha ("PausedPanel"));
		// GameObject.Find skips inactive objects, so null here means the map and control objects
		// were deactivated.
		Assert.Null (GameObject.Find ("KGFMAPSystemOBJ"));
		Assert.Null (GameObject.Find ("Controlfreak"));
		Assert.Contains ("Ads_Manager.ShowInterstitial", paused);
		string resumed = PrintedBy (() => Click ("ResumeButton"));
		Assert.Equal (1, Time.timeScale);
		Assert.False (Muted ("NGUICamera"));
		Assert.Equal (0, Alpha ("PausedPanel"));
		Assert.Equal (1, Alpha ("GamePlayPanel"));
		Assert.NotNull (GameObject.Find ("KGFMAPSystemOBJ"));
		Assert.NotNull (GameObject.Find ("Controlfreak"));
		// The three ad calls must follow one another in exactly this order.
		Assert.Contains ("Chartboost.showInterstitial Default\nAdController.initAdWithSectionId YOUR_AD_SECTION_ID 1\nAdController.loadAd", resumed);
	}

	[Theory]
	[InlineData ("MainmenuButton", 0)]
	[InlineData ("RestartButton", 14)]
	[InlineData ("NextButton", 15)]
	public void ResultButtonsLoadTheirLevel (string button, int level) {
		Play (14);
		GameObject before = Host.script;
		// Click's frame ends with the pending LoadLevel, so the level has changed and Host.Build
		// has set a new script object.
		Click (button);
		Assert.Equal (level, Application.loadedLevel);
		Assert.NotSame (before, Host.script);
	}

	[Fact]
	public void NextAfterTheLastLevelStaysOnIt () {
		Play (30);
		GameObject before = Host.script;
		// Host.Build holds levels 0 to 30 only, and Engine.Load keeps the old scene when a build
		// is refused, so after Next on level 30 both the level and the script object stay the
		// same.
		Click ("NextButton");
		Assert.Equal (30, Application.loadedLevel);
		Assert.Same (before, Host.script);
	}

	[Theory]
	[InlineData ("RateButton", "market://details?id=com.zenvelin.angrybullfightsimulator")]
	[MemberData (nameof (MenuTests.Icons), MemberType = typeof (MenuTests))]
	public void LinksOpenTheirAddress (string button, string url) {
		Play (11);
		// The icon buttons share their addresses with MenuTests; the expected text is a single
		// line, so the click must print nothing else.
		Assert.Equal ("OpenURL " + url + "\n", PrintedBy (() => Click (button)));
	}
}
