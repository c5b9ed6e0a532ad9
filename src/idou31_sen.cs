/*
 * On click, and only while flag 111 is unset, moves to go2 if flag 113 is set, else go1; with 111
 * set the click does nothing.
 */
using UnityEngine;

public class idou31_sen : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;

	void OnMouseDown () {


		if (FlagManager.Instance.flags [111]==false && FlagManager.Instance.flags [113]==true) {
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = true;

		} else if (FlagManager.Instance.flags [111]==false && FlagManager.Instance.flags [113]==false ) {
			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;
		}

	}

}
