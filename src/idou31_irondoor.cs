/*
 * On click, chooses among three destination cameras from flags 122 and 81, disabling now1 and the
 * other destinations.
 */
using UnityEngine;

public class idou31_irondoor : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;
	public Camera go3;


	void OnMouseDown () {

		// Both set gives go3, only 122 gives go2, neither gives go1; 122 unset with 81 set matches
		// no branch and leaves the view unchanged.
		if (FlagManager.Instance.flags [122]==true && FlagManager.Instance.flags [81]==true) {
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = false;
			go3.enabled = true;

		} else if (FlagManager.Instance.flags [122]==true && FlagManager.Instance.flags [81]==false) {
			now1.enabled = false;
			go1.enabled = false;
			go3.enabled = false;
			go2.enabled = true;
		} else if (FlagManager.Instance.flags [122]==false && FlagManager.Instance.flags [81]==false) {
			now1.enabled = false;
			go2.enabled = false;
			go3.enabled = false;
			go1.enabled = true;
		}

	}


}
