/*
 * Activates an Android ad plugin with the current Unity activity, both at start and each time the
 * app resumes from pause. The activity and plugin class are looked up again each time.
 */
using UnityEngine;

public class gameriset : MonoBehaviour {

	//プラグインのクラスインスタンス化
	AndroidJavaClass plugin = null;
	AndroidJavaClass unityPlayer = null;
	AndroidJavaClass gfAppController = null;
	AndroidJavaObject activity = null;

	void Start () {
		//プラグインのインスタンスを取得
		unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		// currentActivity is UnityPlayer's static field holding the running Android activity.
		activity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
		plugin = new AndroidJavaClass ("jp.basicinc.gamefeat.android.unity.GameFeatUnityPlugin");
		
		//ゲームフィ～ド広告制御
		//１ｓｔ広告
		//２ｎｄ広告
		plugin.CallStatic ("activateGF", activity, false, true, true);
	}
	
	void OnApplicationPause(bool pauseStatus){
		if (! pauseStatus) {	
			//プラグインのインスタンスを取得
			unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
			activity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
			plugin = new AndroidJavaClass ("jp.basicinc.gamefeat.android.unity.GameFeatUnityPlugin");
			
			//ゲームフィ～ド広告制御
			//１ｓｔ広告
			//２ｎｄ広告
			plugin.CallStatic ("activateGF", activity, false, true, true);

		}
		
	}//停止からのスタートの時によばれる　静止状態は解除
}
