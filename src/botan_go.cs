/*
 * On mouse release, shows both button renderers, switches from camera now1 to go1, and plays SE1
 * from this object's AudioSource.
 */
using UnityEngine;

public class botan_go : MonoBehaviour {


	public GameObject botan1;
	public GameObject botan2;
	public Camera now1;
	public Camera go1;
	public AudioClip SE1;

	void OnMouseUp(){
		botan1.GetComponent<Renderer>().enabled =true;
		botan2.GetComponent<Renderer>().enabled =true;
		now1.enabled = false ;
		go1.enabled = true;
		GetComponent<AudioSource> ().PlayOneShot (SE1);

	}

}
