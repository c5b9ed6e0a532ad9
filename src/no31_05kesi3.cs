/*
 * Every frame after flag 131 is set, this hides the renderer of ha1.
 */
using UnityEngine;

public class no31_05kesi3 : MonoBehaviour {
	
	public GameObject ha1;
	
	void Update()
	{
		if (FlagManager.Instance.flags [131]) {
			ha1.GetComponent<Renderer> ().enabled = false;
		}
	}
}
