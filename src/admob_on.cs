/*
 * When this object starts and flag 118 is false, finds an adMobManager in the scene and shows its
 * banner once.
 */
using UnityEngine;

using GoogleMobileAds.Api;

public class admob_on : MonoBehaviour {

	// Use this for initialization
	
	void Start () {
		if (FlagManager.Instance.flags[118] == false) {
		adMobManager admobManager;
		admobManager = FindObjectOfType<adMobManager>();
		admobManager.viewAdmob();
		}
	}
}
