/*
 * Whenever the app resumes from pause, calls the static Java method showGoodAdFullScreen on an
 * Android plugin class.
 */
using UnityEngine;

public class fsBtn : MonoBehaviour {

	public void OnApplicationPause(bool pauseStatus){
		if (! pauseStatus) {		
			using (AndroidJavaClass weldarel = new AndroidJavaClass("com.ralmetor.mylibrary.cylabex")) {
				weldarel.CallStatic("showGoodAdFullScreen");
			}
		}
		
	}//停止からのスタートの時によばれる　静止状態は解除
}//class end
