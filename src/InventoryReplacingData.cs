/*
 * Copies placement values (position, rotation, scale and XonOpen) from the InteractiveElement on
 * the same GameObject into public fields when the object awakes.
 */
using UnityEngine;

public class InventoryReplacingData : MonoBehaviour
{

    public void Awake()
    {
        // Awake assigns all four fields, so the inspector defaults below are overwritten.
        replacePos = GetComponent<InteractiveElement>().itemRef.replacePos;
        replaceRot = GetComponent<InteractiveElement>().itemRef.replaceRot;
        replaceScale = GetComponent<InteractiveElement>().itemRef.replaceScale;
        XonOpen = GetComponent<InteractiveElement>().itemRef.XonOpen;
    }

    public Vector3 replacePos;
    public Vector3 replaceRot;
    public Vector3 replaceScale = new Vector3(1,1,1);

    public float XonOpen = 0.5f;
}
