/*
 * On click, sets flag 106, which idou31_botan and idou31_sw2 read, swaps now1 for go1 and plays
 * SE1.
 */
using UnityEngine;

public class idou31_sw : MonoBehaviour {
	
	public Camera now1;
	public Camera go1;

	public AudioClip SE1;


	void OnMouseDown () {

		FlagManager.Instance.flags [106] = true;
		now1.enabled = false;
		go1.enabled = true;
		GetComponent<AudioSource>().PlayOneShot(SE1);
	}
}
