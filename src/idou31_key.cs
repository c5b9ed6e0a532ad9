/*
 * On click, chooses among three destination cameras from flags 134 and 78, disabling now1 and the
 * other destinations.
 */
using UnityEngine;

public class idou31_key : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;
	public Camera go3;


	void OnMouseDown () {

		// Both set gives go3, only 134 gives go2, neither gives go1; 134 unset with 78 set matches
		// no branch and leaves the view unchanged.
		if (FlagManager.Instance.flags [134]==true && FlagManager.Instance.flags [78]==true) {
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = false;
			go3.enabled = true;

		} else if (FlagManager.Instance.flags [134]==true && FlagManager.Instance.flags [78]==false) {
			now1.enabled = false;
			go1.enabled = false;
			go3.enabled = false;
			go2.enabled = true;
		} else if (FlagManager.Instance.flags [134]==false && FlagManager.Instance.flags [78]==false) {
			now1.enabled = false;
			go2.enabled = false;
			go3.enabled = false;
			go1.enabled = true;
		}

	}


}
