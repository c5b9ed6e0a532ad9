/*
 * Initializes Unity Ads at start. Clicks show a Unity Ads ad when one is ready, falling back to
 * the nend interstitial.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using NendUnityPlugin.AD;

public class unity_nend_ad : MonoBehaviour
{
	void Start ()
	{
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
	}	
	
	void OnMouseDown ()
	{		
		if (Advertisement.isReady ()) {
			Advertisement.Show ();			
		} else {
			NendAdInterstitial.Instance.Show ();
		}
	}
}
