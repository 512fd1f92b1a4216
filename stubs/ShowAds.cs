// Stand-in for the ad service: it prints what it would do and contacts nothing.
using UnityEngine;

public class ShowAds {
	public static ShowAds Instance = new ShowAds();

	bool loaded;

	public void InitializeAdmobInterstitial() {
		loaded = true;
		World.Print("ad interstitial loaded");
	}

	public void ShowAdmobInterstitial() {
		World.Print(loaded ? "ad interstitial shown" : "ad no interstitial loaded");
		loaded = false;
	}
}
