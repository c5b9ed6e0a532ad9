/*
 * Loads a nend interstitial and sets the dialog button labels at start. On Android, the back key
 * opens a yes/no dialog, and a yes answer calls Finish on the nend interstitial.
 */
using UnityEngine;
using NendUnityPlugin.AD;

public class daisrogu_ad_nend : MonoBehaviour {

	void Start(){

		NendAdInterstitial.Instance.Load("YOUR_NEND_API_KEY", "YOUR_NEND_SPOT_ID");
		
		#region Label
		DialogManager.Instance.SetLabel("Yes", "No", "Close");
		#endregion

	}

	void Update(){
		if (Application.platform == RuntimePlatform.Android) {
			if (Input.GetKeyDown (KeyCode.Escape)) {
				//종료하는 명령
				DialogManager.Instance.ShowSelectDialog ("アプリを終了しますか？／App end？", result => {if (result) {NendAdInterstitial.Instance.Finish (); }});				
			}
		}
	}
}
