/*
 * On click, hides the banner of the first adMobManager found in the scene.
 */
using UnityEngine;

using GoogleMobileAds.Api;

public class admob_off : MonoBehaviour {
	
	void OnMouseDown ()
	{
		adMobManager admobManager;
		admobManager = FindObjectOfType<adMobManager>();
		admobManager.hideAdmob();
	}

}
