/*
 * Every frame after flag 81 is set, this hides the renderer of mo1.
 */
using UnityEngine;

public class no31_kesi8 : MonoBehaviour {

	public GameObject mo1;

    void Update()
    {
		if (FlagManager.Instance.flags [81]) {
			mo1.GetComponent<Renderer> ().enabled = false;
		}
    }
}
