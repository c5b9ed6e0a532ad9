/*
 * On click, sets flags 114 and 115, swaps now1 for go1 and starts SE1 and SE2 together, since
 * PlayOneShot lets clips overlap on one AudioSource.
 */
using UnityEngine;

public class idou31_movie1 : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public AudioClip SE1;
	public AudioClip SE2;

	void OnMouseDown () {

		FlagManager.Instance.flags [114] = true;
		FlagManager.Instance.flags [115] = true;
		now1.enabled = false;
		go1.enabled = true;
		GetComponent<AudioSource>().PlayOneShot(SE1);
		GetComponent<AudioSource>().PlayOneShot(SE2);
	}

}
