/*
 * Exposes a serialized Camera reference for other components to read.
 */
using UnityEngine;

public class CameraLink : MonoBehaviour
{
	public Camera cam;
}
