/*
 * Initializes Unity Ads at start. On click it shows a Unity Ads ad if one is ready, otherwise it
 * calls the plugin method showGoodAdFullScreen.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class uniad_goodad : MonoBehaviour {
	
	
	void Start ()
	{
		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID");
	}	
	
	void OnMouseDown ()
	{		
		if (Advertisement.isReady()) {
			Advertisement.Show();			
		} else {
			using (AndroidJavaClass weldarel = new AndroidJavaClass("com.ralmetor.mylibrary.cylabex")) {
				weldarel.CallStatic("showGoodAdFullScreen");
			}
		}
	}
}
