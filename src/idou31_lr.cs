/*
 * On click, chooses between go1 and go2 from flags 129, 130 and 131, disabling now1 and playing
 * SE1 whenever a branch matches.
 */
using UnityEngine;

public class idou31_lr : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;
	public AudioClip SE1;


	void OnMouseDown () {

		// Mixes outside the five tested patterns, such as 131 set without 129, match no branch, so
		// no camera changes and no sound plays.
		if (FlagManager.Instance.flags[129]==true && FlagManager.Instance.flags[130]==true && FlagManager.Instance.flags[131]==true) {
			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;
			GetComponent<AudioSource>().PlayOneShot(SE1);

		} else if (FlagManager.Instance.flags[129]==true && FlagManager.Instance.flags[130]==true && FlagManager.Instance.flags[131]==false) {
			// Only this mix, 129 and 130 set with 131 unset, leads to go2; the all-set, 129-only,
			// none-set and 130-only branches all lead to go1.
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = true;
			GetComponent<AudioSource>().PlayOneShot(SE1);
		
		}  else if (FlagManager.Instance.flags[129]==true && FlagManager.Instance.flags[130]==false && FlagManager.Instance.flags[131]==false) {
			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;
			GetComponent<AudioSource>().PlayOneShot(SE1);

		} else if (FlagManager.Instance.flags[129]==false && FlagManager.Instance.flags[130]==false && FlagManager.Instance.flags[131]==false) {
			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;
			GetComponent<AudioSource>().PlayOneShot(SE1);
		} else if (FlagManager.Instance.flags[129]==false && FlagManager.Instance.flags[130]==true && FlagManager.Instance.flags[131]==false) {
			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;
			GetComponent<AudioSource>().PlayOneShot(SE1);
		}

	}

}
