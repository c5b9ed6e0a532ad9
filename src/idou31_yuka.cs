/*
 * On click, swaps now1 for go1, but only once flag 109 is set, as idou31_bomfuta does.
 */
using UnityEngine;

public class idou31_yuka : MonoBehaviour {

	public Camera now1;
	public Camera go1;


	void OnMouseDown () {
		
		if (FlagManager.Instance.flags [109]) {
			now1.enabled = false;
			go1.enabled = true;
		}
			
			

	}

}
