/*
 * Creates a medium rectangle ad at the top and hides it once loading has started. Each frame it
 * shows the ad while camera rec1 is enabled, and hides it otherwise.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class admob_banalek : MonoBehaviour {

	// Use this for initialization
		public Camera rec1;
	
	void Start () {
		RequestBanner();	
		hideAdmob();
	}
	
	// Update is called once per frame
	void Update () {
		// Any show or hide call from another script is overridden here on the next frame.
		if(rec1.enabled == true){
			viewAdmob();
		}
		else{
			hideAdmob();
		}
	}
	
	
	private void RequestBanner()
	{
		string adUnitId = "YOUR_ADMOB_RECTANGLE_UNIT_ID";
		bannerView = new BannerView (adUnitId, AdSize.MediumRectangle,  AdPosition.Top);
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
