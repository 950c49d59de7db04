/*
 * Drives a menu scene that shows one screen at a time by fading seven named panels: each
 * navigation handler sets one panel's alpha to 1 and the other six to 0, and five button and logo
 * tweens slide alongside. Start shows the main panel, plays the tweens forward, requests
 * interstitial ads, and hides entries of the levels and levels13 arrays whose saved progress keys
 * hold their expected numbers. Play moves to the mode panel and is the only handler that reverses
 * the tweens. The mode, coming-soon and back handlers play the tweens forward again, and the two
 * back handlers also show an interstitial through Ads_Manager. The LevelN handlers load build
 * index N behind the loading panel, and the link handlers pass store or web addresses to the
 * operating system.
 */
using UnityEngine;

/// <summary>
/// Every panel is looked up by name on each call with GameObject.Find, which only finds active
/// objects, so all seven panels must stay active in the scene while alpha does the hiding; a
/// missing or renamed panel makes Find return null and the chained GetComponent call throw a
/// NullReferenceException.
/// </summary>
public class MainMenu : MonoBehaviour {
	/// <summary>
	/// Static, so it belongs to the class rather than to this menu instance and keeps its value
	/// across scene loads for as long as the app runs; an unset value is 0.
	/// </summary>
	public static int selectLiontexture;
	/// <summary>
	/// Start reads indices 0 to 27, one entry per progress key; each index is only touched when its
	/// key matches, so a shorter array throws IndexOutOfRangeException only once the player has
	/// saved that far.
	/// </summary>
	public GameObject[] levels;
	/// <summary>
	/// Only indices 0, 1 and 2 are used, hidden together with levels[8], levels[16] and levels[27]
	/// when the keys for nine, eighteen and thirty are set.
	/// </summary>
	public GameObject[] levels13;
	/// <summary>
	/// PlayButton, FB, RateTween and MoreTween each need a TweenPosition component and GameLogo
	/// needs a TweenScale; they are fetched with GetComponent on every navigation call, so a
	/// missing component throws on the first handler that runs.
	/// </summary>
	public GameObject PlayButton;
	public GameObject FB;
	public GameObject RateTween;
	public GameObject MoreTween;
	public GameObject GameLogo;
	
	/// <summary>
	/// Runs once before the first frame, in this order: ad requests, entrance tweens, panel reset,
	/// then the saved-progress checks.
	/// </summary>
	void Start () {
		
		
		// The interstitial for the default location is first requested for caching and then asked
		// to be shown; HumainMode, BullMode and GroundMode repeat this same pair.
		ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
		ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
		
		// Start is the only place in this class that makes this request; the two back handlers
		// later call Ads_Manager.ShowInterstitial.
		Ads_Manager.ADMOB_INT_REQUEST();
	

		// PlayForward runs each tween from its start values toward its end values; Play reverses
		// these same five, and the mode, coming-soon and back handlers run them forward again,
		// while the level and link handlers leave them alone.
		PlayButton.GetComponent<TweenPosition>().PlayForward();
		FB.GetComponent<TweenPosition>().PlayForward();
		RateTween.GetComponent<TweenPosition>().PlayForward();
		MoreTween.GetComponent<TweenPosition>().PlayForward();
		GameLogo.GetComponent<TweenScale>().PlayForward();
	
		// Sets the starting screen explicitly, with the main menu at alpha 1 and the other six
		// panels at 0; ModesBackButton restores this same pattern.
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
		
		// PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a fresh install no
		// branch matches and every entry keeps its scene state; a key counts only when it holds
		// exactly its own number (PPOne must equal 1), and any other value leaves the entry alone.
		if (PlayerPrefs.GetInt ("PPOne") == 1) {
			levels[0].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPTwo") == 2) {
			levels[1].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPThree") == 3) {
			levels[2].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPFour") == 4) {
			levels[3].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPFive") == 5) {
			levels[4].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPSix")==6) {
			levels[5].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPSeven")==7) {
			levels[6].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPEight")==8) {
			levels[7].SetActive(false);
		}
		// Example: with PPNine saved as 9, both levels[8] and levels13[0] are deactivated; this
		// branch and the ones for eighteen and thirty are the only ones that touch levels13.
		if (PlayerPrefs.GetInt ("PPNine")==9) {
			levels[8].SetActive(false);
			levels13[0].SetActive(false);
		}
		// No key for ten is read, so from here the array index is the stored number minus two:
		// PPEleven holding 11 hides levels[9], and PPNinteen holding 19 hides levels[17].
		if (PlayerPrefs.GetInt ("PPEleven")==11) {
			levels[9].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPTwelve")==12) {
			levels[10].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPThirteen")==13) {
			levels[11].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPFourteen")==14) {
			levels[12].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPFifteen")==15) {
			levels[13].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPSixteen")==16) {
			levels[14].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPSeventeen")==17) {
			levels[15].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPEighteen")==18) {
			levels[16].SetActive(false);
			levels13[1].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPNinteen")==19) {
			levels[17].SetActive(false);
		}
		// No key for twenty is read either, so from here the index is the number minus three:
		// PPTwentyOne holding 21 hides levels[18], and PPThirty holding 30 hides levels[27], the
		// highest index Start uses.
		if (PlayerPrefs.GetInt ("PPTwentyOne")==21) {
			levels[18].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPTwentyTwo")==22) {
			levels[19].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPTwentyThree")==23) {
			levels[20].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPTwentyFour")==24) {
			levels[21].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPTwentyFive")==25) {
			levels[22].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPTwentySix")==26) {
			levels[23].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPTwentySeven")==27) {
			levels[24].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPTwentyEight")==28) {
			levels[25].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPTwentyNine")==29) {
			levels[26].SetActive(false);
		}
		if (PlayerPrefs.GetInt ("PPThirty")==30) {
			levels[27].SetActive(false);
			// Start only ever calls SetActive(false) and never reactivates anything, so an entry
			// that is already inactive in the scene stays inactive whatever the keys hold.
			levels13[2].SetActive(false);
		}
	}
	
	void Update () {
	}
	
	/// <summary>
	/// Switches to the mode panel and reverses the five tweens, returning the buttons and logo to
	/// their start values; the handlers reached from the mode panel play them forward again.
	/// </summary>
	public void Play()
	{
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		
		
		PlayButton.GetComponent<TweenPosition>().PlayReverse();
		FB.GetComponent<TweenPosition>().PlayReverse();
		RateTween.GetComponent<TweenPosition>().PlayReverse();
		MoreTween.GetComponent<TweenPosition>().PlayReverse();
		GameLogo.GetComponent<TweenScale>().PlayReverse();
		
	}
	/// <summary>
	/// Hands a market: scheme URI to the operating system through Application.OpenURL; no panel or
	/// tween state changes, so the menu is unchanged when the app regains focus.
	/// </summary>
	public void Rate()
	{
		
		Application.OpenURL("market://details?id=com.zenvelin.angrybullfightsimulator");
	}
	/// <summary>
	/// Same mechanism as Rate, but with a store search query instead of a single details page.
	/// </summary>
	public void More()
	{
		Application.OpenURL("market://search?q=pub:zenveLin+Games");
	}
	/// <summary>
	/// Uses an https address, so unlike Rate and More it opens in whatever browser or app the
	/// system assigns to web links.
	/// </summary>
	public void Facebook()
	{
		Application.OpenURL("https://www.facebook.com/Apposdev/");
	}
	
	/// <summary>
	/// Shows only the HumainMode panel, runs the tweens forward again after Play reversed them,
	/// then requests and shows a Chartboost interstitial; the panels change before the ad call, so
	/// the new screen is already set when the ad appears.
	/// </summary>
	public void HumainMode()
	{
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		
		PlayButton.GetComponent<TweenPosition>().PlayForward();
		FB.GetComponent<TweenPosition>().PlayForward();
		RateTween.GetComponent<TweenPosition>().PlayForward();
		MoreTween.GetComponent<TweenPosition>().PlayForward();
		GameLogo.GetComponent<TweenScale>().PlayForward();
		
		// As in Start, caching is requested first and showing second, both at the default
		// location.
		ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
		ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
		
	}
	
	/// <summary>
	/// Same sequence as HumainMode; the two differ only in which panel gets alpha 1.
	/// </summary>
	public void BullMode()
	{
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		
		PlayButton.GetComponent<TweenPosition>().PlayForward();
		FB.GetComponent<TweenPosition>().PlayForward();
		RateTween.GetComponent<TweenPosition>().PlayForward();
		MoreTween.GetComponent<TweenPosition>().PlayForward();
		GameLogo.GetComponent<TweenScale>().PlayForward();
		
		ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
		ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
		
		
		
	}
	
	/// <summary>
	/// Same sequence as HumainMode and BullMode, with GroundMode as the one visible panel.
	/// </summary>
	public void GroundMode()
	{
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		
		PlayButton.GetComponent<TweenPosition>().PlayForward();
		FB.GetComponent<TweenPosition>().PlayForward();
		RateTween.GetComponent<TweenPosition>().PlayForward();
		MoreTween.GetComponent<TweenPosition>().PlayForward();
		GameLogo.GetComponent<TweenScale>().PlayForward();
		
		ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.Default);
		ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.Default);
		
	}
	
	/// <summary>
	/// Like the three mode handlers but with no ad call: only CommingSoonPanel is visible, and the
	/// tweens play forward.
	/// </summary>
	public void CommingSoon()
	{
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 1;
		
		PlayButton.GetComponent<TweenPosition>().PlayForward();
		FB.GetComponent<TweenPosition>().PlayForward();
		RateTween.GetComponent<TweenPosition>().PlayForward();
		MoreTween.GetComponent<TweenPosition>().PlayForward();
		GameLogo.GetComponent<TweenScale>().PlayForward();
	}
	
	/// <summary>
	/// Returns to the main menu panel with the tweens forward, matching the state Start sets up,
	/// then shows an interstitial through Ads_Manager rather than Chartboost.
	/// </summary>
	public void ModesBackButton()
	{
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		
		
		PlayButton.GetComponent<TweenPosition>().PlayForward();
		FB.GetComponent<TweenPosition>().PlayForward();
		RateTween.GetComponent<TweenPosition>().PlayForward();
		MoreTween.GetComponent<TweenPosition>().PlayForward();
		GameLogo.GetComponent<TweenScale>().PlayForward();
		
		Ads_Manager.ShowInterstitial();
		
	}
	/// <summary>
	/// Goes back one step to the mode panel rather than to the main menu; it sets the same panel
	/// alphas as Play but plays the tweens forward where Play reverses them, then shows an
	/// Ads_Manager interstitial.
	/// </summary>
	public void HumainBullModesBackButton()
	{
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		
		PlayButton.GetComponent<TweenPosition>().PlayForward();
		FB.GetComponent<TweenPosition>().PlayForward();
		RateTween.GetComponent<TweenPosition>().PlayForward();
		MoreTween.GetComponent<TweenPosition>().PlayForward();
		GameLogo.GetComponent<TweenScale>().PlayForward();
		
		Ads_Manager.ShowInterstitial();
	}
	
	//Link and Level's
	#region
	public void Icon1()
	{
		// Icon1 to Icon6 each open one fixed store details page through a market: URI and, like
		// Rate, leave panels and tweens untouched.
		Application.OpenURL("market://details?id=com.gartera.dev.draggonwarriorattack");	
	}
	public void Icon2()
	{
		Application.OpenURL("market://details?id=com.gartera.dev.lonesniperarmyshooterwinter");
	}
	public void Icon3()
	{
		Application.OpenURL("market://details?id=com.gartera.dev.bankrobbery.crime.scene");
	}
	public void Icon4()
	{
		// This URI carries an extra query parameter after the id; the other Icon handlers pass
		// only the id.
		Application.OpenURL("market://details?id=com.gartera.dev.jail.breakout.prison&hl=en");
	}
	public void Icon5()
	{
		Application.OpenURL("market://details?id=com.gartera.dev.elitecommandosnipermission");
	}
	public void Icon6()
	{
		Application.OpenURL("market://details?id=com.gartera.dev.crocodileattacksim");
	}
	
	/// <summary>
	/// Each LevelN handler loads the scene at build index N, so Level1 to Level30 need build
	/// indices 1 to 30 to exist in the build settings.
	/// </summary>
	public void Level1()
	{
		// Execution continues after LoadLevel returns, so the assignments below still run and
		// leave LoadingPanel at alpha 1 with the other six panels at 0.
		Application.LoadLevel (1);
		
		
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;

	}
	
	/// <summary>
	/// Level2 through Level30 repeat Level1 with their own build index; some handlers set the seven
	/// alphas in a different order, which changes nothing because all seven are set within one call
	/// before anything is drawn.
	/// </summary>
	public void Level2()
	{
		Application.LoadLevel(2);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}

	public void Level3()
	{
		Application.LoadLevel(3);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	public void Level4()
	{
		Application.LoadLevel(4);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	public void Level5()  
	{
		Application.LoadLevel(5);		
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}

	public void Level6()
	{
		Application.LoadLevel(6);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	public void Level7()
	{
		Application.LoadLevel(7);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	public void Level8()
	{
		Application.LoadLevel(8);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
		
	public void Level9()
	{
		Application.LoadLevel(9);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}

	/// <summary>
	/// Scene numbers and progress keys are not aligned: Level10 and Level20 have no key in Start,
	/// and Level11 loads index 11 while PPEleven hides levels[9], so changing either numbering
	/// means updating both places.
	/// </summary>
	public void Level10()
	{
		Application.LoadLevel(10);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	/// <summary>
	/// LoadingPanel is set before BullMode and GroundMode here, which gives the same final alphas
	/// as Level1: loading visible, everything else at 0.
	/// </summary>
	public void Level11()
	{
		Application.LoadLevel(11);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	public void Level12()
	{
		Application.LoadLevel(12);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	public void Level13()
	{
		Application.LoadLevel(13);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	public void Level14()
	{
		Application.LoadLevel(14);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	public void Level15()
	{
		Application.LoadLevel(15);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	/// <summary>
	/// Same result as the other level handlers; only the order in which LoadingPanel and GroundMode
	/// are assigned differs.
	/// </summary>
	public void Level16()
	{
		Application.LoadLevel(16);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
		
	}
	
	public void Level17()
	{
		Application.LoadLevel(17);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}

	public void Level18()
	{
		Application.LoadLevel(18);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	public void Level19()
	{
		Application.LoadLevel(19);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	public void Level20()
	{
		Application.LoadLevel(20);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}

	/// <summary>
	/// Build index 21 pairs with PPTwentyOne, which Start maps to levels[18] under the minus-three
	/// rule.
	/// </summary>
	public void Level21()
	{
		Application.LoadLevel(21);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	public void Level22()
	{
		Application.LoadLevel(22);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}

	public void Level23()
	{
		Application.LoadLevel(23);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	public void Level24()
	{
		Application.LoadLevel(24);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	public void Level25()
	{
		Application.LoadLevel(25);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	public void Level26()
	{
		Application.LoadLevel(26);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	public void Level27()
	{
		Application.LoadLevel(27);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	public void Level28()
	{
		Application.LoadLevel(28);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	public void Level29()
	{
		Application.LoadLevel(29);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	/// <summary>
	/// The highest build index loaded from this menu, so the build settings must list at least 31
	/// scenes (indices 0 to 30) for this handler to load anything; it is also the level whose key,
	/// PPThirty, hides levels13[2].
	/// </summary>
	public void Level30()
	{
		Application.LoadLevel(30);
		
		GameObject.Find ("MainMenuPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("HumainMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("BullMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("GroundMode").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("LoadingPanel").GetComponent<UIPanel> ().alpha = 1;
		GameObject.Find ("CommingSoonPanel").GetComponent<UIPanel> ().alpha = 0;
		GameObject.Find ("ModePanel").GetComponent<UIPanel> ().alpha = 0;
		
	}
	
	#endregion
}
