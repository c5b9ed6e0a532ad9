/*
 * A click on this object's collider sets four shared flags, plays SE1, disables camera now1, and
 * enables both go1 and item1.
 */
using UnityEngine;

public class item9get_no31 : MonoBehaviour {
	
	public Camera now1;                 //現在の画像の名前
	public Camera go1;			//次に行く画像
	public Camera item1;
	
	public AudioClip SE1;                
	
	void OnMouseDown(){
		FlagManager.Instance.flags [9] = true;
		FlagManager.Instance.flags [19] = true;
		FlagManager.Instance.flags [39] = true;
		FlagManager.Instance.flags [86] = true;
		//音
		GetComponent<AudioSource>().PlayOneShot(SE1);
		
		now1.enabled = false;  // now画像を非表示
		go1.enabled = true;     //go画像を表示
		// item1 is turned on together with go1, so two cameras end up enabled at once.
		item1.enabled = true;
		
	}
}
