/*
 * Drives a camera that views a miniature elevator box. Each frame the box copies the 3D elevator's
 * height, and public calls move the camera between a wide holder view and a close view of the box,
 * or switch between orthographic and perspective with a tweened tilt. Awake snaps the animators to
 * their final frames and disables the camera until EnableCam turns it on.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
public class ElevatorLockMap2D : MonoBehaviour
{

    #region Variables

    public Camera cam;
    public GameObject camRotater;
    public GameObject camHolder;
    public GameObject miniBox;
    public Animator miniBoxAnimator;
    public static ElevatorLockMap2D instance;
    public GameObject elevatorLines;
    #endregion
    public void FocusCam(bool direct = false)
    {

        // Parenting to the box makes the local move below relative to the box, so the camera
        // follows it as Update moves it.
        camRotater.transform.SetParent(miniBox.transform);

        if (direct)
        {
            cam.DOOrthoSize(50, 0);
            cam.transform.DOLocalMove(new Vector3(0, 0, -94), 0);
        }
        else
        {
            cam.DOOrthoSize(50, 1);
            cam.transform.DOLocalMove(new Vector3(0, 0, -94), 1);
        }
    }
    public void EnableCam(bool onOff)
    {
        cam.enabled = onOff;
    }
    void Awake()
    {
        instance = this;

        // A normalized time of 1 starts the clip at its end, so the box shows its final pose at
        // once.
        miniBoxAnimator.Play("elevator2D_unlocking", -1, 1);
        camRotater.transform.SetParent(camHolder.transform);
        doors2D[0].enabled = true;
        doors2D[0].Play("2D_doorShutterClose", doors2D[0].GetLayerIndex("Base Layer"), 1);
        doors2D[0].Play("2D_doorShutterUnlock", doors2D[0].GetLayerIndex("Locking Layer"), 1);
        EnableCam(false);
        foreach (MeshRenderer line in elevatorLines.GetComponentsInChildren<MeshRenderer>(true))
        {
            line.enabled = true;
        }

    }
    public List<Animator> doors2D = new List<Animator>();
    void Update()
    {
        if (Elevator3D.Instance != null)
        {
            // Only Y follows the 3D elevator; X and Z keep the box's placed position.
            miniBox.transform.position = new Vector3(miniBox.transform.position.x, Elevator3D.Instance.elevatorExtBox.transform.position.y, miniBox.transform.position.z);
        }
    }
    public void Switch_2D_3D()
    {

        if (cam.orthographic == true)
        {
            cam.orthographic = false;
            // Stopping the running rotation first means quick repeated toggles cannot leave two
            // rotation tweens running together.
            camRotater.transform.DOKill();
            camRotater.transform.DORotate(new Vector3(-25, 5, 0), 1, RotateMode.Fast);
        }
        else
        {
            cam.orthographic = true;
            camRotater.transform.DOKill();
            camRotater.transform.DORotate(new Vector3(0, 0, 0), 0.5f, RotateMode.Fast);
        }

    }
    public void UnfocusCam(bool direct = false)
    {
        camRotater.transform.SetParent(camHolder.transform);

        if (direct)
        {
            cam.DOOrthoSize(90, 0);
            // DOMove works in world space, so the camera goes back to wherever the holder is now.
            cam.transform.DOMove(camHolder.transform.position, 0);
        }
        else
        {
            cam.DOOrthoSize(90, 1);
            cam.transform.DOMove(camHolder.transform.position, 1);
        }
    }
}
