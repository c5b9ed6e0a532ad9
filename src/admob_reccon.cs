/*
 * Creates a medium rectangle ad at the bottom and hides it once loading has started. Each frame it
 * shows the ad while camera con1 is enabled, and hides it otherwise.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class admob_reccon : MonoBehaviour {

	// Use this for initialization
		public Camera con1;
	
	void Start () {
		RequestBanner();	
		hideAdmob();
	}
	
	// Update is called once per frame
	void Update () {
		// This is evaluated every frame, so a show or hide from another script lasts only until
		// the next Update.
		if(con1.enabled == true){
			viewAdmob();
		}
		else{
			hideAdmob();
		}
	}
	
	
	private void RequestBanner()
	{
		string adUnitId = "YOUR_ADMOB_RECTANGLE_BOTTOM_UNIT_ID";
		bannerView = new BannerView (adUnitId, AdSize.MediumRectangle,  AdPosition.Bottom);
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
