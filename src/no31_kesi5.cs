/*
 * Every frame after flag 111 is set, this hides the renderer of mo1.
 */
using UnityEngine;

public class no31_kesi5 : MonoBehaviour {

	public GameObject mo1;

    void Update()
    {
		if (FlagManager.Instance.flags [111]) {
			mo1.GetComponent<Renderer> ().enabled = false;
		}
    }
}
