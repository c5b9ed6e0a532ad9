/*
 * Hides this object's own renderer once, when the script starts.
 */
using UnityEngine;

public class moji_seigyo : MonoBehaviour {


	void Start(){
		GetComponent<Renderer>().enabled = false;
	}
}
