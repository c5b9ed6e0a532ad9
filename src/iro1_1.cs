/*
 * Cycles this object's texture through suuji1 to suuji7 and back to suuji1, one step per click,
 * playing SE each time. Flag 54 is set when the texture becomes suuji6 and cleared when it moves
 * on to suuji7.
 */
using UnityEngine;

public class iro1_1 : MonoBehaviour {

	public Texture suuji1;
	public Texture suuji2;
	public Texture suuji3;
	public Texture suuji4;
	public Texture suuji5;
	public Texture suuji6;
	public Texture suuji7;

	public AudioClip SE;

	void Start () {	
		// Start puts the cycle at suuji1 so the first click has a match; reading material gives
		// this renderer its own material instance.
		GetComponent<Renderer> ().material.mainTexture = suuji1;
	}

	void OnMouseDown () {

		// The current texture is compared by reference with each field in order, so if two fields
		// hold the same texture the earlier branch wins; if it matches none of them, no branch
		// runs and no sound plays. Seven clicks from Start return to suuji1.
		if(GetComponent<Renderer>().material.mainTexture== suuji1){
			GetComponent<Renderer>().material.mainTexture = suuji2;
			GetComponent<AudioSource>().PlayOneShot(SE);
		}else if(GetComponent<Renderer>().material.mainTexture== suuji2){
			GetComponent<Renderer>().material.mainTexture = suuji3;
			GetComponent<AudioSource>().PlayOneShot(SE);

		}else if(GetComponent<Renderer>().material.mainTexture== suuji3){
			GetComponent<Renderer>().material.mainTexture = suuji4;
			GetComponent<AudioSource>().PlayOneShot(SE);

		}else if(GetComponent<Renderer>().material.mainTexture== suuji4){
			GetComponent<Renderer>().material.mainTexture = suuji5;
			GetComponent<AudioSource>().PlayOneShot(SE);

		}else if(GetComponent<Renderer>().material.mainTexture== suuji5){
			FlagManager.Instance.flags [54] = true;
			GetComponent<Renderer>().material.mainTexture = suuji6;
			GetComponent<AudioSource>().PlayOneShot(SE);

		}else if(GetComponent<Renderer>().material.mainTexture== suuji6){
			// Leaving suuji6 clears flag 54 again, so the flag is left set only when the clicks
			// stop on suuji6.
			FlagManager.Instance.flags [54] = false;
			GetComponent<Renderer>().material.mainTexture = suuji7;
			GetComponent<AudioSource>().PlayOneShot(SE);

		}else if(GetComponent<Renderer>().material.mainTexture== suuji7){
			GetComponent<Renderer>().material.mainTexture = suuji1;
			GetComponent<AudioSource>().PlayOneShot(SE);
		}


	}
}
