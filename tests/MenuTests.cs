/*
 * Checks the main menu that Host.Open builds: the ads and tweens of its opening, the lock objects
 * hidden for each saved level, the panels that the Play, mode and back buttons show, the level
 * buttons that show a loading panel and load the scene at the frame's end, and the link buttons.
 * Its TheoryData is shared with BullLevelTests.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest {
	static bool TweensForward () {
		return GameObject.FindObjectsOfType<UITweener> ().All (t => t.forward);
	}

	[Fact]
	public void MenuOpensWithAdsTweensAndOnlyTheMainPanel () {
		Assert.Contains ("Chartboost.cacheInterstitial Default\nChartboost.showInterstitial Default\nAds_Manager.ADMOB_INT_REQUEST", Printed);
		// Host.Menu adds five tweeners, one for each tween object it gives MainMenu.
		Assert.Equal (5, GameObject.FindObjectsOfType<UITweener> ().Length);
		Assert.True (TweensForward ());
		Assert.Equal ("MainMenuPanel", Visible ());
		// With no saved progress, every lock is still active.
		Assert.Equal ("", HiddenLocks ());
	}

	/// <summary>
	/// The 28 entries of levels skip levels 10 and 20: level 9 hides levels[8] and level 11 hides
	/// levels[9], and levels13 adds one lock each at levels 9, 18 and 30. The last row stores 21
	/// under the level 30 key and hides nothing.
	/// </summary>
	[Theory]
	[InlineData ("PPOne", 1, "levels[0]")]
	[InlineData ("PPTwo", 2, "levels[1]")]
	[InlineData ("PPThree", 3, "levels[2]")]
	[InlineData ("PPFour", 4, "levels[3]")]
	[InlineData ("PPFive", 5, "levels[4]")]
	[InlineData ("PPSix", 6, "levels[5]")]
	[InlineData ("PPSeven", 7, "levels[6]")]
	[InlineData ("PPEight", 8, "levels[7]")]
	[InlineData ("PPNine", 9, "levels[8] levels13[0]")]
	[InlineData ("PPEleven", 11, "levels[9]")]
	[InlineData ("PPTwelve", 12, "levels[10]")]
	[InlineData ("PPThirteen", 13, "levels[11]")]
	[InlineData ("PPFourteen", 14, "levels[12]")]
	[InlineData ("PPFifteen", 15, "levels[13]")]
	[InlineData ("PPSixteen", 16, "levels[14]")]
	[InlineData ("PPSeventeen", 17, "levels[15]")]
	[InlineData ("PPEighteen", 18, "levels[16] levels13[1]")]
	[InlineData ("PPNinteen", 19, "levels[17]")]
	[InlineData ("PPTwentyOne", 21, "levels[18]")]
	[InlineData ("PPTwentyTwo", 22, "levels[19]")]
	[InlineData ("PPTwentyThree", 23, "levels[20]")]
	[InlineData ("PPTwentyFour", 24, "levels[21]")]
	[InlineData ("PPTwentyFive", 25, "levels[22]")]
	[InlineData ("PPTwentySix", 26, "levels[23]")]
	[InlineData ("PPTwentySeven", 27, "levels[24]")]
	[InlineData ("PPTwentyEight", 28, "levels[25]")]
	[InlineData ("PPTwentyNine", 29, "levels[26]")]
	[InlineData ("PPThirty", 30, "levels[27] levels13[2]")]
	[InlineData ("PPThirty", 21, "")]
	public void EachSavedLevelHidesItsLocks (string key, int saved, string hidden) {
		PlayerPrefs.SetInt (key, saved);
		// Open loads the menu again, so its script reads the key set just before; PlayerPrefs
		// survive the load.
		Host.Open ();
		Assert.Equal (hidden, HiddenLocks ());
	}

	[Fact]
	public void PlayShowsTheModesAndReversesTheTweens () {
		// Play leaves only the mode panel up and turns every tween back.
		Click ("Play");
		Assert.Equal ("ModePanel", Visible ());
		Assert.DoesNotContain (GameObject.FindObjectsOfType<UITweener> (), t => t.forward);
	}

	[Theory]
	[InlineData ("HumainMode", "HumainMode", true)]
	[InlineData ("BullMode", "BullMode", true)]
	[InlineData ("GroundMode", "GroundMode", true)]
	[InlineData ("CommingSoon", "CommingSoonPanel", false)]
	public void PickingAModeShowsItsPanel (string button, string panel, bool interstitial) {
		Click ("Play");
		string printed = PrintedBy (() => Click (button));
		Assert.Equal (panel, Visible ());
		Assert.True (TweensForward ());
		// The three modes show an interstitial; the coming-soon button does not.
		Assert.Equal (interstitial, printed.Contains ("Chartboost.cacheInterstitial Default\nChartboost.showInterstitial Default"));
	}

	[Theory]
	[InlineData ("ModesBackButton", "MainMenuPanel")]
	[InlineData ("HumainBullModesBackButton", "ModePanel")]
	public void BackShowsThePanelBeforeWithAnInterstitial (string button, string panel) {
		// The bull mode is picked straight from the main menu, without Play first.
		Click ("BullMode");
		string printed = PrintedBy (() => Click (button));
		Assert.Equal (panel, Visible ());
		Assert.Contains ("Ads_Manager.ShowInterstitial", printed);
	}

	[Theory]
	[MemberData (nameof (Levels))]
	public void ALevelButtonShowsLoadingThenLoadsItsSceneAtTheFrameEnd (int level) {
		// Host.Click runs no frame, so the loading panel is up while the LoadLevel is still
		// pending and level 0 stays loaded.
		Host.Click ("Level" + level);
		Assert.Equal ("LoadingPanel", Visible ());
		Assert.Equal (0, Application.loadedLevel);
		Engine.Frame (Host.FrameLength);
		Assert.Equal (level, Application.loadedLevel);
		// The end of the frame loaded the level and dropped the menu scene together with its
		// loading panel.
		Assert.Null (GameObject.Find ("LoadingPanel"));
	}

	/// <summary>
	/// Levels 1 to 30, every level Host.Build holds besides the menu.
	/// </summary>
	public static TheoryData<int> Levels = new TheoryData<int> (Enumerable.Range (1, 30));

	/// <summary>
	/// Shared with BullLevelTests.LinksOpenTheirAddress, so both check the same icon addresses.
	/// </summary>
	public static TheoryData<string, string> Icons = new TheoryData<string, string> {
		{ "Icon1", "market://details?id=com.gartera.dev.draggonwarriorattack" },
		{ "Icon2", "market://details?id=com.gartera.dev.lonesniperarmyshooterwinter" },
		{ "Icon3", "market://details?id=com.gartera.dev.bankrobbery.crime.scene" },
		{ "Icon4", "market://details?id=com.gartera.dev.jail.breakout.prison&hl=en" },
		{ "Icon5", "market://details?id=com.gartera.dev.elitecommandosnipermission" },
		{ "Icon6", "market://details?id=com.gartera.dev.crocodileattacksim" },
	};

	[Theory]
	[InlineData ("Rate", "market://details?id=com.zenvelin.angrybullfightsimulator")]
	[InlineData ("More", "market://search?q=pub:zenveLin+Games")]
	[InlineData ("Facebook", "https://www.facebook.com/Apposdev/")]
	[MemberData (nameof (Icons))]
	public void LinksOpenTheirAddress (string button, string url) {
		// The click must print exactly the one OpenURL line.
		Assert.Equal ("OpenURL " + url + "\n", PrintedBy (() => Click (button)));
	}
}
