/*
 * On mouse release, sets flags 131 and 132, switches from camera now1 to go1, shows both button
 * renderers, and plays SE1.
 */
using UnityEngine;

public class botan_golast : MonoBehaviour {
	public GameObject botan01;
	public GameObject botan02;
	public Camera now1;
	public Camera go1;
	public AudioClip SE1;
	
	void OnMouseUp(){
		FlagManager.Instance.flags[131] = true;
		FlagManager.Instance.flags[132] = true;
		now1.enabled = false ;
		go1.enabled = true;
		botan01.GetComponent<Renderer>().enabled =true;
		botan02.GetComponent<Renderer>().enabled =true;
		GetComponent<AudioSource> ().PlayOneShot (SE1);
	}
	
}
