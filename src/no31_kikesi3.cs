/*
 * Every frame after flag 108 is set, this hides the renderer of mo3.
 */
using UnityEngine;

public class no31_kikesi3 : MonoBehaviour {

	public GameObject mo3;

    void Update()
    {
		if (FlagManager.Instance.flags [108]) {
			mo3.GetComponent<Renderer> ().enabled = false;
		}
    }
}
