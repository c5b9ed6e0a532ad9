/*
 * Loads a nend interstitial at start and shows it whenever this object is clicked.
 */
using UnityEngine;
using NendUnityPlugin.AD;

public class ad_nend_inta_save : MonoBehaviour
{
	
	void Start ()
	{
		NendAdInterstitial.Instance.Load ("YOUR_NEND_API_KEY","YOUR_NEND_SPOT_ID");
	}	
	
	void OnMouseDown ()
	{		
		NendAdInterstitial.Instance.Show ();
	}
}
