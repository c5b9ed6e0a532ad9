/*
 * Whenever the left mouse button is released anywhere, re-enables botan1's renderer.
 */
using UnityEngine;

public class botan_seigyo1 : MonoBehaviour {
	
	public GameObject botan1;
		
	void Update () {
		
		if (Input.GetMouseButtonUp(0)){
			botan1.GetComponent<Renderer>().enabled = true;
		}
				
	}
}
