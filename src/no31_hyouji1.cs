/*
 * Hides mo1, mo2 and mo3 at start, then shows all three every frame once flag 108 is set. Nothing
 * here hides them again.
 */
using UnityEngine;

public class no31_hyouji1 : MonoBehaviour {

	public GameObject mo1;
	public GameObject mo2;
	public GameObject mo3;

	void Start(){
		mo1.GetComponent<Renderer> ().enabled = false;
		mo2.GetComponent<Renderer> ().enabled = false;
		mo3.GetComponent<Renderer> ().enabled = false;
	}

	void Update () {

		if (FlagManager.Instance.flags [108]) {
			mo1.GetComponent<Renderer> ().enabled = true;
			mo2.GetComponent<Renderer> ().enabled = true;
			mo3.GetComponent<Renderer> ().enabled = true;
		}
	}
}
