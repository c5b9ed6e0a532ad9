/*
 * When flag 116 is set, the music on the scene object named BGM is stopped. Start applies the
 * flag, clicks toggle it, and Update hides on1 while it is set.
 */
using UnityEngine;

public class bgm : MonoBehaviour {
	GameObject m_sound1;
	public GameObject on1;
	void Start(){
		
		
		m_sound1 = GameObject.Find("BGM");
		if (FlagManager.Instance.flags[116]) {
			m_sound1.GetComponent<AudioSource>().Stop();
		} else {
			m_sound1.GetComponent<AudioSource>().Play();
		};
	}
	void Update () {
		if (FlagManager.Instance.flags[116]) {
			on1.GetComponent<Renderer>().enabled = false ;
		}else{
			on1.GetComponent<Renderer>().enabled = true ;
		}
	}
	void OnMouseDown ()
	{
		
		
		// Flips flag 116 and playback together so the two stay in step.
		if (!FlagManager.Instance.flags[116]) {
			FlagManager.Instance.flags[116] = true ;
			m_sound1.GetComponent<AudioSource>().Stop();
		}else if (FlagManager.Instance.flags[116]) {
			FlagManager.Instance.flags[116] = false ;
			m_sound1.GetComponent<AudioSource>().Play();
		}
		
		
		
	}	
}
