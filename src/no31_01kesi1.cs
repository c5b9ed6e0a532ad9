/*
 * Every frame after flag 114 is set, this hides the renderer of ha1.
 */
using UnityEngine;

public class no31_01kesi1 : MonoBehaviour {

	public GameObject ha1;

    void Update()
    {
		if (FlagManager.Instance.flags [114]) {
			ha1.GetComponent<Renderer> ().enabled = false;
		}
    }
}
