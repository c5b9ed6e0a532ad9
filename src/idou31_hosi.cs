/*
 * On click, disables now1 and enables go2 once flag 133 is set (idou31_tv sets it), else go1.
 */
using UnityEngine;

public class idou31_hosi : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;

	void OnMouseDown () {

		if (FlagManager.Instance.flags [133]) {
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
