/*
 * On release, shows the four button renderers and leaves camera now1. It switches to go2 when flag
 * 114 is set, or to go1 otherwise.
 */
using UnityEngine;

public class botan_go4syoku_last : MonoBehaviour {

	public GameObject botan1;
	public GameObject botan2;
	public GameObject botan3;
	public GameObject botan4;
	public Camera now1;
	public Camera go1;
	public Camera go2;
	public AudioClip SE1;
	
	void OnMouseUp(){
		// Only the flag-114 branch plays SE1. In each branch the camera that is not chosen is
		// disabled, so just one of go1 and go2 stays on.
		if (FlagManager.Instance.flags[114]==true){
		botan1.GetComponent<Renderer>().enabled =true;
		botan2.GetComponent<Renderer>().enabled =true;
		botan3.GetComponent<Renderer>().enabled =true;
		botan4.GetComponent<Renderer>().enabled =true;
		now1.enabled = false ;
		go1.enabled = false;
		go2.enabled = true;
		GetComponent<AudioSource> ().PlayOneShot (SE1);	
		}else{
		botan1.GetComponent<Renderer>().enabled =true;
		botan2.GetComponent<Renderer>().enabled =true;
		botan3.GetComponent<Renderer>().enabled =true;
		botan4.GetComponent<Renderer>().enabled =true;
		now1.enabled = false ;
		go2.enabled = false;
		go1.enabled = true;
		
		}
		
	}	
}
