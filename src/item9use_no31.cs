/*
 * A click acts only while flag 19 is set. In both cases it sets flags 129 and 29, clears flag 19
 * and plays SE, but it switches camera now1 to go1 only when flag 130 is also set.
 */
using UnityEngine;

public class item9use_no31 : MonoBehaviour {
	
	public Camera now1;                 //現在の画像の名前
	public Camera go1;			//次に行く画像
	
	public AudioClip SE;                
	
	void OnMouseDown(){

		if (FlagManager.Instance.flags [19] && FlagManager.Instance.flags [130]) { //わらだんごあり

			FlagManager.Instance.flags [129] = true;
			FlagManager.Instance.flags [29] = true;
			FlagManager.Instance.flags [19] = false;

			now1.enabled = false;  // now画像を非表示
			go1.enabled = true;     //go画像を表示
		
			GetComponent<AudioSource>().PlayOneShot(SE);
		}

		else if (FlagManager.Instance.flags [19] && FlagManager.Instance.flags [130] != true) { //わらだんごなしで

			// Without flag 130 the flag changes match the first branch, but both cameras stay as
			// they were.
			FlagManager.Instance.flags [129] = true;
			FlagManager.Instance.flags [29] = true;
			FlagManager.Instance.flags [19] = false;
			
			GetComponent<AudioSource>().PlayOneShot(SE);
		}
	}
}
