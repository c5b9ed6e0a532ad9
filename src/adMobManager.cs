/*
 * Keeps one smart banner at the top, hidden at start. Each frame it shows the banner only while
 * both assigned cameras are disabled, and hides it otherwise.
 */
using UnityEngine;

using GoogleMobileAds.Api;

public class adMobManager : MonoBehaviour {

	// Use this for initialization
		public Camera rec2;
		public Camera con2;
	void Start () {
		RequestBanner();	
		hideAdmob();
	}
	
	// Update is called once per frame
	void Update () {
		// Because this runs every frame, a viewAdmob or hideAdmob call from another script holds
		// only until the next Update.
		if(rec2.enabled == false &&con2.enabled == false ){
			viewAdmob();
		}
		else{
			hideAdmob();
		}
	}
	
	
	private void RequestBanner()
	{
		string adUnitId = "YOUR_ADMOB_BANNER_UNIT_ID";
		bannerView = new BannerView (adUnitId, AdSize.SmartBanner, AdPosition.Top);
		AdRequest request = new AdRequest.Builder ().Build ();
		bannerView.LoadAd (request);
	}
	
	public void hideAdmob()
	{
		bannerView.Hide();
	}
	
	
	public void viewAdmob()
	{
		bannerView.Show();
	}	private BannerView bannerView;
void OnDestroy(){
		bannerView.Destroy();
}
}
