/*
 * Eight seconds after start, calls the static Java method showGoodAdFullScreen on an Android
 * plugin class.
 */
using UnityEngine;

public class goodad_end : MonoBehaviour {

	void Start(){
		Invoke("adend1",8.0f);
	}

	void adend1() {
		using (AndroidJavaClass weldarel = new AndroidJavaClass("com.ralmetor.mylibrary.cylabex")) {
			weldarel.CallStatic("showGoodAdFullScreen");
		}
	}
}
