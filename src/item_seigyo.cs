/*
 * Controls the visibility of ten item objects from shared flags. Start hides all ten, then each
 * frame Update shows item n while flag n is set and flag n+20 is clear. Update only ever turns
 * renderers on. Hiding an item again once its flag n+20 is set is left to the item_kesi scripts,
 * which check the same flags 21 to 30.
 */
using UnityEngine;

public class item_seigyo : MonoBehaviour {

	public GameObject item1;
	public GameObject item2;
	public GameObject item3;
	public GameObject item4;
	public GameObject item5;
	public GameObject item6;
	public GameObject item7;
	public GameObject item8;
	public GameObject item9;
	public GameObject item10;

	/// <summary>
	/// Starting every item hidden means an item only appears after its flag n becomes set.
	/// </summary>
	void Start(){
		item1.GetComponent<Renderer>().enabled = false;
		item2.GetComponent<Renderer>().enabled = false;
		item3.GetComponent<Renderer>().enabled = false;
		item4.GetComponent<Renderer>().enabled = false;
		item5.GetComponent<Renderer>().enabled = false;
		item6.GetComponent<Renderer>().enabled = false;
		item7.GetComponent<Renderer>().enabled = false;
		item8.GetComponent<Renderer>().enabled = false;
		item9.GetComponent<Renderer>().enabled = false;
		item10.GetComponent<Renderer>().enabled = false;
	}

	void Update () {

		// Each pair is offset by 20: flag 1 allows item1 to be shown, and flag 21 stops it.
		if (FlagManager.Instance.flags [1] && FlagManager.Instance.flags [21] != true) {
			item1.GetComponent<Renderer> ().enabled = true;
		}

		if (FlagManager.Instance.flags [2] && FlagManager.Instance.flags [22] != true) {
			item2.GetComponent<Renderer>().enabled = true;
		}

		if (FlagManager.Instance.flags [3] && FlagManager.Instance.flags [23] != true) {
			item3.GetComponent<Renderer>().enabled = true;
		}

		if (FlagManager.Instance.flags [4] && FlagManager.Instance.flags [24] != true) {
			item4.GetComponent<Renderer>().enabled = true;
		}

		if (FlagManager.Instance.flags [5] && FlagManager.Instance.flags [25] != true) {
			item5.GetComponent<Renderer>().enabled = true;
		}

		if (FlagManager.Instance.flags [6] && FlagManager.Instance.flags [26] != true) {
			item6.GetComponent<Renderer>().enabled = true;
		}

		if (FlagManager.Instance.flags [7] && FlagManager.Instance.flags [27] != true) {
			item7.GetComponent<Renderer>().enabled = true;
		}

		if (FlagManager.Instance.flags [8] && FlagManager.Instance.flags [28] != true) {
			item8.GetComponent<Renderer>().enabled = true;
		}

		// Example: with flag 9 set and flag 29 clear, item9 is shown. Once item9use sets flag 29,
		// this test fails and item_kesi29 hides the item.
		if (FlagManager.Instance.flags [9] && FlagManager.Instance.flags [29] != true) {
			item9.GetComponent<Renderer>().enabled = true;
		}

		if (FlagManager.Instance.flags [10] && FlagManager.Instance.flags [30] != true) {
			item10.GetComponent<Renderer>().enabled = true;
		}
	}
}
