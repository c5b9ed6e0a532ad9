/*
 * On click, picks among three destination cameras from flags 121 and 120, disabling now1 and the
 * other two.
 */
using UnityEngine;

public class idou31_rana : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;
	public Camera go3;


	void OnMouseDown () {
		// Both set gives go3, only 121 gives go2, neither gives go1; 120 set without 121 matches
		// no branch and leaves the view unchanged.
		if (FlagManager.Instance.flags [121]==true && FlagManager.Instance.flags [120]==true) {
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = false;
			go3.enabled = true;

		}else if (FlagManager.Instance.flags [121]==true && FlagManager.Instance.flags [120]==false) {
			now1.enabled = false;
			go3.enabled = false;
			go1.enabled = false;
			go2.enabled = true;
		} else if (FlagManager.Instance.flags [121]==false && FlagManager.Instance.flags [120]==false) {
			now1.enabled = false;
			go3.enabled = false;
			go2.enabled = false;
			go1.enabled = true;
		}

	}
}
