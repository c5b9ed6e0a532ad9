/*
 * Every frame after flag 122 is set, this hides the renderer of mo1.
 */
using UnityEngine;

public class no31_kesi7 : MonoBehaviour {

	public GameObject mo1;

    void Update()
    {
		if (FlagManager.Instance.flags [122]) {
			mo1.GetComponent<Renderer> ().enabled = false;
		}
    }
}
