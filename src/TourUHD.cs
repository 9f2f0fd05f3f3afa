/*
 * Holds a smoke particle system reference assigned in the Unity inspector.
 */
using UnityEngine;

public class TourUHD : MonoBehaviour
{
	public ParticleSystem particlesSmoke;
}
