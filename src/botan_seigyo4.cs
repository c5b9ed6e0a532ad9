/*
 * On any left mouse button release, re-enables the renderer of botan4.
 */
using UnityEngine;

public class botan_seigyo4 : MonoBehaviour {
	
	public GameObject botan4;

	void Update () {
		
		if (Input.GetMouseButtonUp(0)){
			botan4.GetComponent<Renderer>().enabled = true;
		}
		
	}
}
