/*
 * Once camera now1 is enabled and flag 107 is set, Invoke schedules m1 to m6 at half-second steps
 * to hide mo1 to mo6. It then schedules m7 at 3.5 s to swap now1 for go1.
 */
using UnityEngine;

public class jikansa1_no31 : MonoBehaviour {

	public GameObject mo1;
	public GameObject mo2;
	public GameObject mo3;
	public GameObject mo4;
	public GameObject mo5;
	public GameObject mo6;
	public GameObject mo7;
	
	public Camera now1;                 //現在の画像の名前
	public Camera go1;			//次に行く画像


	void Update () {

		if (now1.enabled && FlagManager.Instance.flags [107]) { //もしフラグonの 

			Invoke("m1", 0.5f);
			Invoke("m2", 1);
			Invoke("m3", 1.5f);
			Invoke("m4", 2);
			Invoke("m5", 2.5f);
			Invoke("m6", 3);
			Invoke("m7", 3.5f);
			// Clearing the flag in the same frame stops the next Update from scheduling the whole
			// sequence again.
			FlagManager.Instance.flags [107] = false;
		}
	}

	void m1(){
		mo1.GetComponent<Renderer>().enabled = false;
	}
	
	void m2(){
		mo2.GetComponent<Renderer>().enabled = false;
	}
	
	void m3(){
		mo3.GetComponent<Renderer>().enabled = false;
	}
	
	void m4(){
		mo4.GetComponent<Renderer>().enabled = false;
	}
	
	void m5(){
		mo5.GetComponent<Renderer>().enabled = false;
	}
	
	void m6(){
		mo6.GetComponent<Renderer>().enabled = false;
	}

	void m7(){
		
		now1.enabled = false;  // now画像を非表示
		go1.enabled = true;     //go画像を表示
	}

}
