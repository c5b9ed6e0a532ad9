/*
 * On click, picks one of five destination cameras from flags 124, 83, 125 and 87, disabling now1
 * and every other destination so only the chosen camera stays on. SE1 plays in every branch except
 * the one where all four flags are unset.
 */
using UnityEngine;

public class idou31_l_box : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;
	public Camera go3;
	public Camera go4;
	public Camera go5;

	public AudioClip SE1;


	void OnMouseDown () {


		// The flags are tested as a prefix in the order 124, 83, 125, 87: all four set gives go5,
		// and each later branch drops the last set flag, so 124, 83 and 125 give go4, 124 and 83
		// give go3, and 124 alone gives go2. A mix that is not a prefix, such as 83 set with 124
		// unset, matches no branch and changes nothing.
		if (FlagManager.Instance.flags [124]==true && FlagManager.Instance.flags [83]==true && FlagManager.Instance.flags [125]==true && FlagManager.Instance.flags [87]==true) {
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = false;
			go3.enabled = false;
			go4.enabled = false;
			go5.enabled = true;
			GetComponent<AudioSource>().PlayOneShot(SE1);

		} else if (FlagManager.Instance.flags [124]==true && FlagManager.Instance.flags [83]==true && FlagManager.Instance.flags [125]==true && FlagManager.Instance.flags [87]==false) {
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = false;
			go3.enabled = false;
			go5.enabled = false;
			go4.enabled = true;
			GetComponent<AudioSource>().PlayOneShot(SE1);

		} else if (FlagManager.Instance.flags [124]==true && FlagManager.Instance.flags [83]==true && FlagManager.Instance.flags [125]==false && FlagManager.Instance.flags [87]==false) {
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = false;
			go4.enabled = false;
			go5.enabled = false;
			go3.enabled = true;
			GetComponent<AudioSource>().PlayOneShot(SE1);
		} else if (FlagManager.Instance.flags [124]==true && FlagManager.Instance.flags [83]==false && FlagManager.Instance.flags [125]==false && FlagManager.Instance.flags [87]==false) {
			now1.enabled = false;
			go1.enabled = false;
			go3.enabled = false;
			go4.enabled = false;
			go5.enabled = false;
			go2.enabled = true;
			GetComponent<AudioSource>().PlayOneShot(SE1);
		} else if (FlagManager.Instance.flags [124]==false && FlagManager.Instance.flags [83]==false && FlagManager.Instance.flags [125]==false && FlagManager.Instance.flags [87]==false) {
			// With all four flags unset the view moves to go1 without a sound.
			now1.enabled = false;
			go2.enabled = false;
			go3.enabled = false;
			go4.enabled = false;
			go5.enabled = false;
			go1.enabled = true;
		}


	}

}
