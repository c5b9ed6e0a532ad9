/*
 * Once flag 29 is set, every frame hides the renderers of item09 and saku09.
 */
using UnityEngine;

public class item_kesi29 : MonoBehaviour {

	public GameObject item09;
	public GameObject saku09;

    void Update()
    {
		if (FlagManager.Instance.flags [29]) {
			item09.GetComponent<Renderer> ().enabled = false;
			saku09.GetComponent<Renderer> ().enabled = false;
		}
    }
}
