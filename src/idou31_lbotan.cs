/*
 * On click, sets flag 119, which idou31_ana_l and idou31_r_box1 read, then swaps now1 for go1 and
 * plays SE1.
 */
using UnityEngine;

public class idou31_lbotan : MonoBehaviour {

	public Camera now1;
	public Camera go1;

	public AudioClip SE1;


	void OnMouseDown () {

		FlagManager.Instance.flags [119] = true;
		now1.enabled = false;
		go1.enabled = true;
		GetComponent<AudioSource>().PlayOneShot(SE1);
	
	}

}
