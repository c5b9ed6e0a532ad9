/*
 * A click on this object's collider sets five shared flags, plays SE through the object's own
 * AudioSource, and switches from camera now1 to camera go1.
 */
using UnityEngine;

public class item9get2_no26 : MonoBehaviour {
	
	public Camera now1;                 //現在の画像の名前
	public Camera go1;			//次に行く画像

	public AudioClip SE;                
	
	void OnMouseDown(){

		FlagManager.Instance.flags [94] = true;
		FlagManager.Instance.flags [19] = true;
		FlagManager.Instance.flags [39] = true;
		FlagManager.Instance.flags [9] = true;		
		FlagManager.Instance.flags [106] = true;
		//音
		GetComponent<AudioSource>().PlayOneShot(SE);
		
		now1.enabled = false;  // now画像を非表示
		go1.enabled = true;     //go画像を表示
		
	}
}
