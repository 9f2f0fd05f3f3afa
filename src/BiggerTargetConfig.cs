/*
 * On Start, replaces a static list shared by every instance with the local positions of the
 * assigned transforms.
 */
using System.Collections.Generic;
using UnityEngine;

public class BiggerTargetConfig : MonoBehaviour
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
