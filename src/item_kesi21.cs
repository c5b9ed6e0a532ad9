/*
 * Once flag 21 is set, every frame hides the renderers of item01 and saku01.
 */
using UnityEngine;

public class item_kesi21 : MonoBehaviour {

	public GameObject item01;
	public GameObject saku01;

    void Update()
    {
		if (FlagManager.Instance.flags [21]) {
			item01.GetComponent<Renderer> ().enabled = false;
			saku01.GetComponent<Renderer> ().enabled = false;
		}
    }
}
