/*
 * Each instance adds itself to a shared static list on Awake and makes sure its object has a
 * TargetMarker component; Raz_FromRestart empties that list.
 */
using System.Collections.Generic;
using UnityEngine;

public class LocationBoundingBox : MonoBehaviour
{
    public LocationProperty location;
    public static List<LocationBoundingBox> boxes = new List<LocationBoundingBox>();
    public static void Raz_FromRestart()
    {
        boxes.Clear();
    }
    private void Awake()
    {
        boxes.Add(this);
        if (base.gameObject.GetComponent<TargetMarker>() == null)
        {
            base.gameObject.AddComponent<TargetMarker>();
        }
    }
}
