/*
 * Initializes Unity Ads at start. On click, flag 117 chooses between a Unity Ads ad and a call to
 * show on an Android plugin controller.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class uni_gamefeat : MonoBehaviour {
	
	
	void Start ()
	{
		Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
	}	
	
	void OnMouseDown ()
	{		
		if (FlagManager.Instance.flags[117]) {
			Advertisement.Show();			
		} else {
			AndroidJavaObject gfdispatcher = new AndroidJavaObject ("jp.basicinc.gamefeat.android.sdk.controller.GameFeatAppController");
			AndroidJavaClass myUnityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
			AndroidJavaObject myActivity = myUnityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
			gfdispatcher.Call ("show", myActivity);
			// Each click creates its own Java references and then releases them.
			myActivity.Dispose ();
			myUnityPlayer.Dispose ();
			gfdispatcher.Dispose ();
		}
	}
}
