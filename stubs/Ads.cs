// Stand-ins for the ad SDKs, which are not to be had here and are not rebuilt: Chartboost's interstitials,
// the AdMob interstitial behind Ads_Manager and AdController's display ads. Each call prints one line
// naming itself, and does nothing more.
using System;

namespace ChartboostSDK {

	public enum CBLocation {
		Default
	}

	public static class Chartboost {
		public static void cacheInterstitial (CBLocation location) {
			Console.WriteLine ("Chartboost.cacheInterstitial " + location);
		}

		public static void showInterstitial (CBLocation location) {
			Console.WriteLine ("Chartboost.showInterstitial " + location);
		}
	}
}

public static class AdController {
	public const int TYPE_DISPLAY = 1;

	public static void initAdWithSectionId (string sectionId, int type) {
		Console.WriteLine ("AdController.initAdWithSectionId " + sectionId + " " + type);
	}

	public static void loadAd () {
		Console.WriteLine ("AdController.loadAd");
	}
}

public static class Ads_Manager {
	public static void ADMOB_INT_REQUEST () {
		Console.WriteLine ("Ads_Manager.ADMOB_INT_REQUEST");
	}

	public static void ShowInterstitial () {
		Console.WriteLine ("Ads_Manager.ShowInterstitial");
	}
}
