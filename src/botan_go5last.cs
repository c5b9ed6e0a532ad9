/*
 * On release with flag 105 set, switches from camera now1 to go2 if flag 82 is also set, or to go1
 * otherwise, and plays SE1.
 */
using UnityEngine;

public class botan_go5last : MonoBehaviour {

	public Camera now1;
	public Camera go1;
	public Camera go2;
	public AudioClip SE1;
	
	void OnMouseUp(){
		// With flag 105 false neither branch runs, so the click has no effect.
		if (FlagManager.Instance.flags[105]==true&&FlagManager.Instance.flags[82]==true){
			now1.enabled = false ;
			go1.enabled = false;
			go2.enabled = true;
			GetComponent<AudioSource> ().PlayOneShot (SE1);		
		}else if (FlagManager.Instance.flags[105]==true&&FlagManager.Instance.flags[82]==false){
			now1.enabled = false ;
			go2.enabled = false;
			go1.enabled = true;
			GetComponent<AudioSource> ().PlayOneShot (SE1);		
		}
		
	}	
}
