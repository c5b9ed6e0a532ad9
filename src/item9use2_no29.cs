/*
 * A click acts only when flags 19 and 104 are both set. It then sets flags 127 and 29, clears flag
 * 19, switches camera now1 to go1 and plays SE1.
 */
using UnityEngine;

public class item9use2_no29 : MonoBehaviour {

	public Camera now1;                 //現在の画像の名前
	public Camera go1;			//次に行く画像

	public AudioClip SE1;                

	void OnMouseDown(){

		if (FlagManager.Instance.flags [19] && FlagManager.Instance.flags [104]) { //何も付属してない状態で

			FlagManager.Instance.flags [127] = true;
			FlagManager.Instance.flags [29] = true;
			FlagManager.Instance.flags [19] = false;

			now1.enabled = false;  // now画像を非表示
			go1.enabled = true;     //go画像を表示
		
			GetComponent<AudioSource>().PlayOneShot(SE1);

		}
	}
}
