using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Offsets around a virtualisation point, tried in list order when a free spot on the ground is
/// needed. They are read from the scene's marker transforms at Start, like
/// BackToSurfaceTargetConfig.
/// </summary>
public class VirtTargetConfig : MonoBehaviour
{
    public List<Transform> offsetListLOAD = new List<Transform>();

    public static List<Vector3> offsetList = new List<Vector3>();

    public void Start()
    {
        offsetList.Clear();
        foreach (Transform t in offsetListLOAD)
        {
            offsetList.Add(t.localPosition);
        }
    }
}
