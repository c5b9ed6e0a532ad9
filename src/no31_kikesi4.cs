/*
 * Every frame after flag 113 is set, this hides the renderer of mo4.
 */
using UnityEngine;

public class no31_kikesi4 : MonoBehaviour {

	public GameObject mo4;

    void Update()
    {
		if (FlagManager.Instance.flags [113]) {
			mo4.GetComponent<Renderer> ().enabled = false;
		}
    }
}
