/*
 * A pointer press on this object, delivered through Unity's event system, sets shared flag 117.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class kotoba_usa : MonoBehaviour ,IPointerDownHandler{
    public void OnPointerDown(PointerEventData eventData)
    {
        if(FlagManager.Instance.flags [117] != true){
            FlagManager.Instance.flags [117] = true;
        }
    }
}
