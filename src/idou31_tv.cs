/*
 * On a click while flag 133 is unset, sets it and plays SE1 and SE2 together; while it is set,
 * clicks do nothing.
 */
using UnityEngine;

public class idou31_tv : MonoBehaviour {

	public AudioClip SE1;
	public AudioClip SE2;

	void OnMouseDown () {
		if(!FlagManager.Instance.flags [133]){
		FlagManager.Instance.flags[133] = true;
		GetComponent<AudioSource>().PlayOneShot(SE1);
		GetComponent<AudioSource>().PlayOneShot(SE2);
		}
					
	}

}
