/*
 * Hides this object's mesh at start, leaving its other components enabled.
 */
using UnityEngine;

public class TerrainSurvol : MonoBehaviour
{
	public void Start()
	{
		// Fails if no MeshRenderer is attached.
		GetComponent<MeshRenderer>().enabled = false;
	}
}
