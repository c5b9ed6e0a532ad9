/*
 * Opens a fixed web page in the system browser when this object is clicked.
 */
using UnityEngine;

public class bbs : MonoBehaviour {
	void OnMouseDown(){
		Application.OpenURL("http://bbs.example/no31bomb-bbs");	
	}	
}
