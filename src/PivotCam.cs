/*
 * Holds a camera reference; its Start and Update methods are empty.
 */
using UnityEngine;

public class PivotCam : MonoBehaviour
{
	public Camera camN;

	private void Start()
	{
	}

	private void Update()
	{
	}
}
