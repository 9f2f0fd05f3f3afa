using UnityEngine;
using DG.Tweening;

/// <summary>
/// Marker stays in the scene but is never drawn.
/// </summary>
public class FixPathElement : TargetMarker {

	// Use this for initialization
	void Start () {
		// Throws if no MeshRenderer is attached.
		GetComponent<MeshRenderer>().enabled = false;
	}
}
