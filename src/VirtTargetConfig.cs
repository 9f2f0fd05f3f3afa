using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Offsets around a virtualisation target, read from the markers placed under this object, like
/// BiggerTargetConfig and BackToSurfaceTargetConfig.
/// </summary>
public class VirtTargetConfig : MonoBehaviour
{
	public static List<Vector3> offsetList = new List<Vector3>();

	public List<Transform> offsetListLOAD = new List<Transform>();

	public void Start()
	{
		offsetList.Clear();
		foreach (Transform item in offsetListLOAD)
		{
			offsetList.Add(item.localPosition);
		}
	}
}
