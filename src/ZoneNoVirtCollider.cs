/*
 * Exposes a public collision flag that starts as false.
 */
using UnityEngine;

public class ZoneNoVirtCollider : MonoBehaviour
{
	public bool isColliding = false;
}
