/*
 * Wraps Google Mobile Ads banner and interstitial ads, with ad unit IDs set through the public
 * fields. Each request method builds a fresh ad and starts loading it. The show, hide and destroy
 * methods act on the last ad created, so the matching request must be called first.
 */
using UnityEngine;
using GoogleMobileAds;


using GoogleMobileAds.Api;
using GoogleMobileAds.Common;


public class AdmobHolder : MonoBehaviour {
	private IGoogleMobileAdsBannerClient client;
	private IGoogleMobileAdsInterstitialClient IntertitialClent;
	public InterstitialAd interstitial;
	public BannerView bannerView;
	public string AdUnitID;
	public string AdIntertitialID;
	
	public void RequestBanner()
	{	
		// Each call creates a new top-of-screen banner and replaces the reference held in
		// bannerView.
		bannerView = new BannerView(AdUnitID, AdSize.Banner, AdPosition.Top);

		AdRequest request = new AdRequest.Builder().Build();
		bannerView.LoadAd(request); 

	}

	public void showBanner(){
		bannerView.Show ();
	}	

	public void destroyBanner(){
		bannerView.Destroy ();
	}
	
	public void hideBanner(){
		bannerView.Hide ();
	}

	public void RequestInterstitial()
	{
		interstitial = new InterstitialAd(AdIntertitialID);
		AdRequest request = new AdRequest.Builder().Build();
		interstitial.LoadAd(request); 

	}


	public void showInterstitial(){
		// If the ad has not finished loading, nothing is shown and no new request is made.
		if (interstitial.IsLoaded ()) {
			interstitial.Show ();
		}
	}

	public void destroyInterstitial(){
		interstitial.Destroy ();
	}


}
