/*
 * Copies the local positions of the assigned transforms into a shared static list when the
 * component starts.
 */
using System.Collections.Generic;
using UnityEngine;

public class BackToSurfaceTargetConfig : MonoBehaviour
{
    public List<Transform> offsetListLOAD = new List<Transform>();

    public static List<Vector3> offsetList = new List<Vector3>();

    // Start is called before the first frame update
    public void Start()
    {
        // Each Start replaces earlier entries, so the last instance to start wins.
        offsetList.Clear();
        foreach(var VARIABLE in offsetListLOAD)
        {
            offsetList.Add(VARIABLE.localPosition);
        }
    }
}
