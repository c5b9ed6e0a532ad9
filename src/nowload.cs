/*
 * Destroys this object's GameObject seven seconds after the script starts.
 */
using UnityEngine;

public class nowload : MonoBehaviour {

	void Start () {
		Destroy(this.gameObject, 7f); //終了時刻
	}
}
