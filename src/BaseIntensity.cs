/*
 * Stores a per-object base intensity, one by default.
 */
using UnityEngine;

public class BaseIntensity : MonoBehaviour
{
	public float baseIntensity = 1f;
}
