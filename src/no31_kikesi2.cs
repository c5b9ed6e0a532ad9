/*
 * Every frame after flag 109 is set, this hides the renderer of mo2.
 */
using UnityEngine;

public class no31_kikesi2 : MonoBehaviour {

	public GameObject mo2;

    void Update()
    {
		if (FlagManager.Instance.flags [109]) {
			mo2.GetComponent<Renderer> ().enabled = false;
		}
    }
}
