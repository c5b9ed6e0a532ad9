/*
 * Once flag 26 is set, every frame hides the renderers of item06 and saku06.
 */
using UnityEngine;

public class item_kesi26 : MonoBehaviour {

	public GameObject item06;
	public GameObject saku06;

    void Update()
    {
		if (FlagManager.Instance.flags [26]) {
			item06.GetComponent<Renderer> ().enabled = false;
			saku06.GetComponent<Renderer> ().enabled = false;
		}
    }
}
