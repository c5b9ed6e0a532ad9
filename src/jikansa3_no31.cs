/*
 * When camera now1 is on and flag 112 is set, this hides mo1 after 2 s and swaps now1 for go1
 * after 4 s. It clears the flag so the sequence runs once.
 */
using UnityEngine;

public class jikansa3_no31 : MonoBehaviour {
	
	public GameObject mo1;
	
	public Camera now1;                 //現在の画像の名前
	public Camera go1;			//次に行く画像
	
	
	void Update () {
		
		if (now1.enabled && FlagManager.Instance.flags [112]) { //もしフラグonの 
			
			Invoke("m1", 2);
			Invoke("m2", 4);
			FlagManager.Instance.flags [112] = false;
		}
	}
	
	void m1(){
		mo1.GetComponent<Renderer>().enabled = false;
	}

	void m2(){
		
		now1.enabled = false;  // now画像を非表示
		go1.enabled = true;     //go画像を表示
	}
	
}
