/*
 * Every frame after flag 106 is set, this hides the renderer of mo1.
 */
using UnityEngine;

public class no31_kesi6 : MonoBehaviour {

	public GameObject mo1;

    void Update()
    {
		if (FlagManager.Instance.flags [106]) {
			mo1.GetComponent<Renderer> ().enabled = false;
		}
    }
}
