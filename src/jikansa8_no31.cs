/*
 * When camera now1 is on and flag 135 is set, this hides mo1, mo2 and mo3 at 1, 2 and 4 s, then at
 * 6 s turns now1 off and go1 on.
 */
using UnityEngine;

public class jikansa8_no31 : MonoBehaviour {
	
	public GameObject mo1;
	public GameObject mo2;
	public GameObject mo3;
	
	public Camera now1;                 //現在の画像の名前
	public Camera go1;			//次に行く画像
	
	
	void Update () {
		
		if (now1.enabled && FlagManager.Instance.flags [135]) { //もしフラグonの 
			
			Invoke("m1", 1);
			Invoke("m2", 2);
			Invoke("m3", 4);
			Invoke("m4", 6);
			// The flag is cleared so later frames do not schedule the calls again.
			FlagManager.Instance.flags [135] = false;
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
		
		now1.enabled = false;  // now画像を非表示
		go1.enabled = true;     //go画像を表示
	}
	
}
