/*
 * Every frame while flag 117 is clear, this hides the renderers of all eleven listed objects.
 * While the flag is set it does nothing, so the objects keep whatever state other code gave them.
 */
using UnityEngine;

public class item_namekesi : MonoBehaviour {

	public GameObject en1_1;
	public GameObject en2_1;
	public GameObject en3_1;
	public GameObject en4_1;
	public GameObject en5_1;
	public GameObject en6_1;
	public GameObject en6_2;
	public GameObject en7_1;
	public GameObject en8_1;
	public GameObject en9_1;
	public GameObject en10_1;

	void Update()
	{
		// kotoba_usa sets flag 117 and kotoba_japan clears it, so this check follows whichever of
		// those handlers was pressed last.
		if (FlagManager.Instance.flags [117] != true) {
			en1_1.GetComponent<Renderer> ().enabled = false;
			en2_1.GetComponent<Renderer> ().enabled = false;
			en3_1.GetComponent<Renderer> ().enabled = false;
			en4_1.GetComponent<Renderer> ().enabled = false;
			en5_1.GetComponent<Renderer> ().enabled = false;
			en6_1.GetComponent<Renderer> ().enabled = false;
			en6_2.GetComponent<Renderer> ().enabled = false;
			en7_1.GetComponent<Renderer> ().enabled = false;
			en8_1.GetComponent<Renderer> ().enabled = false;
			en9_1.GetComponent<Renderer> ().enabled = false;
			en10_1.GetComponent<Renderer> ().enabled = false;
		}
	}
}
