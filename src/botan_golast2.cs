/*
 * On release, always shows both button renderers and leaves camera now1. With flag 106 set it also
 * sets flags 107 and 115, enables go2 and plays SE1; otherwise it enables go1 without a sound.
 */
using UnityEngine;

public class botan_golast2 : MonoBehaviour {
	public GameObject botan01;
	public GameObject botan02;
	public Camera now1;
	public Camera go1;
	public Camera go2;
	public AudioClip SE1;
	
	void OnMouseUp(){
		if (FlagManager.Instance.flags[106]==true){
			FlagManager.Instance.flags[107] = true;
			FlagManager.Instance.flags[115] = true;
			now1.enabled = false ;
			go1.enabled = false;
			go2.enabled = true;
			botan01.GetComponent<Renderer>().enabled =true;
			botan02.GetComponent<Renderer>().enabled =true;
			GetComponent<AudioSource> ().PlayOneShot (SE1);
		}else{
			now1.enabled = false ;
			go2.enabled = false;
			go1.enabled = true;
			botan01.GetComponent<Renderer>().enabled =true;
			botan02.GetComponent<Renderer>().enabled =true;
		}
	}
	
}
