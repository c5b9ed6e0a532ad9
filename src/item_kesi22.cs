/*
 * Once flag 22 is set, every frame hides the renderers of item02 and saku02.
 */
using UnityEngine;

public class item_kesi22 : MonoBehaviour {

	public GameObject item02;
	public GameObject saku02;

    void Update()
    {
		if (FlagManager.Instance.flags [22]) {
			item02.GetComponent<Renderer> ().enabled = false;
			saku02.GetComponent<Renderer> ().enabled = false;
		}
    }
}
