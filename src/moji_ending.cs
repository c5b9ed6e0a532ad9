/*
 * Each frame this hides mo1 while flag 117 is set, and otherwise hides mo2. Nothing here
 * re-enables either one.
 */
using UnityEngine;

public class moji_ending : MonoBehaviour {
	
	public GameObject mo1;
	public GameObject mo2;

    void Update()
    {

		if (FlagManager.Instance.flags [117]) {
			mo1.GetComponent<Renderer> ().enabled = false;
		} else {
			mo2.GetComponent<Renderer> ().enabled = false;
		}
    }
}
