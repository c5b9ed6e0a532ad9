/*
 * A pointer press on this object, delivered through Unity's event system, clears shared flag 117.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class kotoba_japan : MonoBehaviour ,IPointerDownHandler{
    public void OnPointerDown(PointerEventData eventData)
    {
        if (FlagManager.Instance.flags [117]) {
			FlagManager.Instance.flags [117] = false;
		}
	}
}
