/*
 * Looks up an RtsCamera on the same GameObject at Start, and turns this component off if there
 * isn't one.
 */
using UnityEngine;

[AddComponentMenu("Camera-Control/RtsCamera-RtsEffectsUpdater")]
public class RtsEffectsUpdater : MonoBehaviour
{
	private RtsCamera _ohCam;

	private void Start()
	{
		_ohCam = GetComponent<RtsCamera>();
		if (_ohCam == null)
		{
			// Disabling the component stops Unity from calling Update on it.
			base.enabled = false;
		}
	}

	private void Update()
	{
		if (_ohCam == null)
		{
		}
	}
}
