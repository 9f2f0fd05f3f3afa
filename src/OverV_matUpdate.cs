/*
 * Writes a GameObject's world position into the material's _centralspot vector each frame, with w
 * fixed at 1.
 */
using UnityEngine;

public class OverV_matUpdate : MonoBehaviour {
    public Material mat;
    public GameObject centerClip;

    void Start() {
        mat.SetVector("_centralspot", new Vector4(1f, 1f, 1f, 1f));
    }

    void Update() {
        // Skipped when unset or destroyed, so the last written vector stays.
        if (centerClip) {
            mat.SetVector("_centralspot", new Vector4(centerClip.transform.position.x, centerClip.transform.position.y, centerClip.transform.position.z, 1f));
        }
    }

}
