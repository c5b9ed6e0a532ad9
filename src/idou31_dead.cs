/*
 * Runs on mouse release rather than press: shows botan1's renderer, swaps now1 for go1 and plays
 * SE1.
 */
using UnityEngine;

public class idou31_dead : MonoBehaviour {

	public GameObject botan1;

	public Camera now1;
	public Camera go1;

	public AudioClip SE1;

	void OnMouseUp () {

			botan1.GetComponent<Renderer>().enabled = true;
			now1.enabled = false;
			go1.enabled = true;
			GetComponent<AudioSource>().PlayOneShot(SE1);
		


	}

}
