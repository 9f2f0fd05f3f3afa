/*
 * Keeps a static list of GameObjects: each instance adds its mcCentre in Start, and static methods
 * read entries by index, give the count, or empty the list.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;

public class Centree : MonoBehaviour
{
    /// <summary>
    /// Static, so it is shared by all instances and keeps its entries across scene loads until
    /// RazALL clears it.
    /// </summary>
    public static List<GameObject> liste = new List<GameObject>();

    // Les variables
    public GameObject mcCentre = new GameObject();
    // Les fonctions
    public static GameObject get_Centre(int m) { return liste[m]; }
    public static void RazALL() { liste.Clear(); }
    public void Start() { liste.Add(mcCentre); Debug.LogError("McCENTRE EST UN SCRIPT UTILE ?!"); }
    public static int get_length() { return liste.Count; }
}
