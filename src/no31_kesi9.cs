/*
 * Every frame after flag 123 is set, this hides the renderer of mo1.
 */
using UnityEngine;

public class no31_kesi9 : MonoBehaviour {

	public GameObject mo1;

    void Update()
    {
		if (FlagManager.Instance.flags [123]) {
			mo1.GetComponent<Renderer> ().enabled = false;
		}
    }
}
