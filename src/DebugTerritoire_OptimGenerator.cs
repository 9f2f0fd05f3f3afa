/*
 * Editor-time tooling that builds a simplified copy of a territory and adjusts its towers, working
 * only outside play mode. Each qualifying child of elementTerritoires becomes a child of a new
 * "optimTerritoire" container, using a mesh from meshOptimList whose name matches or else its own
 * mesh, all with one shared material. Each tower listed by the Territoire gets the tourOptim mesh
 * in the same container.
 */
using System.Collections.Generic;
using UnityEngine;
[RequireComponent(typeof(Territoire))]
public class DebugTerritoire_OptimGenerator : MonoBehaviour
{
    /// <summary>
    /// Entries are matched by exact name; the first match wins.
    /// </summary>
    public List<Mesh> meshOptimList = new List<Mesh>();
    public string nomTerritoire;
    public Transform elementTerritoires;
    public Material mat;
    public Mesh tourOptim;
    /// <summary>
    /// Each call adds another "optimTerritoire" container without removing earlier ones. A renderer
    /// named "Pont Nord" gives prefix "pontnord" and looks for a mesh named "pontnord_optim". Only
    /// children tagged "elementTerritoire" and not named "territoire_cable" are copied. Position
    /// and rotation are copied in world space, but localScale is copied as is under the new parent.
    /// </summary>
    public void GenererOptim() { if (Application.isPlaying == false && elementTerritoires) { Debug.Log("territoire optim startGeneration"); GameObject nouv = new GameObject("optimTerritoire"); nouv.transform.SetParent(this.gameObject.transform); nouv.transform.position = this.transform.position; nouv.transform.rotation = this.transform.rotation; string prefix; foreach (Transform eltTerritoire in elementTerritoires) { if (eltTerritoire.GetComponent<MeshRenderer>()) { prefix = eltTerritoire.GetComponent<MeshRenderer>().name.ToLower(); prefix = RemoveWhitespace(prefix); if (eltTerritoire.tag == "elementTerritoire" && eltTerritoire.name != "territoire_cable") { GameObject objOptim = new GameObject(prefix + "_optimGenerativ"); objOptim.AddComponent<MeshRenderer>(); objOptim.GetComponent<MeshRenderer>().sharedMaterial = mat; objOptim.transform.SetParent(nouv.transform); bool findOpt = false; foreach (Mesh item in meshOptimList) { if (item.name == prefix + "_optim") { objOptim.AddComponent<MeshFilter>().sharedMesh = item; findOpt = true; break; } } if (findOpt == false) { objOptim.AddComponent<MeshFilter>().sharedMesh = eltTerritoire.GetComponent<MeshFilter>().sharedMesh; } objOptim.transform.position = eltTerritoire.position; objOptim.transform.rotation = eltTerritoire.rotation; objOptim.transform.localScale = eltTerritoire.localScale; } } } foreach (Tour tour in GetComponent<Territoire>().listeTours) { GameObject towergenere = new GameObject("tour_optimGenerativ"); towergenere.AddComponent<MeshFilter>().sharedMesh = tourOptim; towergenere.AddComponent<MeshRenderer>(); towergenere.GetComponent<MeshRenderer>().sharedMaterial = mat; towergenere.transform.SetParent(nouv.transform); towergenere.transform.position = tour.gameObject.transform.position; towergenere.transform.rotation = tour.gameObject.transform.rotation; towergenere.transform.localScale = tour.gameObject.transform.localScale; } Debug.Log("territoire optim endGeneration"); } }
    /// <summary>
    /// The ray starts 20 units above each tower and reaches 60 units down, so ground up to 40 units
    /// below is found. A tower is set 0.5 units under the hit, while a miss leaves it untouched.
    /// </summary>
    public void ReplacerTours() { if (Application.isPlaying == false) { foreach (Tour tour in GetComponent<Territoire>().listeTours) { Vector3 cible = Vector3.zero; RaycastHit hit; if (Physics.Raycast(tour.gameObject.transform.position + Vector3.up * 20f, Vector3.down, out hit, 60f, LayerMask.GetMask("territoireVmap"))) { Debug.DrawLine(tour.gameObject.transform.position + Vector3.up * 20f, hit.point, Color.green, 4f); cible = hit.point + Vector3.down * 0.5f; Debug.Log("replacement " + tour.name + " " + cible); tour.transform.position = cible; } else Debug.DrawLine(tour.gameObject.transform.position + Vector3.up * 20f, tour.gameObject.transform.position + Vector3.down * 60f, Color.red, 4f); } } }
    /// <summary>
    /// Non-whitespace characters go into a buffer the size of the input, and only the filled part
    /// is returned, so "a b\tc" gives "abc".
    /// </summary>
    public static string RemoveWhitespace(string input) { int outIndex = 0, inputLength = input.Length; char[] chars = new char[inputLength]; for (int i = 0; i < inputLength; i++) { char c = input[i]; if (!char.IsWhiteSpace(c)) { chars[outIndex] = c; outIndex++; } } return new string(chars, 0, outIndex); }
}
