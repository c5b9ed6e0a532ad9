/*
 * Loads an interstitial on Awake and shows it each time this object is clicked. When the ad
 * closes, it is destroyed and a new one is loaded for the next click.
 */
using UnityEngine;
using System;
using GoogleMobileAds.Api;

public class admob_save : MonoBehaviour 
{
	public string Android_Interstitial;
	public string ios_Interstitial;

	private InterstitialAd interstitial;
	private AdRequest request;
	bool is_close_interstitial;

	void Awake()
	{
		RequestInterstitial();
	}

	void OnMouseDown()
	{	
		interstitial.Show();
	}

	public void RequestInterstitial()
	{
		string adUnitId = Android_Interstitial;
		// Skipped on the first call from Awake, when no ad exists yet. It is true only after
		// HandleAdClosed.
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
