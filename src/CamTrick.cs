using UnityEngine;

public class CamTrick : MonoBehaviour
{
    public Camera cam;

    void Start()
    {

    }

    void Update()
    {

        if (Input.GetMouseButtonDown(0))
        {
            // The camera comes from the cam field, or from this object when the field is empty.
            RecursiveRaycast(cam != null ? cam : GetComponent<Camera>(), Input.mousePosition);
        }
    }
    private void RecursiveRaycast(Camera cam, Vector3 mousePosition)
    {
        Ray ray = cam.ScreenPointToRay(mousePosition);
        RaycastHit hit;
        // A miss does nothing.
        if (Physics.Raycast(ray, out hit))
        {
            RaycastForwarder forwarder = hit.collider.GetComponent<RaycastForwarder>();
            // A forwarder that can forward takes the click, so the hit object gets no message and
            // nothing is logged.
            if (forwarder && forwarder.CanForward())
            {
                return;
            }
            Debug.Log("hit" + hit);
            // Call a method on the hit object
            hit.transform.SendMessage("OnMouseDown", SendMessageOptions.DontRequireReceiver);
        }

    }
}
