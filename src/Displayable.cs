/*
 * Keeps a static registry of game objects carrying this component, hiding each at start, so code
 * can fetch one by name regardless of letter case. Each instance registers its own object in
 * Start, and the lookups scan that shared list until it is cleared.
 */
using System.Collections.Generic;
using UnityEngine;

public class Displayable : MonoBehaviour
{
    public static List<GameObject> displayables = new List<GameObject>();
    

    void Start()
    {
        // Hiding comes first, so the object stays invisible until a caller fetches and activates
        // it; the Contains check stops a second component on the same object from adding a
        // duplicate.
        gameObject.SetActive(false);
        if (!displayables.Contains(gameObject))
            displayables.Add(gameObject);
    }

    void Update()
    {
        
    }

    public static GameObject GetDisplayable(string _name)
    {
        // Both names are lowercased, so "Panel" matches "panel"; the first registered match wins,
        // and null means none matched.
        foreach(GameObject p in displayables)
            if (p.name.ToLower() == _name.ToLower())
                return p;
        return null;
    }

    public static void RAZ_All()
    {
        // Only the list is emptied and objects keep their active state.
        displayables.Clear();
    }

    // Other names the callers use for GetDisplayable (variant names); each hands on to it.
    public static GameObject Find(string _name) { return GetDisplayable(_name); }
    public static GameObject FindObj(string _name) { return GetDisplayable(_name); }
    public static GameObject FindObjectByName(string _name) { return GetDisplayable(_name); }
    public static GameObject FindPresentationObject(string _name) { return GetDisplayable(_name); }
    public static GameObject Get(string _name) { return GetDisplayable(_name); }
    public static GameObject GetDisplayObject(string _name) { return GetDisplayable(_name); }
    public static GameObject GetPresentationObject(string _name) { return GetDisplayable(_name); }
    public static GameObject LookupDisplayObject(string _name) { return GetDisplayable(_name); }
}
