/*
 * Once camera now1 is enabled and flag 126 is set, this schedules twelve calls one second apart.
 * m1 to m11 hide mo1 to mo11 in turn, and m12 at 12 s disables now1 and enables go1.
 */
using UnityEngine;

public class jikansa2_no31 : MonoBehaviour {
	
	public GameObject mo1;
	public GameObject mo2;
	public GameObject mo3;
	public GameObject mo4;
	public GameObject mo5;
	public GameObject mo6;
	public GameObject mo7;
	public GameObject mo8;
	public GameObject mo9;
	public GameObject mo10;
	public GameObject mo11;
	
	public Camera now1;                 //現在の画像の名前
	public Camera go1;			//次に行く画像
	
	
	void Update () {
		
		// Both conditions are checked every frame, so the sequence starts on the first frame where
		// now1 is on and the flag is set.
		if (now1.enabled && FlagManager.Instance.flags [126]) { //もしフラグonの 
			
			Invoke("m1", 1);
			Invoke("m2", 2);
			Invoke("m3", 3);
			Invoke("m4", 4);
			Invoke("m5", 5);
			Invoke("m6", 6);
			Invoke("m7", 7);
			Invoke("m8", 8);
			Invoke("m9", 9);
			Invoke("m10", 10);
			Invoke("m11", 11);
			Invoke("m12", 12);
			// Resetting the flag means the twelve Invoke calls are queued only once. The delays
			// are in seconds, and each call runs by name on this component.
			FlagManager.Instance.flags [126] = false;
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
		mo7.GetComponent<Renderer>().enabled = false;
	}

	void m8(){
		mo8.GetComponent<Renderer>().enabled = false;
	}

	void m9(){
		mo9.GetComponent<Renderer>().enabled = false;
	}

	void m10(){
		mo10.GetComponent<Renderer>().enabled = false;
	}

	void m11(){
		mo11.GetComponent<Renderer>().enabled = false;
	}
	
	void m12(){
		
		now1.enabled = false;  // now画像を非表示
		go1.enabled = true;     //go画像を表示
	}
	
}
