/*
 * Passes each pointer click on this object unchanged to ActionsF.television.graph's click handler.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ButtonTVSound : MonoBehaviour, IPointerClickHandler
{
	public void OnPointerClick(PointerEventData data)
	{
		ActionsF.television.graph.OnPointerClick(data);
	}
}
