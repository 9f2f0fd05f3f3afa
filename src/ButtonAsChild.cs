/*
 * Relays clicks on a child UI element to the enclosing MenuButton.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ButtonAsChild : MonoBehaviour, IPointerClickHandler
{
    public MenuButton menuButton;

    public void Awake()
    {
        // Searches this object first, then its ancestors.
        menuButton = GetComponentInParent<MenuButton>();
    }

    public void OnPointerClick(PointerEventData data)
    {
        menuButton.OnPointerClick(data);
    }
}
