using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class TerritoireReseau : Territoire
{
  /*
  * PUBLIC
  */
    public GameObject prefabReseauWorld;
    public GameObject prefabReseauHub;

    public Material vmapWorldWhite;

    [Header("reseau specifics")]
    public List<WorldVmap> worlds = new List<WorldVmap>();
    public List<HubVmap> hubs = new List<HubVmap>();

    // Factorized generation algorithm
    public void Initialiser()
    {
      // Worlds are generated before hubs.
      GenerateVmap_Worlds(Supercalculateur.listeSc);
      GenerateVmap_Hubs(SupercalculateurHub.listeSh);
    }

    // Generates a vmap gameobject for every world in the list
    public void GenerateVmap_Worlds(List<Supercalculateur> listeObj)
    {
      foreach(Supercalculateur obj in listeObj)
      {
        // The territory position is added into coordinatesVmap itself, so the stored value becomes
        // a world position and calling this twice on the same list would offset it again.
        obj.coordinatesVmap = gameObject.transform.position + obj.coordinatesVmap; // adding position of this territory to prefab coordinates
        // instantiate a prefab at defined coordinates
        GameObject child = Instantiate(prefabReseauWorld, obj.coordinatesVmap, Quaternion.identity) as GameObject;
        // Passing true keeps the world position computed above while parenting under this
        // territory.
        child.transform.SetParent(gameObject.transform, true);
        obj.vmapObject = child.GetComponent<WorldVmap>();
        Debug.Log("obj.coordinatesVmap: " + obj.coordinatesVmap + " VS transform.position: " + child.transform.position);

        worlds.Add(obj.vmapObject);
        child.name = obj.GetNom();
      }
      // Destroying the prefab after the loop means a second call to either generator has no prefab
      // left to instantiate.
      Destroy(prefabReseauWorld);
    }
    // Generates a vmap gameobject for every hub in the list
    public void GenerateVmap_Hubs(List<SupercalculateurHub> listeObj)
    {
      foreach(SupercalculateurHub obj in listeObj)
      {
        // Hubs are also lowered by a random whole amount from -50 to -1, since the int overload of
        // Random.Range excludes the upper bound 0.
        obj.coordinatesVmap = gameObject.transform.position + obj.coordinatesVmap + Vector3.up * (float)UnityEngine.Random.Range(-50, 0); // adding position of this territory to prefab coordinates
        // instantiate a prefab at defined coordinates
        GameObject child = Instantiate(prefabReseauHub, obj.coordinatesVmap, Quaternion.identity) as GameObject;
        child.transform.SetParent(gameObject.transform);
        obj.vmapObject = child.GetComponent<HubVmap>();
        hubs.Add(obj.vmapObject);
        child.name = obj.nom;
      }
      Destroy(prefabReseauHub);
    }

    public HubVmap GetReseauHubObject(SupercalculateurHub obj)
    {
      return obj.vmapObject;
    }

    public WorldVmap GetReseauWorldObject(Supercalculateur obj)
    {
      return obj.vmapObject;
    }
    public void BeginStun() { Initialiser(); }
    public void CreateLetName() { Initialiser(); }
    public void InitReseau() { Initialiser(); }
    public void __BB_OBFUSCATOR_6() { Initialiser(); }
}
