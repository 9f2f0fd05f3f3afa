/*
 * Placeholder component whose Start and Update do nothing.
 */
using UnityEngine;

public class DebugTeleportReal : MonoBehaviour
{
	void Start()
	{
	}

	void Update()
	{
	}
}
