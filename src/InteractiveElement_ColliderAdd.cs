/*
 * Relays mouse events received on this object to a linked InteractiveElement, so this object's
 * colliders can drive that element's hover and click handling.
 */
using UnityEngine;

public class InteractiveElement_ColliderAdd : MonoBehaviour
{
    private Collider[] colliders;
    
    /// <summary>
    /// Must be assigned before any event arrives, since every handler calls through it without a
    /// null check.
    /// </summary>
    public InteractiveElement interactiveElementLink;
    void Awake()
    {
        colliders = this.GetComponents<Collider>();;
    }
    public void OnMouseClick()
    {
        interactiveElementLink.OnMouseClick();
    }
    public void OnMouseOver()
    {
        interactiveElementLink.OnMouseOver();
    }
    public void OnMouseEnter()
    {
        interactiveElementLink.OnMouseEnter();
    }
    public void OnMouseExit()
    {
        interactiveElementLink.OnMouseExit();
    }
}
