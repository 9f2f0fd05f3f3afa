/*
 * Gives one named layer its own cull distance on this object's camera at startup, so that layer
 * can be clipped at a distance other than the far plane.
 */
using UnityEngine;

public class ExcludeLayerFarClip : MonoBehaviour
{
	public void Start()
	{
		float[] distances = base.GetComponent<Camera>().layerCullDistances;
		distances[LayerMask.NameToLayer(this.layerMask)] = this.newCameraDistance;
		// The modified array is assigned back so the camera picks up the new per-layer distance.
		base.GetComponent<Camera>().layerCullDistances = distances;
	}

	public void Update()
	{
		if (Application.isEditor && this.editorUpdate)
		{
			base.GetComponent<Camera>().layerCullDistances[LayerMask.NameToLayer(this.layerMask)] = this.newCameraDistance;
		}
	}

	public string layerMask = "noFarClip";

	/// <summary>
	/// A value of zero, the default, makes Unity use the camera's far clip plane for that layer.
	/// </summary>
	public float newCameraDistance;

	public bool editorUpdate;
}
