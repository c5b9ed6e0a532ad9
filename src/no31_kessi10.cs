/*
 * Every frame after flag 119 is set, this hides the renderer of mo1.
 */
using UnityEngine;

public class no31_kessi10 : MonoBehaviour {

	public GameObject mo1;

    void Update()
    {
		if (FlagManager.Instance.flags [119]) {
			mo1.GetComponent<Renderer> ().enabled = false;
		}
    }
}
