/*
 * On click, moves to go2 when flags 108 and 111 are both set, or to go1 when only 108 is; with 108
 * unset the click does nothing.
 */
using UnityEngine;

public class idou31_hako : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;

	void OnMouseDown () {

		if (FlagManager.Instance.flags [108] && FlagManager.Instance.flags[111]) {
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = true;
		
		} else if (FlagManager.Instance.flags [108] && !FlagManager.Instance.flags[111]) {
			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;
		}
					
	}


}
