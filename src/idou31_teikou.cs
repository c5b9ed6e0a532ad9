/*
 * On click, disables now1 and enables go2 if flag 79 is set, else go1.
 */
using UnityEngine;

public class idou31_teikou : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;

	void OnMouseDown () {

		if (FlagManager.Instance.flags [79]) {
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = true;	

		} else {
			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;

		}


	}

}
