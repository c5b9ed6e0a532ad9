/*
 * On click, moves to go2 when flags 131 and 134 are both set, or to go1 when only 131 is; with 131
 * unset the click does nothing.
 */
using UnityEngine;

public class idou31_hako4 : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;

	void OnMouseDown () {

		if (FlagManager.Instance.flags [131] && FlagManager.Instance.flags[134]) {
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = true;
		
		} else if (FlagManager.Instance.flags [131] && !FlagManager.Instance.flags[134]) {
			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;
		}
					
	}


}
