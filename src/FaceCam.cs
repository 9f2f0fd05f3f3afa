/*
 * Each frame, turns this object to face opposite the linked camera's forward direction, doing
 * nothing while no camera is linked.
 */
using UnityEngine;

public class FaceCam : MonoBehaviour
{
    public Camera CamLink;

    private void Update()
    {
        if (CamLink)
        {
            transform.rotation = Quaternion.LookRotation(-CamLink.transform.forward);
        }
    }

    private void Start()
    {
    }
}
