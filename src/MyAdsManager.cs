using System;
using UnityEngine;
using GoogleMobileAds.Api;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;

/// <summary>
/// Owns one banner and one interstitial for the whole app; the handles are static so they outlive
/// scene loads and every scene shares them.
/// </summary>
public class MyAdsManager : MonoBehaviour
{
	//Khoi branner
	private static BannerView bannerView;
	private static AdRequest request;
	//khoi tao Intertitial
	public static InterstitialAd interstitial;
 	// tạo biến đếm số lần hiện lên
	private static int numAdsShow;

	

	
	private static string BANNERID = "ca-app-pub-0000000000000000/0000000000";
	private static string INTERSTITITALID = "ca-app-pub-0000000000000000/1111111111";
	
	public static string myURL = "market://search?q=pub:veltenor+Studio";

	public  static int GetNumAdsShow(){
		return numAdsShow;
	}
	public static bool firstPlay;


	public static void ShowMoreGame(){
		Application.OpenURL(myURL) ;
	}
	
	private static bool created = false ;
	// Use this for initialization
	void Awake ()
	{
		// A second copy of this component in a later scene returns here, so the ads are created
		// and requested only once.
		if (bannerView != null)
			return;
		//Khoi tao banner
		bannerView = new BannerView (BANNERID, AdSize.SmartBanner, AdPosition.Top);
		request = new AdRequest.Builder().Build();
		bannerView.LoadAd (request);

		//Khoi tao inteartitial
		interstitial = new InterstitialAd (INTERSTITITALID);
		interstitial.OnAdClosed += HandleInterstitialClosed;
		AdRequest RequestIntertitial = new AdRequest.Builder ().Build ();
		interstitial.LoadAd (RequestIntertitial);//load trước quảng cáo
	}
	
	void Start ()
	{

		// The banner is loaded but starts hidden; scenes call ShowBanner when they want it on
		// screen.
		HideBanner ();
		
	}
	void NextScreen(){

		Application.LoadLevel ("Home");
	}

	// Update is called once per frame
	void Update ()
	{
	}

	//Show Banner
	public static void ShowBanner(){
		// Returns early in the editor, so the banner calls below only run on a device.
		if (Application.isEditor)
			return;
		bannerView.Show ();
	}
	//Hide Banner
	public static void HideBanner(){
		if (Application.isEditor)
			return;
		bannerView.Hide ();
	}
	public static void ShowInterStitial(){
		if (Application.isEditor)
			return;
		if (numAdsShow < 4) {
			// If the ad has not finished loading, the call does nothing and is not queued for
			// later.
			if (interstitial.IsLoaded()) {
				interstitial.Show ();
				numAdsShow++;
			}			
		}
	}

	//goi ham khi Interstitial tat quang cao
	public void HandleInterstitialClosed(object sender,EventArgs args){
		// After an interstitial is closed it cannot be shown again, so it is released and a new
		// one is created, hooked to this handler and loaded for the next show.
		interstitial.OnAdClosed -= HandleInterstitialClosed;
		interstitial.Destroy ();
		interstitial = new InterstitialAd (INTERSTITITALID);
		interstitial.OnAdClosed += HandleInterstitialClosed;
		AdRequest RequestIntertitial = new AdRequest.Builder ().Build ();
		interstitial.LoadAd (RequestIntertitial);
		Debug.Log ("close called");
	}

	void OnDestroy ()
	{
		if(Application.isEditor)
			return;
	}

	
}
