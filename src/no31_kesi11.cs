/*
 * Hides mo1 at start, then shows it every frame once flag 129 is set.
 */
using UnityEngine;

public class no31_kesi11 : MonoBehaviour {

	public GameObject mo1;

	void Start(){
		mo1.GetComponent<Renderer> ().enabled = false;
	}
	
	void Update () {
		
		if (FlagManager.Instance.flags [129]) {
			mo1.GetComponent<Renderer> ().enabled = true;
		}
	}
}
