/*
 * Loads a top banner and an interstitial on Awake and shows the interstitial 0.3 seconds after
 * this object is clicked. When an interstitial closes, HandleAdClosed marks it so that
 * RequestInterstitial destroys it and loads a replacement for the next click.
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;

public class Admob_inta : MonoBehaviour 
{
	public string Android_Banner;
	public string Android_Interstitial;
	public string ios_Banner;
	public string ios_Interstitial;

	private BannerView bannerView;
	private InterstitialAd interstitial;
	private AdRequest request;
	/// <summary>
	/// True only between a close and the reload that follows it. On the first call from Awake it is
	/// false, so no destroy is attempted before an ad exists.
	/// </summary>
	bool is_close_interstitial;

	void Awake()
	{
		RequestBanner();
		RequestInterstitial();
	}

	void OnDestroy()
	{
		bannerView.Destroy();
	}

	void OnMouseDown()
	{	
		Invoke ("inta1", 0.3f);
	}

	void inta1()
	{
		interstitial.Show();
	}

	public void RequestBanner()
	{
		string adUnitId = Android_Banner;
		bannerView = new BannerView (adUnitId, AdSize.Banner, AdPosition.Top);
		AdRequest request = new AdRequest.Builder ().Build ();
		bannerView.LoadAd (request);
	}

	public void RequestInterstitial()
	{
		string adUnitId = Android_Interstitial;
		if (is_close_interstitial) 
		{
			interstitial.Destroy();
		}
		interstitial = new InterstitialAd (adUnitId);
		request = new AdRequest.Builder().Build();

		// Load the interstitial with the request.
		interstitial.LoadAd(request);

		// Closeを認識する処理
		interstitial.AdClosed += HandleAdClosed;
		is_close_interstitial = false;
	}

	void HandleAdClosed(object sender, EventArgs e)
	{
		is_close_interstitial = true;
		RequestInterstitial();
	}
}
