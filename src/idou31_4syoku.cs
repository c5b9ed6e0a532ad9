/*
 * On click, disables now1 and enables go2 if flag 134 is set, otherwise go1, and plays SE in both
 * cases.
 */
using UnityEngine;

public class idou31_4syoku : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;

	public AudioClip SE;

	void OnMouseDown () {

		if (FlagManager.Instance.flags [134]) {

			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = true;
			GetComponent<AudioSource>().PlayOneShot(SE);

		} else {

			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;
			GetComponent<AudioSource>().PlayOneShot(SE);
		}
	}
}
