/*
 * Hides ha1 at start, then shows it every frame once flag 130 is set.
 */
using UnityEngine;

public class no31_kesi12 : MonoBehaviour {

	public GameObject ha1;

	void Start(){
		ha1.GetComponent<Renderer> ().enabled = false;
	}
	
	void Update () {
		
		if (FlagManager.Instance.flags [130]) {
			ha1.GetComponent<Renderer> ().enabled = true;
		}
	}
}
