/*
 * On click, if flag 106 is set, shows the renderers of all seven mo objects, sets flag 107, moves
 * to go2 and plays SE2; otherwise moves to go1 and plays SE1.
 */
using UnityEngine;

public class idou31_botan : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;

	public AudioClip SE1;
	public AudioClip SE2;


	public GameObject mo1;
	public GameObject mo2;
	public GameObject mo3;
	public GameObject mo4;
	public GameObject mo5;
	public GameObject mo6;
	public GameObject mo7;




	void OnMouseDown () {

		// Flag 106 is set by idou31_sw; until then a press only changes the view and leaves the mo
		// objects and flag 107 as they were.
		if (FlagManager.Instance.flags [106]==true) {
			mo1.GetComponent<Renderer>().enabled = true;
			mo2.GetComponent<Renderer>().enabled = true;
			mo3.GetComponent<Renderer>().enabled = true;
			mo4.GetComponent<Renderer>().enabled = true;
			mo5.GetComponent<Renderer>().enabled = true;
			mo6.GetComponent<Renderer>().enabled = true;
			mo7.GetComponent<Renderer>().enabled = true;
			FlagManager.Instance.flags [107] = true;
			now1.enabled = false;
			go1.enabled = false;
			go2.enabled = true;
			GetComponent<AudioSource>().PlayOneShot(SE2);

		} else {

			now1.enabled = false;
			go2.enabled = false;
			go1.enabled = true;
			GetComponent<AudioSource>().PlayOneShot(SE1);
		}

	}
}
