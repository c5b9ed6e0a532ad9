/*
 * On click, picks one of four destination cameras from flags 123, 80 and 119, disabling now1 and
 * the other destinations so only the chosen one renders; any mix outside the four tested patterns
 * changes nothing.
 */
using UnityEngine;

public class idou31_ana_l : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;
	public Camera go3;
    public Camera go4;


	void OnMouseDown () {

		// Flags are tested as a prefix: all three set gives go4, 123 and 80 give go3, 123 alone
		// gives go2, none gives go1; for example 123 unset with 80 set matches no branch.
		if (FlagManager.Instance.flags [123]==true && FlagManager.Instance.flags [80]==true && FlagManager.Instance.flags [119]==true) {
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = false;
			go3.enabled = false;
            go4.enabled = true;
		} else if (FlagManager.Instance.flags [123]==true && FlagManager.Instance.flags [80]==true && FlagManager.Instance.flags [119]==false) {
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = false;
            go4.enabled = false;
			go3.enabled = true;
		} else if (FlagManager.Instance.flags [123]==true && FlagManager.Instance.flags [80]==false && FlagManager.Instance.flags [119]==false) {
			now1.enabled = false;
			go1.enabled = false;
			go3.enabled = false;
            go4.enabled = false;
			go2.enabled = true;
		} else if (FlagManager.Instance.flags [123]==false && FlagManager.Instance.flags [80]==false && FlagManager.Instance.flags [119]==false) {
			now1.enabled = false;
			go3.enabled = false;
			go2.enabled = false;
            go4.enabled = false;
			go1.enabled = true;
		}

	}
}
