/*
 * Sets flag 109, which idou31_yuka checks before it moves, then swaps now1 for go1 and plays SE1.
 */
using UnityEngine;

public class idou31_bomfuta : MonoBehaviour {

	public Camera now1;
	public Camera go1;

	public AudioClip SE1;


	void OnMouseDown () {

		FlagManager.Instance.flags [109] = true;
		now1.enabled = false;
		go1.enabled = true;
		GetComponent<AudioSource>().PlayOneShot(SE1);
	}
}
