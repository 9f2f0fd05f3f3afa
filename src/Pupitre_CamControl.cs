/*
 * Each frame, mouse movement adds to stored yaw and pitch angles, and the target transform eases
 * toward the resulting rotation; Start seeds those angles from the target.
 */
using UnityEngine;

public class Pupitre_CamControl : MonoBehaviour {
    public Quaternion targetRotation;

    private float targetRotationY;
    private float targetRotationX;

    public Transform transformTarget;

    public float rotationSpeed = 6f;

    public float smoothness = 0.85f;

    void Update () {
        targetRotationY += Input.GetAxis("Mouse X") * rotationSpeed;
        targetRotationX -= Input.GetAxis("Mouse Y") * rotationSpeed;
        // Pitch stays within -60 to 20 degrees.
        targetRotationX = Mathf.Clamp(targetRotationX, -60f, 20f);

        targetRotation = Quaternion.Euler(targetRotationX, targetRotationY, 0);
        // Covers 1 - smoothness of the remaining gap per frame, so the default 0.85 gives 15%.
        transformTarget.rotation = Quaternion.Lerp(transformTarget.rotation, targetRotation, 1 - smoothness);
    }

    void Start () {
        targetRotation = transformTarget.rotation;
        targetRotationY = transformTarget.localRotation.eulerAngles.y;
        targetRotationX = transformTarget.localRotation.eulerAngles.x;
    }
}
