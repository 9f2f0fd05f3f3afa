/*
 * Each frame, a ray from the mouse through the main camera is mapped by its hit's texture
 * coordinate into the texture camera's viewport and cast again, and each object the two rays hit
 * is deactivated.
 */
using UnityEngine;

public class TexCamHack : MonoBehaviour {

  public Camera camMain;
  public Camera camTexture;

// Update is called once per frame
  void Update () {
    RaycastHit hit = new RaycastHit();
    Ray ray = camMain.ScreenPointToRay(Input.mousePosition);
    Debug.DrawRay(ray.origin, ray.direction * 1000, Color.grey, 1f);
    if (Physics.Raycast(ray,out hit)) {
     // The UV pair (0 to 1) serves as a viewport point; Unity fills textureCoord only for mesh
     // colliders, so other colliders give (0, 0), the texture camera's bottom-left corner.
     ray = camTexture.ViewportPointToRay(new Vector3(hit.textureCoord.x,hit.textureCoord.y, 0)); 
     Debug.DrawRay(ray.origin, ray.direction * 1000, Color.white, 1f);
     hit.transform.gameObject.SetActive(false);
          if (Physics.Raycast(ray,out hit)) {
            Debug.Log("hit " + hit.collider);
            hit.transform.gameObject.SetActive(false);
          }
    }
  }
}
