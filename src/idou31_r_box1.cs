/*
 * On click, with flags 119 and 120 both set, moves to go2 if flag 86 is set or to go1 if not,
 * playing SE1.
 */
using UnityEngine;

public class idou31_r_box1 : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;
	public AudioClip SE1;
	public AudioClip SE2;

	void OnMouseDown () {

		if (FlagManager.Instance.flags [119]==true && FlagManager.Instance.flags[120]==true && FlagManager.Instance.flags[86]==true) {
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = true;
		GetComponent<AudioSource>().PlayOneShot(SE1);

		} else if (FlagManager.Instance.flags [119]==true && FlagManager.Instance.flags[120]==true && FlagManager.Instance.flags[86]==false) {
			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;
		GetComponent<AudioSource>().PlayOneShot(SE1);
		}else{
		// If 119 or 120 is unset, the cameras stay as they are and only SE2 plays.
		GetComponent<AudioSource>().PlayOneShot(SE2);
		}


	}
}
