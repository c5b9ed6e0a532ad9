/*
 * When camera now1 is on and flag 115 is set, Invoke schedules mm1 to mm5 at 1 to 5 s to hide ma1
 * to ma5 one by one. It schedules mm6 at 6 s to switch from now1 to go1.
 */
using UnityEngine;

public class jikansa5_no31 : MonoBehaviour {
	
	public GameObject ma1;
	public GameObject ma2;
	public GameObject ma3;
	public GameObject ma4;
	public GameObject ma5;
	
	public Camera now1;                 //現在の画像の名前
	public Camera go1;			//次に行く画像
	
	
	void Update () {
		
		if (now1.enabled && FlagManager.Instance.flags [115]) { //もしフラグonの 
			
			Invoke("mm1", 1);
			Invoke("mm2", 2);
			Invoke("mm3", 3);
			Invoke("mm4", 4);
			Invoke("mm5", 5);
			Invoke("mm6", 6);
			// Clearing flag 115 keeps the six calls from being queued again on the next frame.
			FlagManager.Instance.flags [115] = false;
		}
	}
	
	void mm1(){
		ma1.GetComponent<Renderer>().enabled = false;
	}

	void mm2(){
		ma2.GetComponent<Renderer>().enabled = false;
	}

	void mm3(){
		ma3.GetComponent<Renderer>().enabled = false;
	}

	void mm4(){
		ma4.GetComponent<Renderer>().enabled = false;
	}

	void mm5(){
		ma5.GetComponent<Renderer>().enabled = false;
	}

	void mm6(){
		
		now1.enabled = false;  // now画像を非表示
		go1.enabled = true;     //go画像を表示
	}
	
}
